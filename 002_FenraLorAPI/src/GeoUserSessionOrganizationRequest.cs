/*
 * Request DTO for PUT /users/{id}/sessionorganization that changes the organization a user's
 * session works in and returns the updated GeoUser. The user id comes from GeoResourceRequest and
 * the chosen organization from OrganizationId.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// Two different failures share 400, an unknown user profile and an unknown organization, while
    /// 404 means the user is not a member of that organization.
    /// </summary>
    [ApiResponse(HttpStatusCode.BadRequest, "No user profile exists with given id, in your organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "Authentication User does not have access to this resource")]
    [ApiResponse(HttpStatusCode.NotFound, "Given user is not a member of the specified organization")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such organization exists")]
    [Route("/users/{id}/sessionorganization", "PUT", Summary = "Update the session organization of the user")]
    public class GeoUserSessionOrganizationRequest : GeoResourceRequest<GeoUser>
    {
        [ApiMember(Name = "OrganizationId", Description = "The Id of the selected GeoOrganization", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string OrganizationId { get; set; }
    }
}
