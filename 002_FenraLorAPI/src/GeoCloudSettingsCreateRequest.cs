/*
 * Request DTO for POST /users/{userid}/cloudsettings that creates one settings resource.
 * IReturn<GeoCloudSettings> tells typed ServiceStack clients that the reply is the created
 * resource, and the ApiResponse attributes document 201 on success and 404 for an unknown user.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [ApiResponse(HttpStatusCode.Created, "The resource has been created successfully")]
    [Route("/users/{userid}/cloudsettings", "POST", Summary = "Creates a new cloud settings resource for the specified user")]
    public class GeoCloudSettingsCreateRequest : IReturn<GeoCloudSettings>
    {
        [ApiMember(Name = "UserId", Description = "The user id", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserId { get; set; }

        /// <summary>
        /// The settings arrive as an opaque string in the body, and this type neither checks nor
        /// parses their content.
        /// </summary>
        [ApiMember(Name = "Settings", Description = "The cloud settings", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Settings { get; set; }

        [ApiMember(Name = "Domain", Description = "The cloud settings domain", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Domain { get; set; }

        /// <summary>
        /// Optional sub-type within Domain; it stays null when not given, while Domain above is
        /// marked required.
        /// </summary>
        [ApiMember(Name = "SettingType", Description = "The cloud settings sub-type", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string SettingType { get; set; }
    }
}
