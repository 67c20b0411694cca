/*
 * Request DTO for GET /auth/currentuser/invitations with no members, so the caller must be
 * identified from the authenticated request rather than from the DTO. The reply is a
 * GeoInvitations list.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.Unauthorized, "Caller is not logged in.")]
    [ApiResponse(HttpStatusCode.Conflict, "Caller is already registered with an organization, and cannot accept a new invitation.")]
    [Route("/auth/currentuser/invitations", "GET", Summary = "Get the list of invited GeoUsers that match the current user's TSSO email address.")]
    public class GeoGetCurrentUserInvitationsRequest : IReturn<GeoInvitations>
    {
    }
}
