/*
 * Response carrying a unit's password status as a free-form string.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class GeoLaipacUnitPasswordStatus
    {
        public string PasswordStatus { get; set; }
    }
}
