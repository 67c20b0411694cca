using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// Lists what can be trialed and returns the same response type as the freemium listing.
    /// </summary>
    [Route("/entitlements/trials", "GET", Summary = "Returns a list of Brimeto InSphere services/apps available to trial.")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoTrialsRequest : IReturn<GeoOptionalLicenses>
    {
    }

    /// <summary>
    /// Both query parameters are optional, but they name the same product and LicensePartNumber is
    /// kept only for older callers. A 409 means the trial count has reached zero, so a repeat call
    /// cannot create a second trial.
    /// </summary>
    [Route("/entitlements/trials", "POST", Summary = "Creates a trial")]
    [ApiResponse(HttpStatusCode.Created, "The trial has been created successfully")]
    [ApiResponse(HttpStatusCode.BadRequest, "The part number provided is unknown")]
    [ApiResponse(HttpStatusCode.Conflict, "Remaining trial count is 0. No more trials allowed")]
    public class GeoTrialsCreateRequest : IReturn<GeoOptionalLicense>
    {
        /// <summary>
        /// Unique identifier of the entitlement product (i.e., what you want to trial) being requested for trial (i.e., what you're trying to trial)
        /// </summary>
        [ApiMember(Name = "EntitlementProductId", Description = "The unique identifier of the product being trialed", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string EntitlementProductId { get; set; }

        /// <summary>
        /// Obsolete. Use the EntitlementProductId.
        /// </summary>
        [ApiMember(Name = "LicensePartNumber", Description = "Obsolete. Use EntitlementProductId", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string LicensePartNumber { get; set; }
    }
}
