/*
 * Request DTOs for the organizations routes: one GET lists the organizations the caller can access
 * and one GET returns a single organization by Id. They add no members of their own and take
 * everything from their generic base classes, typed to the response DTO each route returns.
 */
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [Route("/organizations", "GET", Summary = "Returns a list of organizations the authenticated user has access to")]
    public class GeoOrganizationsRequest : GeoPagedRequest<GeoOrganizations>
    {
    }

    [Route("/organizations/{Id}", "GET", Summary = "Returns the organization specified")]
    [ApiResponse(HttpStatusCode.Unauthorized, "No access granted to organization requested")]
    public class GeoOrganizationRequest : GeoResourceRequest<GeoOrganization>
    {
    }
}
