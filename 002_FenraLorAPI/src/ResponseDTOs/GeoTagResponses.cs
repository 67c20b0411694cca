/*
 * Tag response contracts: a tag's text and the id of the entity it is attached to, plus the
 * GeoTags list.
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "tag", Namespace = "http://api.geodata.example/tag_data")]
    [GeoResourcePrefixName("tag")]
    public class GeoTag : GeoResource
    {
        [DataMember(Name = "text", Order = 1)]
        public string Text { get; set; }

        [DataMember(Name = "entity_id", Order = 2)]
        public string EntityId { get; set; }
    }

    /// <summary>
    /// Unlike the other lists, GeoTags has no CollectionDataContract, so default collection naming
    /// applies.
    /// </summary>
    public class GeoTags : GeoResourceList<GeoTag>
    {
    }
}
