/*
 * Configuration contract: whether defaults are in use, a time interval, a distance interval with
 * its unit, and a g-force threshold.
 */
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "laipacconfiguration", Namespace = "http://api.geodata.example/laipac_data")]
    public class GeoLaipacConfiguration
    {
        [DataMember(Name = "is_default", Order = 1)]
        public bool IsDefault { get; set; }

        [DataMember(Name = "time_interval", Order = 2)]
        public int TimeInterval { get; set; }

        /// <summary>
        /// A double paired with a free-form unit string; no conversion happens here.
        /// </summary>
        [DataMember(Name = "distance_interval", Order = 3)]
        public double DistanceInterval { get; set; }

        [DataMember(Name = "distance_unit", Order = 4)]
        public string DistanceUnit { get; set; }

        [DataMember(Name = "gforce_threshold", Order = 5)]
        public int GForceThreshold { get; set; }

    }
}
