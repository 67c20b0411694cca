/*
 * Declares the GET request for a purchase session's status, returning GeoPurchaseSessionStatus.
 */
using System.Net;
using ServiceStack.ServiceHost;
using ResponseLibrary = FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [Route("/entitlements/purchasesession/{sessionid}/status", "GET", Summary = "Returns the status of a purchase session")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoPurchaseSessionStatusRequest : IReturn<ResponseLibrary.GeoPurchaseSessionStatus>
    {
        /// <summary>
        /// The {sessionid} route placeholder fills this property, as ServiceStack matches names
        /// without regard to case.
        /// </summary>
        [ApiMember(Name = "SessionId", Description = "The purchase sessionId", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string SessionId { get; set; }
    }
}
