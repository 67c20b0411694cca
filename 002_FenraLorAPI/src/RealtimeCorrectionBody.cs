/*
 * Holds the settings for a real-time correction source as a plain property bag. It has naming
 * fields, source and base types, a datum, internet server connection details, an NTRIP settings
 * string and serial port parameters. It has no logic of its own.
 */
namespace FenraLor.API
{
    public class RealtimeCorrectionBody
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public SourceType SourceType1 { get; set; }

        public bool SourceType2IsSbas { get; set; }

        public BaseType BaseType { get; set; }

        public string CorrectionDatum { get; set; }

        public InternetServerType InternetServerType { get; set; }

        public string InternetUrl { get; set; }

        /// <summary>
        /// Nullable, so an unset port can be told apart from port zero.
        /// </summary>
        public int? InternetPort { get; set; }

        public string InternetUsername { get; set; }

        public string InternetPassword { get; set; }

        public string NtripSettingsString { get; set; }

        public string SerialPortComPort { get; set; }

        public int SerialPortBaudRate { get; set; }

        public int SerialPortDataBits { get; set; }

        public int SerialPortStopBits { get; set; }

        public SerialPortParity SerialPortParity { get; set; }
    }
}
