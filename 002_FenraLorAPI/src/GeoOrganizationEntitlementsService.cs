/*
 * Declares two read-only requests on an organization's entitlements: one returns GeoEntitlements
 * with no inputs, the other returns GeoLicenses and can be narrowed by product.
 */
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [Route("/organizations/entitlements", "GET", Summary = "Returns a list of entitlements for the org")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoOrganizationEntitlementsRequest : IReturn<GeoEntitlements>
    {
    }

    /// <summary>
    /// EntitlementProductId is optional, so when the query string leaves it out the property stays
    /// null and the request carries no product filter.
    /// </summary>
    [Route("/organizations/entitlements/licenses", "GET", Summary = "Returns a list of licenses for the org")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoOrganizationEntitlementsLicensesRequest : IReturn<GeoLicenses>
    {
        /// <summary>
        /// Unique identifier of the entitlement product you want to retrieve licenses for
        /// </summary>
        [ApiMember(Name = "EntitlementProductId", Description = "The unique identifier of the product", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string EntitlementProductId { get; set; }
    }
}
