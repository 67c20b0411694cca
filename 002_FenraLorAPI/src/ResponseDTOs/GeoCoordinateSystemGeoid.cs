using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A geoid model, given by name.
    /// </summary>
    [GeoResourcePrefixName("csgeoid")]
    public class GeoCoordinateSystemGeoid : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
    }

    /// <summary>
    /// List of geoids.
    /// </summary>
    public class GeoCoordinateSystemGeoids : GeoResourceList<GeoCoordinateSystemGeoid>
    { }
}
