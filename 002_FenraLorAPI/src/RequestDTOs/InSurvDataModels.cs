using System;
using FenraLor.API;

#region REQUESTS
namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// Internet server settings
    /// </summary>
    public class InternetServerSettings
    {
        /// <summary>
        /// Address of server (e.g. 127.0.0.1)
        /// </summary>
        public String ServerAddress { get; set; }

        /// <summary>
        /// Name of certificate
        /// </summary>
        public String Certificate { get; set; }

        /// <summary>
        /// Email address used to device authentication with NTRIP server
        /// </summary>
        public String Email { get; set; }

        /// <summary>
        /// Password used for NTRIP authentication
        /// </summary>
        public String Password { get; set; }

        /// <summary>
        /// Name of mountpoint
        /// </summary>
        public String Mountpoint { get; set; }

        /// <summary>
        /// Port number
        /// </summary>
        public UInt16 PortNumber { get; set; }

    }

    /// <summary>
    /// Serial port settings
    /// </summary>
    public class SerialPortSettings
    {
        /// <summary>
        /// Baud rate used when communicating with the device's serial port
        /// </summary>
        public UInt32 BaudRate { get; set; }

        /// <summary>
        /// Bits used when communicating with the device's serial port
        /// </summary>
        public UInt32 Bits { get; set; }

        /// <summary>
        /// Odd
        /// </summary>
        public Boolean Parity { get; set; }
    }

    /// <summary>
    /// SBAS settings
    /// </summary>
    public class SbasSettings
    {
        /// <summary>
        /// Indicates whether IBLT SBAS or Jalsazo RTX Ground Based corrections should be used
        /// </summary>       
        public Boolean UseBrimetoRTX { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Fusion should be used.
        /// </summary>
        /// <value><c>true</c> if [use fusion]; otherwise, <c>false</c>.</value>
        public Boolean UseFusion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Wide Lane mode should be used.
        /// </summary>
        /// <value><c>true</c> if [use wide lane mode]; otherwise, <c>false</c>.</value>
        public Boolean UseWideLaneMode { get; set; }
    }

    /// <summary>
    /// Class to handle IBLT-RTX (Jalsazo RTX Satellite based corrections) settings
    /// </summary>
    public class InSurvIBLTRTXSettings
    {
        /// <summary>
        /// Satllite selection for IBLT RTX based corrections
        /// </summary>
        public String SatName { get; set; }

        /// <summary>
        /// Gets or sets the applic key.
        /// </summary>
        /// <value>The applic key.</value>
        public String ApplicKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use fusion].
        /// </summary>
        /// <value><c>true</c> if [use fusion]; otherwise, <c>false</c>.</value>
        public Boolean UseFusion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use wide lane mode].
        /// </summary>
        /// <value><c>true</c> if [use wide lane mode]; otherwise, <c>false</c>.</value>
        public Boolean UseWideLaneMode { get; set; }
    }

    /// <summary>
    /// Object used to hold InternetServerSetting SerialSetting or Sbas Setting
    /// </summary>
    public class InSurvRoveSource
    {
        /// <summary>
        /// The Internet, Serial, Sbas SourceType selected
        /// </summary>
        public SourceType SourceType { get; set; }

        /// <summary>
        /// Internet server settings if applicable
        /// </summary>
        public InternetServerSettings InternetSetting { get; set; }

        /// <summary>
        /// Serial server settings if applicable
        /// </summary>
        public SerialPortSettings SerialSetting { get; set; }

        /// <summary>
        /// Sbas server settings if applicable
        /// </summary>
        public SbasSettings SbasSetting { get; set; }

        /// <summary>
        /// RTX satellite specific settings
        /// </summary>
        public InSurvIBLTRTXSettings BrimetoRtx { get; set; }
    }
    /// <summary>
    /// Represents a base stationing setup
    /// </summary>
    public class BaseStationSetup
    {
        /// <summary>
        /// Name of base station setup
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// CRS in use when creating a base station
        /// </summary>
        public String CoordinateSystem { get; set; }

        /// <summary>
        /// Type of base station (VRS, SingleStatic, Auto)
        /// </summary>
        public BaseType Type { get; set; }

        /// <summary>
        /// Container object for source information
        /// </summary>
        public InSurvRoveSource Source { get; set; }

        /// <summary>
        /// Height of instrument
        /// </summary>
        public Double InstrumentHeight { get; set; }

        /// <summary>
        /// Method used to compute height
        /// </summary>
        public String HeightMethod { get; set; }

        /// <summary>
        /// Position RMS
        /// </summary>
        public XYZ PositionRMS { get; set; }

        /// <summary>
        /// Observation time
        /// </summary>
        public UInt32 ObsTime { get; set; }

        /// <summary>
        /// Observation interval
        /// </summary>
        public UInt32 ObsInterval { get; set; }

        /// <summary>
        /// Min elevation used for satellite mask
        /// </summary>
        public UInt32 ObsMinElevation { get; set; }

        /// <summary>
        /// Display units
        /// </summary>
        public String DistanceUnits { get; set; }

        /// <summary>
        /// FreqAutoMask
        /// </summary>
        public Boolean ObsFreqMask { get; set; }      

        /// <summary>
        /// Inverted_ObsFreqMask_Flag as ObsFreqMask is still in use to similar on desktop InVisitor 3.5
        /// </summary>
        public Boolean Inverted_ObsFreqMask_Flag { get; set; }

        /// <summary>
        /// SV Use mask. Sats to use/not use in processing
        /// </summary>
        public String SVInUse { get; set; }

        /// <summary>
        /// Use calibration flag
        /// </summary>
        public Boolean UseCalibration { get; set; }

        /// <summary>
        /// Loacl coordinate setup
        /// </summary>
        public Boolean UseLocalGridInvParams { get; set; }

        /// <summary>
        /// Use all satellites regardless of status
        /// </summary>
        public Boolean UseAllSatellites { get; set; }

        /// <summary>
        /// Antenna height
        /// </summary>
        public Double InSurvDynamicHeight { get; set; }
    }
}
#endregion

