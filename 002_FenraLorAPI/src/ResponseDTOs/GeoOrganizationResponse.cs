/*
 * Organization response contracts: one organization's name, dealer id, unit system flag, ecommerce
 * id, locale and UTC timestamps, plus a keyed collection of them. The KnownType attributes
 * register both the item type and the collection type with the data contract serializer.
 */
using System;
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Namespace = "http://api.geodata.example/organizations_data")]
    [GeoResourcePrefixName("organization")]
    [KnownType(typeof (GeoOrganizations))]
    [KnownType(typeof (GeoOrganization))]
    public class GeoOrganization : GeoResource
    {
        [DataMember(Order = 1, Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Sent as "dealerid".
        /// </summary>
        [DataMember(Order = 2, Name = "dealerid")]
        public string Dealer { get; set; }

        /// <summary>
        /// Always written, including when false.
        /// </summary>
        [DataMember(Order = 3, Name = "ismetricunitsystem")]
        public bool IsMetricUnitSystem { get; set; }
        
        [DataMember(Order = 4, Name = "ecommerceid")]
        public string ECommerceId { get; set; }
        
        [DataMember(Order = 5, Name = "locale")]
        public string Locale { get; set; }
        
        [DataMember(Order = 6, Name = "created_utc")]
        public DateTime CreatedUtc { get; set; }
        
        [DataMember(Order = 7, Name = "last_modified_utc")]
        public DateTime LastModifiedUtc { get; set; }
        
    }

    [CollectionDataContract(Namespace = "http://api.geodata.example/organizations_data",
        Name = "organizations", ItemName = "organization", KeyName = "uuid", ValueName = "organization")]
    public class GeoOrganizations : GeoResourceList<GeoOrganization>
    {
        /// <summary>
        /// An explicit empty parameterless constructor; the collection starts out however its base
        /// class leaves it.
        /// </summary>
        public GeoOrganizations()
        {
        }
    }
}
