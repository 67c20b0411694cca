/*
 * Layer resource contract: its name, title, internal name, layer group and the number of features
 * it holds, serialized in that order.
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "layer", Namespace = "http://api.geodata.example/layer_data")]
    [GeoResourcePrefixName("layer")]
    public class GeoLayer : GeoResource
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "title", Order = 2)]
        public string Title { get; set; }

        [DataMember(Name = "internal_name", Order = 3)]
        public string InternalName { get; set; }

        [DataMember(Name = "layer_group", Order = 4)]
        public string LayerGroup { get; set; }

        /// <summary>
        /// An int, so a count above Int32.MaxValue cannot be represented.
        /// </summary>
        [DataMember(Name = "total_features", Order = 5)]
        public int TotalFeatures { get; set; }
    }
}
