/*
 * Request DTO for GET /users/{id}/organizations that lists the organizations a user belongs to as
 * a paged GeoOrganizations result through GeoPagedRequest.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{id}/organizations", "GET", Summary = "Returns a list of organizations that the user is a member of")]
    public class GeoUserOrganizationsRequest : GeoPagedRequest<GeoOrganizations>, IResourceId
    {
        /// <summary>
        /// Declared here to satisfy IResourceId; it is bound from the {id} path segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the user", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }
}
