using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A distance unit, given by name.
    /// </summary>
    [GeoResourcePrefixName("csdistanceunit")]
    public class GeoCoordinateSystemDistanceUnit : GeoResource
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
    /// List of distance units.
    /// </summary>
    public class GeoCoordinateSystemDistanceUnits : GeoResourceList<GeoCoordinateSystemDistanceUnit>
    { }
}
