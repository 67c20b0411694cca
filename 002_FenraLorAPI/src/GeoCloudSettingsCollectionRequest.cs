/*
 * Request DTO for GET /users/{userid}/cloudsettings that returns a GeoCloudSettingsCollection
 * through the paging base GeoPagedRequest. The user comes from the path, and Domain is an optional
 * query filter.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{userid}/cloudsettings", "GET", Summary = "Returns a list of cloud settings for the specified user")]
    public class GeoCloudSettingsCollectionRequest : GeoPagedRequest<GeoCloudSettingsCollection>
    {
        [ApiMember(Name = "UserId", Description = "The userId", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserId { get; set; }

        /// <summary>
        /// Optional; when it is left out of the query string it stays null.
        /// </summary>
        [ApiMember(Name = "Domain", Description = "The cloud settings domain", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Domain { get; set; }
    }
}
