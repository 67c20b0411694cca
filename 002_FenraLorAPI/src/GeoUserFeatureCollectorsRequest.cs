/*
 * Request DTO with no inputs for GET /users/collectors that returns GeoUserFeatureCollectors. Only
 * callers holding TERRAFLEX_DATA_COLLECTION pass the permission filter.
 */
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [Route("/users/collectors", "GET", Summary = "Get the list of all people who have been collecting or updating Form data")]
    [RequiresAnyPermission("TERRAFLEX_DATA_COLLECTION")]
    public class GeoUserFeatureCollectorsRequest : IReturn<GeoUserFeatureCollectors>
    {
    }
}
