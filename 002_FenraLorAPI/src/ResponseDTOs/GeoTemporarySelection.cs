/*
 * Contract for a temporary selection: when it was created, when it expires, its id and a reference
 * to it. Both times are non-nullable and always written.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "temporary_selection", Namespace = "http://geodata.example/data/selectable")]
    public class GeoTemporarySelection
    {
        [DataMember(Name = "created_utc", Order = 1)]
        public DateTime CreatedUtc { get; set; }

        [DataMember(Name = "expires_utc", Order = 2)]
        public DateTime ExpiresUtc { get; set; }

        [DataMember(Name = "selection_id", Order = 3)]
        public string SelectionId { get; set; }

        /// <summary>
        /// Sent as "selection_ref".
        /// </summary>
        [DataMember(Name = "selection_ref", Order = 4)]
        public string SelectionUri { get; set; }
    }
}
