using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Net;

namespace FenraLor.API
{

    /// <summary>
    /// Request to get a geoid by id.
    /// </summary>
    [Route("/coordinatesystems/geoids/{id}", "GET", Summary = "Returns a specific geoid")]
    [ApiResponse(HttpStatusCode.BadRequest, "Given id does not exist")]
    public class GeoCoordinateSystemGeoidRequest : GeoResourceRequest<GeoCoordinateSystemGeoid>
    {
    }
}
