using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Request to list zone groups.
    /// </summary>
    [Route("/coordinatesystems/zonegroups", "GET", Summary = "List all available zone groups")]
    public class GeoCoordinateSystemZoneGroupsRequest : GeoPagedRequest<GeoCoordinateSystemZoneGroups>
    {
    }
}
