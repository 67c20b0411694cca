using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Net;

namespace FenraLor.API
{
    /// <summary>
    /// Request to get a distance unit by id.
    /// </summary>
    [Route("/coordinatesystems/distanceunits/{id}", "GET", Summary = "Returns a specific distance unit")]
    [ApiResponse(HttpStatusCode.BadRequest, "Given id does not exist")]
    public class GeoCoordinateSystemDistanceUnitRequest : GeoResourceRequest<GeoCoordinateSystemDistanceUnit>
    {
    }
}
