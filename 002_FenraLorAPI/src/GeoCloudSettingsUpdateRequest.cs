/*
 * Request DTO for PUT /users/{userid}/cloudsettings/{id} that replaces the content of one settings
 * resource and returns the updated GeoCloudSettings. The id comes from the GeoResourceRequest base
 * and UserId from the path.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{userid}/cloudsettings/{id}", "PUT", Summary = "Updates the specified cloud settings resource")]
    public class GeoCloudSettingsUpdateRequest : GeoResourceRequest<GeoCloudSettings>
    {
        [ApiMember(Name = "UserId", Description = "The user id", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserId { get; set; }

        /// <summary>
        /// The new settings arrive as a body string. Unlike the create request there is no Domain
        /// or SettingType here, so only the content can be sent.
        /// </summary>
        [ApiMember(Name = "Settings", Description = "The settings", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Settings { get; set; }
    }
}
