using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{

    /// <summary>
    /// Request to list distance units.
    /// </summary>
    [Route("/coordinatesystems/distanceunits", "GET", Summary = "List all available distance units")]
    public class GeoCoordinateSystemDistanceUnitsRequest : GeoPagedRequest<GeoCoordinateSystemDistanceUnits>
    {
    }
}
