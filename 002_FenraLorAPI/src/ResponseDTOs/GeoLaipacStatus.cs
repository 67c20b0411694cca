/*
 * Current status contract: when it was last updated, whether GSM and GPS are active, and an
 * integer battery level.
 */
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "currentstatus", Namespace = "http://api.geodata.example/laipac_data")]
    public class GeoLaipacStatus
    {
        /// <summary>
        /// Kept as a string, so its format is not checked here.
        /// </summary>
        [DataMember(Name = "last_updated", Order = 1)]
        public string LastUpdated { get; set; }

        [DataMember(Name = "gsmactive", Order = 2)]
        public bool GsmActive { get; set; }

        [DataMember(Name = "gpsactive", Order = 3)]
        public bool GpsActive { get; set; }

        [DataMember(Name = "batterylevel", Order = 4)]
        public int BatteryLevel { get; set; }
    }
}
