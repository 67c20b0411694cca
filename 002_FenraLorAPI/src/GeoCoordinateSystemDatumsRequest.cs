using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Request to list datums.
    /// </summary>
    [Route("/coordinatesystems/datums", "GET", Summary = "List all available datums")]
    public class GeoCoordinateSystemDatumsRequest : GeoPagedRequest<GeoCoordinateSystemDatums>
    {
    }
}
