using System;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Records which product seat a user was given, and when.
    /// </summary>
    [GeoResourcePrefixName("userseatallocation")]
    public class GeoUserSeatAllocation : GeoResource
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the entitlement product id.
        /// </summary>
        public string EntitlementProductId { get; set; }

        /// <summary>
        /// Gets or sets the allocation UTC.
        /// </summary>
        public DateTime AllocationUtc { get; set; }
    }

    /// <summary>
    /// List of seat allocations.
    /// </summary>
    public class GeoUserSeatAllocations : GeoResourceList<GeoUserSeatAllocation>
    { }
}
