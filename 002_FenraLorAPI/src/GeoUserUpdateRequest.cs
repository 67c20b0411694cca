/*
 * Two PUT request DTOs on one user, and both return the updated GeoUser. One edits the name at
 * /users/{id}. The other completes sign-up at /users/{id}/register by naming an organization. In
 * both, the user id comes from GeoResourceRequest.
 */
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to update the specified user")]
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [Route("/users/{id}", "PUT", Summary = "Update the fields of a given user")]
    public class GeoUserUpdateRequest : GeoResourceRequest<GeoUser>
    {
        /// <summary>
        /// Optional; null when not sent.
        /// </summary>
        [ApiMember(Name = "Name", Description = "The new name of the user", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Name { get; set; }
    }

    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to update the specified user")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [Route("/users/{id}/register", "PUT", Summary = "Complete sign-up registration for the user")]
    public class GeoUserCompleteRegistrationRequest : GeoResourceRequest<GeoUser>
    {
        /// <summary>
        /// The organization the registration is completed against; required.
        /// </summary>
        [ApiMember(Name = "OrganizationId", Description = "Organization unique Id", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string OrganizationId { get; set; }

        /// <summary>
        /// A plain bool, so when it is omitted it binds as false, the same as an explicit false.
        /// </summary>
        [ApiMember(Name = "DeclineInvitation", Description = "An optional parameter to support declining an invitation", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool DeclineInvitation { set; get; }
    }
}
