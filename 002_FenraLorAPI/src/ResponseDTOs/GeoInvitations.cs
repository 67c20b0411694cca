using System;
using System.Collections.Generic;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// One invitation from another organization, with whether it was declined and when it was sent.
    /// </summary>
    public class GeoInvitation
    {
        /// <summary>
        /// Gets or sets the name of the inviting org.
        /// </summary>
        /// <value>
        /// The name of the inviting org.
        /// </value>
        public string InvitingOrgName { get; set; }

        /// <summary>
        /// Gets or sets the inviting organization identifier.
        /// </summary>
        /// <value>
        /// The inviting organization identifier.
        /// </value>
        public string InvitingOrganizationId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is declined.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is declined; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeclined { get; set; }

        /// <summary>
        /// Gets or sets the invitation UTC.
        /// </summary>
        /// <value>
        /// The invitation UTC.
        /// </value>
        public DateTime InvitationUtc { get; set; }
    }

    /// <summary>
    /// A page of invitations; Total is set on its own and need not match the count of Items.
    /// </summary>
    public class GeoInvitations
    {
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        public int Total { get; set; }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public IEnumerable<GeoInvitation> Items { get; set; }
    }
}
