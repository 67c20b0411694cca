/*
 * Wraps a RuleModel as a resource registered under the rule prefix name.
 */
using FenraLor.API.Common.Base;
using FenraLor.API.Template.Rule;

namespace FenraLor.API.ResponseDTOs
{
    [GeoResourcePrefixName("rule")]
    public class GeoTemplateRule : GeoResource
    {
        public RuleModel Rule { get; set; }
    }
}
