using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// Lists only entitlements whose license model allows free activation. It shares its response
    /// type with the trial listing.
    /// </summary>
    [Route("/entitlements/freemium", "GET", Summary = "Returns all Freemium entitlements that are supported in the application and can be activated")]
    public class GeoFreemiumEntitlementsRequest : IReturn<GeoOptionalLicenses>
    {
    }

    /// <summary>
    /// Unlike the trial request, EntitlementProductId is required and there is no LicensePartNumber
    /// fallback. A product without a Freemium license model gets 400.
    /// </summary>
    [Route("/entitlements/freemium", "POST", Summary = "Activates a Freemium entitlement")]
    [ApiResponse(HttpStatusCode.Created, "The entitlement has been activated successfully")]
    [ApiResponse(HttpStatusCode.BadRequest, "The entitlement is unknown or does not have a Freemium license model")]
    public class GeoFreemiumEntitlementActivateRequest : IReturn<GeoOptionalLicense>
    {
        /// <summary>
        /// Unique identifier of the entitlement product (i.e., what you want to activate Freemium for) being requested for activation (i.e., what you're trying to activate)
        /// </summary>
        [ApiMember(Name = "EntitlementProductId", Description = "The unique identifier of the entitlement", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string EntitlementProductId { get; set; }
    }
}
