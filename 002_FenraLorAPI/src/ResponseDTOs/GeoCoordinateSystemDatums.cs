/*
 * Response contracts for coordinate system datums: a named GeoResource, and a collection contract
 * named "csdatums" whose entries serialize as "csdatum" keyed by "uuid".
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "csdatum", Namespace = "http://api.geodata.example/csdatums_data")]
    [GeoResourcePrefixName("csdatum")]
    public class GeoCoordinateSystemDatum : GeoResource
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }
    }

    [CollectionDataContract(Namespace = "http://api.geodata.example/csdatums_data", Name = "csdatums",
        ItemName = "csdatum", KeyName = "uuid", ValueName = "csdatum")]
    public class GeoCoordinateSystemDatums : GeoResourceList<GeoCoordinateSystemDatum>
    {
    }
}
