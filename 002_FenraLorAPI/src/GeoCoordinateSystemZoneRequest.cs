using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Net;

namespace FenraLor.API
{

    /// <summary>
    /// Request to get a zone by id.
    /// </summary>
    [Route("/coordinatesystems/zones/{id}", "GET", Summary = "Returns a specific zone")]
    [ApiResponse(HttpStatusCode.BadRequest, "Given id does not exist")]
    public class GeoCoordinateSystemZoneRequest : GeoResourceRequest<GeoCoordinateSystemZone>
    {
    }
}
