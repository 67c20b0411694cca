using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A named group of coordinate system zones.
    /// </summary>
    [GeoResourcePrefixName("cszonegroup")]
    public class GeoCoordinateSystemZoneGroup : GeoResource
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
    /// List of zone groups.
    /// </summary>
    public class GeoCoordinateSystemZoneGroups : GeoResourceList<GeoCoordinateSystemZoneGroup>
    { }
}