#region RESPONSES
namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Represents a base stationing setup
    /// </summary>
    public class BaseStationSetup
    {
        /// <summary>
        /// Name of base station setup
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// CRS in use when creating a base station
        /// </summary>
        public String CoordinateSystem { get; set; }

        /// <summary>
        /// Type of base station (VRS, SingleStatic, Auto)
        /// </summary>
        public BaseType Type { get; set; }

        /// <summary>
        /// Object representing a source type
        /// </summary>
        public InSurvRoveSource Source { get; set; }

        /// <summary>
        /// Height of instrument
        /// </summary>
        public Double InstrumentHeight { get; set; }

        /// <summary>
        /// Method used to compute height
        /// </summary>
        public String HeightMethod { get; set; }

        /// <summary>
        /// Position RMS
        /// </summary>
        public XYZ PositionRMS { get; set; }

        /// <summary>
        /// Observation time
        /// </summary>
        public UInt32 ObsTime { get; set; }

        /// <summary>
        /// Observation interval
        /// </summary>
        public UInt32 ObsInterval { get; set; }

        /// <summary>
        /// Min elevation used for satellite mask
        /// </summary>
        public UInt32 ObsMinElevation { get; set; }

        /// <summary>
        /// Display units
        /// </summary>
        public String DistanceUnits { get; set; }

        /// <summary>
        /// FreqAutoMask
        /// </summary>
        public Boolean ObsFreqMask { get; set; }

        /// <summary>
        /// SV Use mask. Sats to use/not use in processing
        /// </summary>
        public String SVInUse { get; set; }

        /// <summary>
        /// Use calibration flag
        /// </summary>
        public Boolean UseCalibration { get; set; }

        /// <summary>
        /// Loacl coordinate setup
        /// </summary>
        public Boolean UseLocalGridInvParams { get; set; }

        /// <summary>
        /// Use all satellites regardless of status
        /// </summary>
        public Boolean UseAllSatellites { get; set; }

        /// <summary>
        /// Antenna height
        /// </summary>
        public Double InSurvDynamicHeight { get; set; }

        /// <summary>
        /// Inverted frequency mask flag
        /// </summary>
        public Boolean Inverted_ObsFreqMask_Flag { get; set; }
    }

    /// <summary>
    /// Options for internet server settings
    /// </summary>
    public class InternetServerSettings
    {
        /// <summary>
        /// Address of server (e.g. 127.0.0.1)
        /// </summary>
        public String ServerAddress { get; set; }

        /// <summary>
        /// Name of certificate
        /// </summary>
        public String Certificate { get; set; }

        /// <summary>
        /// Email address used to device authentication with NTRIP server
        /// </summary>
        public String Email { get; set; }

        /// <summary>
        /// Password used for NTRIP authentication
        /// </summary>
        public String Password { get; set; }

        /// <summary>
        /// Name of mountpoint
        /// </summary>
        public String Mountpoint { get; set; }

        /// <summary>
        /// Port number
        /// </summary>
        public UInt16 PortNumber { get; set; }
    }

    /// <summary>
    /// Options for serial port settings
    /// </summary>
    public class SerialPortSettings
    {
        /// <summary>
        /// Baud rate used when communicating with the device's serial port
        /// </summary>
        public UInt32 BaudRate { get; set; }

        /// <summary>
        /// Bits used when communicating with the device's serial port
        /// </summary>
        public UInt32 Bits { get; set; }

        /// <summary>
        /// Odd
        /// </summary>
        public Boolean Parity { get; set; }
    }

    /// <summary>
    /// Options for sbas settings
    /// </summary>
    public class SbasSettings
    {
        /// <summary>
        /// Indicates whether IBLT SBAS or Jalsazo RTX Ground Based corrections should be used
        /// </summary>
        public Boolean UseBrimetoRTX { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Fusion should be used.
        /// </summary>
        /// <value><c>true</c> if [use fusion]; otherwise, <c>false</c>.</value>
        public Boolean UseFusion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Wide Lane mode should be used.
        /// </summary>
        /// <value><c>true</c> if [use wide lane mode]; otherwise, <c>false</c>.</value>
        public Boolean UseWideLaneMode { get; set; }
    }

    /// <summary>
    /// Class to handle IBLT-RTX (Jalsazo RTX Satellite based corrections) settings
    /// </summary>
    public class InSurvIBLTRTXSettings
    {
        /// <summary>
        /// Satllite selection for IBLT RTX based corrections
        /// </summary>
        public String SatName { get; set; }

        /// <summary>
        /// Gets or sets the applic key.
        /// </summary>
        /// <value>The applic key.</value>
        public String ApplicKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use fusion].
        /// </summary>
        /// <value><c>true</c> if [use fusion]; otherwise, <c>false</c>.</value>
        public Boolean UseFusion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use wide lane mode].
        /// </summary>
        /// <value><c>true</c> if [use wide lane mode]; otherwise, <c>false</c>.</value>
        public Boolean UseWideLaneMode { get; set; }
    }

    /// <summary>
    /// Options for insurv rove source settings
    /// </summary>
    public class InSurvRoveSource
    {
        /// <summary>
        /// The SourceType selected
        /// </summary>
        public SourceType SourceType { get; set; }

        /// <summary>
        /// Internet server settings if applicable
        /// </summary>
        public InternetServerSettings InternetSetting { get; set; }

        /// <summary>
        /// Serial server settings if applicable
        /// </summary>
        public SerialPortSettings SerialSetting { get; set; }

        /// <summary>
        /// Sbas server settings if applicable
        /// </summary>
        public SbasSettings SbasSetting { get; set; }

        /// <summary>
        /// RTX satellite specific settings
        /// </summary>
        public InSurvIBLTRTXSettings BrimetoRtx { get; set; }
    }
}
#endregion
