/*
 * Request DTO for GET /users/{userid}/cloudsettings/{id} that returns one GeoCloudSettings. This
 * class declares only UserId, so the {id} segment binds to a property supplied by
 * GeoResourceRequest.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{userid}/cloudsettings/{id}", "GET", Summary = "Returns the specified cloud settings")]
    public class GeoCloudSettingsRequest : GeoResourceRequest<GeoCloudSettings>
    {
        /// <summary>
        /// ServiceStack matches route variables case-insensitively, so this binds to {userid}.
        /// </summary>
        [ApiMember(Name = "UserId", Description = "The user Id being requested", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserId { get; set; }
    }
}
