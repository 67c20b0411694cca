/*
 * Declares the GET /featurecodes request, a paged request whose typed response is GeoFeatureCodes.
 */
using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    [Route("/featurecodes", "GET",Summary = "Returns a list of VCE feature codes")]
    public class GeoFeatureCodesRequest : GeoPagedRequest<GeoFeatureCodes>
    {
    }
}
