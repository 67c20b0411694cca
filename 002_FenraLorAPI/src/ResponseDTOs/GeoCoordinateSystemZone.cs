using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A coordinate system zone, giving its group, datum and geoid by name.
    /// </summary>
    [GeoResourcePrefixName("cszone")]
    public class GeoCoordinateSystemZone : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// The name of the group.
        /// </value>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets the name of the datum.
        /// </summary>
        /// <value>
        /// The name of the datum.
        /// </value>
        public string DatumName { get; set; }

        /// <summary>
        /// Gets or sets the name of the geoid.
        /// </summary>
        /// <value>
        /// The name of the geoid.
        /// </value>
        public string GeoidName { get; set; }
    }

    /// <summary>
    /// List of coordinate system zones.
    /// </summary>
    public class GeoCoordinateSystemZones : GeoResourceList<GeoCoordinateSystemZone>
    { }
}
