/*
 * Returns a purchase session id along with a payment portal URL and a status URL.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class GeoPurchaseSession
    {
        public string SessionId { get; set; }

        public string PaymentPortalUrl { get; set; }

        public string StatusUrl { get; set; }
    }
}
