using System;
using System.Collections.Generic;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A user, with their current organization, signup status, roles and entitled products.
    /// </summary>
    [GeoResourcePrefixName("user")]
    public class GeoUser : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the current organization id.
        /// </summary>
        /// <value>
        /// The current organization id.
        /// </value>
        public string CurrentOrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the signup status.
        /// </summary>
        /// <value>
        /// The signup status.
        /// </value>
        public string SignupStatus { get; set; }

        /// <summary>
        /// Gets or sets the signup status updated UTC.
        /// </summary>
        /// <value>
        /// The signup status updated UTC.
        /// </value>
        public DateTime SignupStatusUpdatedUtc { get; set; }

        /// <summary>
        /// Null when the reseller flag is not known.
        /// </summary>
        public bool? IsReseller { get; set; }

        public bool IsAdministrator { get; set; }

        public bool IsBillingContact { get; set; }

        public IEnumerable<string> EntitlementProductIds { get; set; }
    }

    /// <summary>
    /// Client settings stored as a single XML string.
    /// </summary>
    public class GeoUserClientSettings
    {
        /// <summary>
        /// Gets or sets the settings XML.
        /// </summary>
        /// <value>
        /// The settings XML.
        /// </value>
        public string SettingsXml { get; set; }
    }

    /// <summary>
    /// A user who collects features, given by name, email and id.
    /// </summary>
    public class GeoUserFeatureCollector
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the unique user id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public string Id { get; set; }
    }

    /// <summary>
    /// A page of feature collectors; Total is set apart from Items.
    /// </summary>
    public class GeoUserFeatureCollectors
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
        public IEnumerable<GeoUserFeatureCollector> Items { get; set; }
    }

    /// <summary>
    /// List of users.
    /// </summary>
    public class GeoUsers : GeoResourceList<GeoUser>
    { }
}
