/*
 * Request DTO for PUT /users/{id}/image that uploads a new user image and returns the updated
 * GeoUser, whereas the GET counterpart answers with a bare Stream.
 */
using System.Net;
using System.IO;
using FenraLor.API.Common.Base;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.BadRequest, "No image stream provided")]
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to update the specified user")]
    [Route("/users/{id}/image", "PUT", Summary = "Update image for the user")]
    public class GeoUserUpdateImageRequest : GeoResourceRequest<GeoUser>
    {
        /// <summary>
        /// The uploaded body as a stream; a request with no stream is documented to give 400.
        /// </summary>
        [ApiMember(Name = "FileStream", Description = "The file stream", ParameterType = "body", DataType = "file", IsRequired = true)]
        public Stream FileStream { get; set; }
    }
}
