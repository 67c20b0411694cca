using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Net;

namespace FenraLor.API
{
    
    /// <summary>
    /// Request to get a datum by id.
    /// </summary>
    [Route("/coordinatesystems/datums/{id}", "GET", Summary = "Returns a specific datum")]
    [ApiResponse(HttpStatusCode.BadRequest, "Given id does not exist")]
    public class GeoCoordinateSystemDatumRequest : GeoResourceRequest<GeoCoordinateSystemDatum>
    {
    }
}
