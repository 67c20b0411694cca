/*
 * Real-time correction response contracts, plus a keyed collection of them. Each is a named
 * GeoResource describing a correction source: its description, timestamps, source and base types,
 * and datum. It also holds the settings for either an internet connection or a serial port
 * connection. The connection members set EmitDefaultValue to false, so unset strings, a null port,
 * zero serial values and default-valued enums are all dropped from the output.
 */
using System;
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "realtimecorrection", Namespace = "http://api.geodata.example/realtimecorrections_data")]
    [GeoResourcePrefixName("realtimecorrection")]
    public class GeoRealtimeCorrection : GeoResource
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "description", Order = 2, EmitDefaultValue = false)]
        public string Description { get; set; }

        [DataMember(Name = "createdutc", Order = 3)]
        public DateTime CreatedUtc { get; set; }

        [DataMember(Name = "lastmodifiedutc", Order = 4)]
        public DateTime LastModifiedUtc { get; set; }

        [DataMember(Name = "sourcetype_1", Order = 5)]
        public SourceType SourceType1 { get; set; }

        [DataMember(Name = "sourcetype_2_issbas", Order = 6)]
        public bool SourceType2IsSbas { get; set; }

        [DataMember(Name = "basetype", Order = 7)]
        public BaseType BaseType { get; set; }

        [DataMember(Name = "correction_datum", Order = 8)]
        public string CorrectionDatum { get; set; }

        /// <summary>
        /// Omitted when null; CorrectionDatum itself is always written.
        /// </summary>
        [DataMember(Name = "correction_datum_dex_uuid", Order = 9, EmitDefaultValue = false)]
        public string CorrectionDatumDexUuid { get; set; }

        /// <summary>
        /// An enum that is omitted when it holds its default value, so a client sees no key at all
        /// rather than that value.
        /// </summary>
        [DataMember(Name = "internet_servertype", Order = 10, EmitDefaultValue = false)]
        public InternetServerType InternetServerType { get; set; }

        [DataMember(Name = "internet_url", Order = 11, EmitDefaultValue = false)]
        public string InternetUrl { get; set; }

        /// <summary>
        /// Nullable, so a missing port is omitted while any port that is set, even 0, is written.
        /// </summary>
        [DataMember(Name = "internet_port", Order = 12, EmitDefaultValue = false)]
        public int? InternetPort { get; set; }

        [DataMember(Name = "internet_username", Order = 13, EmitDefaultValue = false)]
        public string InternetUsername { get; set; }

        [DataMember(Name = "internet_password", Order = 14, EmitDefaultValue = false)]
        public string InternetPassword { get; set; }

        /// <summary>
        /// The NTRIP settings travel as one string; nothing here parses them.
        /// </summary>
        [DataMember(Name = "ntrip_settings_str", Order = 15, EmitDefaultValue = false)]
        public string NtripSettingsString { get; set; }

        [DataMember(Name = "serialport_comport", Order = 16, EmitDefaultValue = false)]
        public string SerialPortComPort { get; set; }

        /// <summary>
        /// Baud rate, data bits and stop bits are plain ints, so 0 is treated as unset and is not
        /// written.
        /// </summary>
        [DataMember(Name = "serialport_baudrate", Order = 17, EmitDefaultValue = false)]
        public int SerialPortBaudRate { get; set; }

        [DataMember(Name = "serialport_databits", Order = 18, EmitDefaultValue = false)]
        public int SerialPortDataBits { get; set; }

        [DataMember(Name = "serialport_stopbits", Order = 19, EmitDefaultValue = false)]
        public int SerialPortStopBits { get; set; }

        [DataMember(Name = "serialport_parity", Order = 20, EmitDefaultValue = false)]
        public SerialPortParity SerialPortParity { get; set; }
    }

    [CollectionDataContract(Name = "realtimecorrections", ItemName = "realtimecorrection", KeyName = "uuid",
        ValueName = "realtimecorrection", Namespace = "http://api.geodata.example/realtimecorrections_data")]
    public class GeoRealtimeCorrections : GeoResourceList<GeoRealtimeCorrection>
    {
        /// <summary>
        /// An explicit empty parameterless constructor.
        /// </summary>
        public GeoRealtimeCorrections()
        {
        }
    }
}
