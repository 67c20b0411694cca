/*
 * Request DTO for PUT /users that invites a person by email address and display name into the
 * caller's organization and returns the invited GeoUser.
 */
using System.Net;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// RequiresAnyRole admits callers holding either Administrator or Standard. The documented 409
    /// covers an invitee who is already registered with another organization.
    /// </summary>
    [ApiResponse(HttpStatusCode.Unauthorized, "The caller is not associated with any organization")]
    [ApiResponse(HttpStatusCode.Conflict, "The user specified is registered with another organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [RequiresAnyRole("Administrator", "Standard")]
    [Route("/users", "PUT", Summary = "Invites a user to join an organization")]
    public class GeoUserInviteRequest : IReturn<GeoUser>
    {
        /// <summary>
        /// Both members are required query parameters.
        /// </summary>
        [ApiMember(Name = "EmailAddress", Description = "The email address of the user to be invited", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string EmailAddress { get; set; }

        [ApiMember(Name = "Name", Description = "The (display) name of the user to be invited", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Name { get; set; }
    }
}
