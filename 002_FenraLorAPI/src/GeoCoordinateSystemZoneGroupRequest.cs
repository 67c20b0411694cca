using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Net;

namespace FenraLor.API
{

    /// <summary>
    /// Request to get a zone group by id.
    /// </summary>
    [Route("/coordinatesystems/zonegroups/{id}", "GET", Summary = "Returns a specific zone group")]
    [ApiResponse(HttpStatusCode.BadRequest, "Given id does not exist")]
    public class GeoCoordinateSystemZoneGroupRequest : GeoResourceRequest<GeoCoordinateSystemZoneGroup>
    {
    }
}
