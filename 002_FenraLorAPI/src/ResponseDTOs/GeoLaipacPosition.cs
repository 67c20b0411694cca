/*
 * Latitude and longitude as doubles, with the last update time as a string.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class GeoLaipacPosition
    {
        public string LastUpdated { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
