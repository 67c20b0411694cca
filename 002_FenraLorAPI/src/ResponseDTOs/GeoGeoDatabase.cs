using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A geodatabase, given by name.
    /// </summary>
    [GeoResourcePrefixName("geodatabase")]
    public class GeoGeoDatabase : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// List of geodatabases.
    /// </summary>
    public class GeoGeoDatabases : GeoResourceList<GeoGeoDatabase>
    { }
}
