/*
 * Response contracts for feature datasets: a GeoResource with a name and a workspace name, and a
 * collection whose entries serialize as "featuredataset" keyed by "uuid".
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "featuredataset", Namespace = "http://api.geodata.example/featuredatasets_data")]
    [GeoResourcePrefixName("featuredataset")]
    public class GeoFeatureDataset : GeoResource
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }
     
        /// <summary>
        /// Serialized as "workspace_name".
        /// </summary>
        [DataMember(Name = "workspace_name", Order = 2)]
        public string GeoServerWorkspaceName { get; set; }
    }

    [CollectionDataContract(Namespace = "http://api.geodata.example/featuredatasets_data", Name = "featuredatasets",
        ItemName = "featuredataset", KeyName = "uuid", ValueName = "featuredataset")]
    public class GeoFeatureDatasets : GeoResourceList<GeoFeatureDataset>
    {
    }
}
