/*
 * Holds GNSS observations in three nested levels: an epoch, stamped by GPS week and time of week,
 * owns a list of satellites, and each satellite owns a list of per-signal measurements.
 * GnssMeasurementReader.ReadEpochs returns a list of these epochs, one for each epoch in file
 * order. Each constructor creates its list empty, and a measure a signal lacks stays null rather
 * than zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    public class GnssMeasurement
    {
        ObservationType sigType;
        bool cycleSlip;
        /// <summary>
        /// Each measure is nullable, so a value that was never set stays null and is kept apart
        /// from a real 0.0.
        /// </summary>
        double? pr;
        double? carrier;
        double? doppler;
        double? snr;

        public ObservationType Type { get { return sigType; } set { sigType = value; } }
        /// <summary>
        /// Marshalled as a single byte in both directions, so native code sees a one-byte bool.
        /// </summary>
        public bool CycleSlipDetected { [return: MarshalAs(UnmanagedType.U1)] get { return cycleSlip; } [param: MarshalAs(UnmanagedType.U1)] set { cycleSlip = value; } }
        public double? Code { get { return pr; } set { pr = value; } }
        public double? Phase { get { return carrier; } set { carrier = value; } }
        public double? Doppler { get { return doppler; } set { doppler = value; } }
        public double? SNR { get { return snr; } set { snr = value; } }

        /// <summary>
        /// Type is not set here, so it keeps the enum's zero value until assigned.
        /// </summary>
        public GnssMeasurement()
        {
            cycleSlip = false;
            doppler = null;
            snr = null;
            carrier = null;
            pr = null;
        }
    }

    public class SatelliteMeasurements
    {
        int id;
        SatelliteSystem eSatSys;
        List<GnssMeasurement> mMeas;

        public int ID { get { return id; } set { id = value; } }
        public SatelliteSystem System { get { return eSatSys; } set { eSatSys = value; } }
        public List<GnssMeasurement> Measurements { get { return mMeas; } set { mMeas = value; } }

        public SatelliteMeasurements()
        {
            mMeas = new List<GnssMeasurement>();
        }
    }

    /// <summary>
    /// Conversion class between unmanaged and managed SDK.
    /// </summary>
    public class GnssEpochMeasurements
    {
        double tow;
        double cwn;
        List<SatelliteMeasurements> svData;

        public double WeekNumber { get { return cwn; } set { cwn = value; } }
        public double TimeOfWeek { get { return tow; } set { tow = value; } }
        public List<SatelliteMeasurements> Measurements { get { return svData; } set { svData = value; } }

        public GnssEpochMeasurements()
        {
            svData = new List<SatelliteMeasurements>();
        }
    }
}
