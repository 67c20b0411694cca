/*
 * Licensing response contracts. They cover entitlements and licenses, each with a wrapper holding
 * Total and Items, plus optional license offers. Many members set EmitDefaultValue to false, so
 * null nullables, false booleans and zero integers are left out of the output, and a client has to
 * read a missing key as that default. Members without that setting, such as names and product ids,
 * are always written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "entitlement", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoEntitlement
    {
        [DataMember(Name = "displayname", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "productid", Order = 2)]
        public string ProductId { get; set; }

        [DataMember(Name = "freemium", Order = 3)]
        public bool Freemium { get; set; }

        /// <summary>
        /// Nullable, so an unknown quantity (null) is omitted while a real 0 is still written.
        /// </summary>
        [DataMember(Name = "quantity_total", Order = 4, EmitDefaultValue = false)]
        public int? QuantityTotal { get; set; }

        [DataMember(Name = "quantity_allocated", Order = 5, EmitDefaultValue = false)]
        public int? QuantityAllocated { get; set; }

        /// <summary>
        /// False is never written, so a missing key means the entitlement is not a trial.
        /// </summary>
        [DataMember(Name = "is_trial", Order = 6, EmitDefaultValue = false)]
        public bool IsTrial { get; set; }

        [DataMember(Name = "is_demo", Order = 7, EmitDefaultValue = false)]
        public bool IsDemo { get; set; }

        /// <summary>
        /// Null when no expiration is coming up, and in that case left out.
        /// </summary>
        [DataMember(Name = "next_expiration", Order = 8, EmitDefaultValue = false)]
        public DateTime? NextExpiration { get; set; }

        [DataMember(Name = "is_expired", Order = 9, EmitDefaultValue = false)]
        public bool IsExpired { get; set; }

        [DataMember(Name = "is_upgraded", Order = 10, EmitDefaultValue = false)]
        public bool IsUpgraded { get; set; }

        [DataMember(Name = "is_grace_period", Order = 11, EmitDefaultValue = false)]
        public bool IsInGracePeriod { get; set; }

        [DataMember(Name = "quantity_for_renewal", Order = 12, EmitDefaultValue = false)]
        public int? QuantityForRenewal { get; set; }
    }

    [DataContract(Name = "entitlements", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoEntitlements
    {
        /// <summary>
        /// Set independently of Items; nothing here computes it from the list.
        /// </summary>
        [DataMember(Name = "total", Order = 1)]
        public int Total { get; set; }

        [DataMember(Name = "items", Order = 2)]
        public IEnumerable<GeoEntitlement> Items { get; set; }
    }

    /// <summary>
    /// An optional license offer; productid is the only member that is always written.
    /// </summary>
    [DataContract(Name = "optionallicense", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoOptionalLicense
    {
        [DataMember(Name = "productid", Order = 1)]
        public string ProductId { get; set; }

        [DataMember(Name = "displayname", Order = 2, EmitDefaultValue = false)]
        public string DisplayName { get; set; }

        [DataMember(Name = "licensename", Order = 3, EmitDefaultValue = false)]
        public string LicenseName { get; set; }

        [DataMember(Name = "licensepartnumber", Order = 4, EmitDefaultValue = false)]
        public string LicensePartNumber { get; set; }

        /// <summary>
        /// Sent as "orderpartnumber", which is a different name from the property.
        /// </summary>
        [DataMember(Name = "orderpartnumber", Order = 5, EmitDefaultValue = false)]
        public string OraclePartNumber { get; set; }

        /// <summary>
        /// The two counts are carried as strings, not as numbers.
        /// </summary>
        [DataMember(Name = "available_trials", Order = 6, EmitDefaultValue = false)]
        public string AvailableTrialsCount { get; set; }

        [DataMember(Name = "available_count", Order = 7, EmitDefaultValue = false)]
        public string AvailableCount { get; set; }

        [DataMember(Name = "provisioning_status_url", Order = 8, EmitDefaultValue = false)]
        public string ProvisioningStatusUrl { get; set; }

        [DataMember(Name = "is_trial", Order = 9, EmitDefaultValue = false)]
        public bool IsTrialLicense { get; set; }
    }

    [DataContract(Name = "license", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoLicense
    {
        [DataMember(Name = "displayname", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "productid", Order = 2)]
        public string ProductId { get; set; }

        /// <summary>
        /// Not nullable, so an activation date is always written, as DateTime.MinValue if it was
        /// never set.
        /// </summary>
        [DataMember(Name = "activation_date", Order = 3)]
        public DateTime ActivationDate { get; set; }

        [DataMember(Name = "expiry_date", Order = 4, EmitDefaultValue = false)]
        public DateTime? ExpiryDate { get; set; }

        [DataMember(Name = "quantity", Order = 5, EmitDefaultValue = false)]
        public int? Quantity { get; set; }

        [DataMember(Name = "status", Order = 6, EmitDefaultValue = false)]
        public string Status { get; set; }

        [DataMember(Name = "is_in_grace_period", Order = 7, EmitDefaultValue = false)]
        public bool IsInGracePeriod { get; set; }

        /// <summary>
        /// Zero days is left out, just like a false grace period flag.
        /// </summary>
        [DataMember(Name = "grace_period_days", Order = 8, EmitDefaultValue = false)]
        public int GracePeriodInDays { get; set; }
    }

    [DataContract(Name = "licenses", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoLicenses
    {
        [DataMember(Name = "total", Order = 1)]
        public int Total { get; set; }

        [DataMember(Name = "items", Order = 2)]
        public IEnumerable<GeoLicense> Items { get; set; }
    }
}
