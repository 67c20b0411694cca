/*
 * Collection contract for template rules, written as "rule" entries keyed by "uuid" with "fields"
 * as the value name.
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [CollectionDataContract(Name = "rules", ItemName = "rule", KeyName = "uuid", ValueName = "fields",
        Namespace = "http://api.geodata.example/template_data")]
    public class GeoTemplateRules : GeoResourceList<GeoTemplateRule>
    {
    }
}
