/*
 * Four request DTOs for user roles: listing the supported role names, listing one user's roles,
 * and assigning or removing a single role. Assign and unassign share the route
 * /users/{id}/roles/{roleName} and differ only by verb, PUT versus DELETE. In both, the user id
 * comes from GeoResourceRequest and the role from RoleName, and both return the updated GeoUser.
 */
using System.Collections.Generic;
using System.Net;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Takes no inputs and carries no permission attribute; the role names come back as plain
    /// strings.
    /// </summary>
    [Route("/users/roles", "GET", Summary = "Returns the set of supported roles")]
    public class GeoUsersRolesRequest : IReturn<IEnumerable<string>>
    {
    }

    /// <summary>
    /// Documented outcomes: 400 for an unknown user, 404 for an unknown role name, and 403 for a
    /// caller who is not an administrator.
    /// </summary>
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [ApiResponse(HttpStatusCode.NotFound, "The role specified does not exist")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    [Route("/users/{id}/roles/{roleName}", "PUT", Summary = "Assigns the specified user the given role")]
    public class GeoUserAssignRoleRequest : GeoResourceRequest<ResponseDTOs.GeoUser>
    {
        /// <summary>
        /// Bound from the {roleName} path segment.
        /// </summary>
        [ApiMember(Name = "RoleName", Description = "The role to assign to the user", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string RoleName { get; set; }
    }

    /// <summary>
    /// Reads a user's roles. Unlike assign and unassign, it implements IResourceId directly and
    /// returns bare role names instead of a GeoUser.
    /// </summary>
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [Route("/users/{id}/roles", "GET", Summary = "List all roles of this users")]
    public class GeoUserRolesRequest : IReturn<IEnumerable<string>>, IResourceId
    {
        /// <summary>
        ///     The unique identifier for the resource
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }

    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    [ApiResponse(HttpStatusCode.NotFound, "The role specified does not exist")]
    [ApiResponse(HttpStatusCode.BadRequest, "No user exists with given id")]
    [Route("/users/{id}/roles/{roleName}", "DELETE", Summary = "Take the given role away from the specified user")]
    public class GeoUserUnAssignRoleRequest : GeoResourceRequest<ResponseDTOs.GeoUser>
    {
        /// <summary>
        /// The role to remove, bound from the same {roleName} path segment as on the assign
        /// request.
        /// </summary>
        [ApiMember(Name = "RoleName", Description = "The role to be removed", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string RoleName { get; set; }
    }
}
