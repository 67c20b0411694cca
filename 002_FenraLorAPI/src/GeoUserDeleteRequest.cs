/*
 * Request DTO for DELETE /users/{id}. IReturnVoid means no response body, and IResourceId exposes
 * the user id through the shared interface.
 */
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Documented outcomes: 403 when the caller is not an administrator, and 400 rather than 404
    /// when the id matches no user.
    /// </summary>
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "Caller is not an administrator")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No user exists with given id")]
    [Route("/users/{id}", "DELETE", Summary = "Removes a user from the system")]
    public class GeoUserDeleteRequest : IReturnVoid, IResourceId
    {
        /// <summary>
        ///     The user id to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }
}
