using System.Collections.Generic;
using System.Net;
using ResponseLibrary = FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

namespace FenraLor.API
{
    /// <summary>
    /// Each item names its product by EntitlementProductId and also carries OraclePartNumber. No
    /// rule here stops Quantity from being zero or negative.
    /// </summary>
    public class CartItem
    {
        /// <summary>
        /// Identifier of the entitlement product to buy.
        /// </summary>
        public string EntitlementProductId { get; set; }
        /// <summary>
        /// Part number sent alongside the product id.
        /// </summary>
        public string OraclePartNumber { get; set; }
        /// <summary>
        /// Number of units of this product to buy.
        /// </summary>
        public int Quantity { get; set; }
    }

    /// <summary>
    /// Purchase session data
    /// </summary>
    public class PurchaseDocket
    {
        /// <summary>
        /// Collection of entitlement products and quantity to purchase
        /// </summary>
        public IEnumerable<CartItem> Cart { get; set; }

        /// <summary>
        /// The single use activation code of your purchase (necessary when using for an org)
        /// </summary>
        public string ActivationCode { get; set; }

        /// <summary>
        /// The url that the purchase page will redirect to after a successful purchase
        /// </summary>
        public string ContinueUrl { get; set; }

    }


    /// <summary>
    /// Callers need the Administrator or Standard role, even though the 403 text mentions
    /// administrators only. A 409 means provisioning is still running, and the caller should poll
    /// the ProvisioningStatusUrl rather than retry at once.
    /// </summary>
    [Route("/entitlements/purchasesession", "POST", Summary = "Creates a purchase session, responding with a url for tracking the purchase")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [ApiResponse(HttpStatusCode.Unauthorized, "The caller is not registered with this organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not an administrator")]
    [ApiResponse(HttpStatusCode.Conflict, "Resource provisioning is still in progress. Check the ProvisioningStatusUrl of the response.")]
    [RequiresAnyRole("Administrator", "Standard")]
    public class GeoStartPurchaseSessionRequest : IReturn<ResponseLibrary.GeoPurchaseSession>
    {
        /// <summary>
        /// A list of cart items and an activation code
        /// </summary>
        [ApiMember(Name = "PurchaseInfo", Description = "A list of cart items and an activation code", DataType = "PurchaseDocket", IsRequired = true, ParameterType = "body")]
        public PurchaseDocket PurchaseInfo { get; set; }
    }
}
