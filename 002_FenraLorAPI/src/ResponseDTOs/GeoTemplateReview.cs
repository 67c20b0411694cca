/*
 * Wraps a ReviewModel as a resource registered under the review prefix name.
 */
using FenraLor.API.Common.Base;
using FenraLor.API.Template;

namespace FenraLor.API.ResponseDTOs
{
    [GeoResourcePrefixName("review")]
    public class GeoTemplateReview : GeoResource
    {
        public ReviewModel Review { get; set; }
    }
}
