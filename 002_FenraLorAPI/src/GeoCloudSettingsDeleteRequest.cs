/*
 * Request DTO for DELETE /users/{userid}/cloudsettings/{id}, where both path segments bind to the
 * properties below. IReturnVoid means typed clients expect no response body.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{userid}/cloudsettings/{id}", "DELETE", Summary = "Deletes the specified cloud settings resource")]
    public class GeoCloudSettingsDeleteRequest : IReturnVoid, IResourceId
    {
        [ApiMember(Name = "UserId", Description = "The user id", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserId { get; set; }

        /// <summary>
        /// Declaring Id satisfies IResourceId, so this request can be passed wherever an
        /// IResourceId is expected.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The settings id", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }
}
