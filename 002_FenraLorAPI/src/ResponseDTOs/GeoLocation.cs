using Geo.IO.GeoJson;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A location held as a GeoJSON feature.
    /// </summary>
    [GeoResourcePrefixName("location")]
    public class GeoLocation : GeoResource
    {
        /// <summary>
        /// Gets or sets the geo JSON.
        /// </summary>
        /// <value>
        /// The geo JSON.
        /// </value>
        public Feature GeoJSON { get; set; }
    }

    /// <summary>
    /// List of locations.
    /// </summary>
    public class GeoLocations : GeoResourceList<GeoLocation>
    { }
}
