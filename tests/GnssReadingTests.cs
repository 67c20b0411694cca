/*
 * Writes receiver files with EpochFile and reads them with GnssMeasurementReader. The tests check
 * that epoch times, satellite systems, observation types and per-signal values arrive, and that
 * empty records, unknown codes and a missing file are handled.
 */
using System;
using System.IO;
using System.Linq;
using Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Receiver data files read through the native reader of the processor stand-in.
    /// </summary>
    public class GnssReadingTests
    {
        /// <summary>
        /// These are the system and observation-type codes as written into the file; the reader
        /// maps them to SatelliteSystem and ObservationType.
        /// </summary>
        private const int Gps = 0, Glonass = 1, Galileo = 2, Beidou = 4;
        private const int L1CA = 0, L2P = 5, L1GLCA = 12, E5AI = 19, B1 = 47;

        [Fact]
        public void EpochsArriveWithTheirSatellitesAndSignals()
        {
            var file = EpochFile.Write(
                (2240, 345600.5, new (byte, int, (int, byte, double[])[])[]
                {
                    (3, Gps, new (int, byte, double[])[] { (L1CA, 0x0F, new[] { 21000000.25, 110000000.5, -1200.5, 45.0 }), (L2P, 0x13, new[] { 21000002.5, 86000000.75, 9.0, 9.0 }) }),
                    (4, Glonass, new (int, byte, double[])[] { (L1GLCA, 0x05, new[] { 19500000.0, 9.0, 850.25, 9.0 }) })
                }),
                (2240, 345601.5, new (byte, int, (int, byte, double[])[])[]
                {
                    (11, Galileo, new (int, byte, double[])[] { (E5AI, 0x08, new[] { 9.0, 9.0, 9.0, 38.0 }) }),
                    (20, Beidou, new (int, byte, double[])[] { (B1, 0x01, new[] { 23500000.0 }) })
                }));

            var epochs = new GnssMeasurementReader().ReadEpochs(file);

            // The week number reads back as a double.
            Assert.Equal(new[] { (2240.0, 345600.5), (2240.0, 345601.5) }, epochs.Select(e => (e.WeekNumber, e.TimeOfWeek)));
            Assert.Equal(new[] { (3, SatelliteSystem.GPS), (4, SatelliteSystem.GLONASS), (11, SatelliteSystem.GALILEO), (20, SatelliteSystem.BEIDOU) },
                epochs.SelectMany(e => e.Measurements).Select(s => (s.ID, s.System)));
            var signals = epochs.SelectMany(e => e.Measurements).SelectMany(s => s.Measurements).ToList();
            Assert.Equal(new[] { ObservationType.L1CA, ObservationType.L2P, ObservationType.L1GLCA, ObservationType.E5AI, ObservationType.B1 }, signals.Select(m => m.Type).ToArray());
            // Each flags byte, not the stored values, decides which values exist: 0x01 code, 0x02
            // phase, 0x04 Doppler, 0x08 SNR, 0x10 cycle slip. For example, 0x13 sets code, phase
            // and a cycle slip, so the second signal's Doppler and SNR read as null although the
            // file holds 9.0 there.
            Assert.Equal(new double?[] { 21000000.25, 110000000.5, -1200.5, 45.0 }, new[] { signals[0].Code, signals[0].Phase, signals[0].Doppler, signals[0].SNR });
            Assert.Equal(new double?[] { 21000002.5, 86000000.75, null, null }, new[] { signals[1].Code, signals[1].Phase, signals[1].Doppler, signals[1].SNR });
            Assert.Equal(new double?[] { 19500000.0, null, 850.25, null }, new[] { signals[2].Code, signals[2].Phase, signals[2].Doppler, signals[2].SNR });
            Assert.Equal(new double?[] { null, null, null, 38.0 }, new[] { signals[3].Code, signals[3].Phase, signals[3].Doppler, signals[3].SNR });
            Assert.Equal(new[] { false, true, false, false, false }, signals.Select(m => m.CycleSlipDetected));
        }

        [Fact]
        public void EmptyRecordsAndUnknownCodes()
        {
            // The three epochs are: one with no satellites, one with a satellite but no signals,
            // and one with system 99 and observation type 200, neither of which is a known code.
            var file = EpochFile.Write(
                EpochFile.Epoch(2240, 10, 0),
                EpochFile.Epoch(2240, 11, 1),
                (2240, 12, new (byte, int, (int, byte, double[])[])[] { (9, 99, new (int, byte, double[])[] { (200, 0x00, new double[0]) }) }));

            var epochs = new GnssMeasurementReader().ReadEpochs(file);

            Assert.Empty(epochs[0].Measurements);
            Assert.Empty(epochs[1].Measurements.Single().Measurements);
            var satellite = epochs[2].Measurements.Single();
            Assert.Equal(SatelliteSystem.UnknownSatelliteSystem, satellite.System);
            Assert.Equal(ObservationType.UnknownObservationType, satellite.Measurements.Single().Type);
            // Flags 0 means no values are present, so Code is null.
            Assert.Null(satellite.Measurements.Single().Code);

            // A path that does not exist makes the reader throw FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => new GnssMeasurementReader().ReadEpochs(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin")));
        }
    }
}
