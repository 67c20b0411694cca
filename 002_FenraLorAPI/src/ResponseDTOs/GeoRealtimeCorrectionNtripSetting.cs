/*
 * Describes one NTRIP correction stream as a resource under the realtimecorrectionntripsettings
 * prefix. Each descriptive column is kept as a plain string, including server, id, country,
 * carrier, format, fee, bit rate and authentication. NtripServerSettings is carried alongside
 * these columns. The plural class at the end is the resource list of these entries.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [GeoResourcePrefixName("realtimecorrectionntripsettings")]
    public class GeoRealtimeCorrectionNtripSetting : GeoResource
    {
        /// <summary>
        /// Gets or sets the NTRIP server settings.
        /// </summary>
        /// <value>
        /// The NTRIP server settings.
        /// </value>
        public string NtripServerSettings { get; set; }

        public string Server { get; set; }

        public string NtripId { get; set; }

        public string Country { get; set; }

        public string Carrier { get; set; }

        public string System { get; set; }

        public string Format { get; set; }

        public string Details { get; set; }

        public string Network { get; set; }

        public string Generator { get; set; }

        public string Solution { get; set; }

        public string Fee { get; set; }

        /// <summary>
        /// BitRate and Fee are strings, so no numeric parsing or range check happens on them here.
        /// </summary>
        public string BitRate { get; set; }

        public string Misc { get; set; }

        public string NMEA { get; set; }

        public string Authentication { get; set; }
    }

    /// <summary>
    /// Adds no members; it only fixes the item type of the generic resource list.
    /// </summary>
    public class GeoRealtimeCorrectionNtripSettings : GeoResourceList<GeoRealtimeCorrectionNtripSetting>
    { }
}
