/*
 * Map cache response contracts. A GeoResource describes one cache file by name, size, location,
 * file name, job token, status, MD5 and compression flag, with UTC created and updated times. A
 * collection of these is keyed by "uuid".
 */
using System;
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "mapcache", Namespace = "http://api.geodata.example/mapcaches_data")]
    [GeoResourcePrefixName("map cache")]
    public class GeoMapCache : GeoResource
    {
        [DataMember(Name = "name", Order=1)]
        public string Name { get; set; }

        /// <summary>
        /// A long, so file sizes beyond the Int32 range fit.
        /// </summary>
        [DataMember(Name = "filesize", Order = 2)]
        public long FileSize { get; set; }

        [DataMember(Name = "location_id", Order = 3)]
        public string LocationId { get; set; }

        [DataMember(Name = "file_name", Order = 4)]
        public string FileName { get; set; }

        [DataMember(Name = "jobtoken", Order=5)]
        public string JobToken { get; set; }

        [DataMember(Name = "status", Order = 6)]
        public GeoMapCacheJobStatus Status { get; set; }

        /// <summary>
        /// The MD5 is held as a string; its text encoding is not defined here.
        /// </summary>
        [DataMember(Name = "md5", Order = 7)]
        public string MD5 { get; set; }

        [DataMember(Name = "compressed", Order = 8)]
        public bool Compressed { get; set; }

        /// <summary>
        /// Both timestamps are non-nullable and always emitted.
        /// </summary>
        [DataMember(Name = "created_utc", Order = 9)]
        public DateTime CreatedUtc { get; set; }

        [DataMember(Name = "updated_utc", Order = 10)]
        public DateTime UpdatedUtc { get; set; }

    }

    [CollectionDataContract(Namespace = "http://api.geodata.example/mapcaches_data", Name = "mapcaches", ItemName="mapcache", KeyName="uuid", ValueName="mapcache")]
    public class GeoMapCaches : GeoResourceList<GeoMapCache>
    {
    }
}
