/*
 * Request DTO for GET /users/{id}/image that is answered with a raw Stream rather than a response
 * DTO. The id comes from the path, and Width and Height are optional resize hints read from the
 * query string.
 */
using System.Net;
using System.IO;
using FenraLor.API.Common.Base;
using ServiceStack.ServiceHost;

namespace FenraLor.API
{
    /// <summary>
    /// A 204 No Content, not a 404, signals a user that exists but has no image.
    /// </summary>
    [ApiResponse(HttpStatusCode.NoContent, "No user image exists")]
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to get the image")]
    [Route("/users/{id}/image", "GET", Summary = "Get image for the user")]
    public class GeoUserImageRequest : IReturn<Stream>, IResourceId
    {
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// A plain int, so an omitted Width or Height binds as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [ApiMember(Name = "Width", Description = "An optional parameter to support image resize", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int Width { get; set; }

        [ApiMember(Name = "Height", Description = "An optional parameter to support image resize", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int Height { get; set; }
    }
}
