using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{

    /// <summary>
    /// Request to list geoids.
    /// </summary>
    [Route("/coordinatesystems/geoids", "GET", Summary = "List all available geoids")]
    public class GeoCoordinateSystemGeoidsRequest : GeoPagedRequest<GeoCoordinateSystemGeoids>
    {
    }
}
