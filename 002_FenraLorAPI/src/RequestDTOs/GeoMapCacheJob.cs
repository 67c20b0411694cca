using System.ComponentModel.DataAnnotations;
using FenraLor.API.Base;

namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// Map cache job; Geometry holds a polygon as WKT text.
    /// </summary>
    public class GeoMapCacheJob
    {
        /// <summary>
        /// Gets or sets the Name of map cache job.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the LocationId.
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// Gets or sets the Polygon Geometry.
        /// </summary>
        public string Geometry { get; set; }

        /// <summary>
        /// Gets or sets the Zoom level.
        /// </summary>
        public string ZoomLevel { get; set; }
    }
}
