/*
 * Declares requests over user seat allocations: a paged list of all seats, one seat by id, a paged
 * list for one user, and the PUT and DELETE that grant or remove a seat of an entitlement product
 * for a user. Grant and removal share /users/{Id}/userseats/{EntitlementProductId}, differ only by
 * verb, and both return the affected GeoUser rather than a seat. Every route documents 403 for
 * non-administrators, but no role check is declared on these types.
 */
using System.Linq;
using System.Net;
using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Lists seats across users, unlike the per-user list at the end, which is scoped by the user
    /// id in the path.
    /// </summary>
    [Route("/userseats", "GET", Summary = "Returns a list of user seat allocations")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    public class GeoUserSeatAllocationsRequest : GeoPagedRequest<GeoUserSeatAllocations>
    {
    }

    /// <summary>
    /// Returns a user seat allocation for the given id
    /// </summary>
    [Route("/userseats/{Id}", "GET", Summary = "Returns the specified user seat")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoUserSeatAllocationRequest : GeoResourceRequest<GeoUserSeatAllocation>
    {
    }

    /// <summary>
    /// Create user seat allocation
    /// </summary>
    [Route("/users/{Id}/userseats/{EntitlementProductId}", "PUT", Summary = "Allocates a user a seat of the specified entitlement product Id")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    public class GeoUserSeatCreateAllocationRequest : GeoResourceRequest<GeoUser>
    {
        /// <summary>
        /// The product Id of the entitlement being granted
        /// </summary>
        [ApiMember(Name = "EntitlementProductId", Description = "The product Id of the entitlement being allocated", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string EntitlementProductId { get; set; } 
    }

    /// <summary>
    /// Delete user seat allocation
    /// </summary>
    [Route("/users/{Id}/userseats/{EntitlementProductId}", "DELETE", Summary = "Deletes a user seat of the specified entitlement product Id from the user")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    public class GeoUserSeatDeleteAllocationRequest : GeoResourceRequest<GeoUser>
    {
        /// <summary>
        /// The product Id of the entitlement being removed
        /// </summary>
        [ApiMember(Name = "EntitlementProductId", Description = "The product Id of the entitlement being removed", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string EntitlementProductId { get; set; }
    }

    /// <summary>
    /// Same response type as the list above but limited to one user; it implements IResourceId and
    /// declares its own Id for the {Id} segment.
    /// </summary>
    [Route("/users/{Id}/userseats", "GET", Summary = "Returns a list of user seat allocations")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [ApiResponse(HttpStatusCode.Forbidden, "Caller is not an administrator")]
    public class GeoUserUserSeatAllocationsRequest : GeoPagedRequest<GeoUserSeatAllocations>, IResourceId
    {
        /// <summary>
        /// Holds the user's id, not a seat id, even though the single-seat request also uses an Id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "User Id", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
}
