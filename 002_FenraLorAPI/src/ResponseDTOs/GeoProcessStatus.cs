using System;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Status of a background process, with its source, owner and timestamps.
    /// </summary>
    [GeoResourcePrefixName("processstatus")]
    public class GeoProcessStatus : GeoResource
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the source id.
        /// </summary>
        /// <value>
        /// The source id.
        /// </value>
        public string SourceId { get; set; }

        /// <summary>
        /// Gets or sets the creation UTC.
        /// </summary>
        /// <value>
        /// The creation UTC.
        /// </value>
        public DateTime CreatedUtc { get; set; }

        /// <summary>
        /// Gets or sets the last modified UTC.
        /// </summary>
        /// <value>
        /// The last modified UTC.
        /// </value>
        public DateTime LastModifiedUtc { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

    }

    /// <summary>
    /// List of process statuses.
    /// </summary>
    public class GeoProcessStatuses : GeoResourceList<GeoProcessStatus>
    { }
}
