/*
 * Wrapper holding a total and the optional license items. Its contract sets a Name but no
 * Namespace, so the serializer derives the namespace from the CLR namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "optionallicenses")]
    public class GeoOptionalLicenses
    {
        [DataMember(Name = "total", Order = 1)]
        public int Total { get; set; }

        [DataMember(Name = "items", Order = 2)]
        public IEnumerable<GeoOptionalLicense> Items { get; set; }
    }
}
