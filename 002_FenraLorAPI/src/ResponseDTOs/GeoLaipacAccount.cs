/*
 * Response holding a single account identifier string and nothing else.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class GeoLaipacAccount
    {
        public string AccountId { get; set; }
    }
}
