/*
 * Request DTO for PUT /organizations/{Id} that performs a partial update of one organization and
 * returns the updated GeoOrganization. The id comes from GeoResourceRequest, and every other field
 * is an optional query parameter, so a request may carry any subset.
 */
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// Any of these can be left out; an absent value stays null and leaves that setting unchanged.
    /// </summary>
    [Route("/organizations/{Id}", "PUT", Summary = "Updates the given organization")]
    public class GeoOrganizationUpdateRequest : GeoResourceRequest<GeoOrganization>
    {
        [ApiMember(Name = "Name", Description = "The new name of this organization", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Name { get; set; }

        [ApiMember(Name = "Dealer", Description = "The name of a dealer (reseller)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Dealer { get; set; }

        /// <summary>
        /// Nullable, so true, false and absent are three distinct states. A plain bool could not
        /// tell an omitted value from an explicit false (imperial).
        /// </summary>
        [ApiMember(Name = "IsMetricUnitSystem", Description = "Set to true if metric unit system, false if Imperial", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool? IsMetricUnitSystem { get; set; }

        [ApiMember(Name = "Locale", Description = "Set to the new default locale", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Locale { get; set; }

    }
}
