using System;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A project, with an external identifier and its creation and change times.
    /// </summary>
    [GeoResourcePrefixName("project")]
    public class GeoProject : GeoResource
    {
        /// <summary>
        /// Gets or sets the external identifier.
        /// </summary>
        /// <value>
        /// The external identifier.
        /// </value>
        public string ExternalId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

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
    }
}
