/*
 * Declares the POST request that redeems a promotion code passed in the query string.
 */
using System.Net;
using ServiceStack.ServiceHost;

namespace FenraLor.API
{
    /// <summary>
    /// IReturnVoid means typed clients expect no body, so success shows only in the status,
    /// documented as 201 Created, and an already redeemed code as 409.
    /// </summary>
    [Route("/entitlements/promotions", "POST", Summary = "Redeems a promotion")]
    [ApiResponse(HttpStatusCode.Created, "The promotion has been redeemed successfully")]
    [ApiResponse(HttpStatusCode.Conflict, "The promotion code has already been redeemed")]
    public class GeoPromotionCreateRequest : IReturnVoid
    {
        /// <summary>
        /// Unique identifier of the promotion being redeemed
        /// </summary>
        [ApiMember(Name = "PromotionCode", Description = "The unique identifier of the promotion being redeemed", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string PromotionCode { get; set; }    
    }
}
