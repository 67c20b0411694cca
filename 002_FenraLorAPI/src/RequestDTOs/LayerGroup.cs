using System.Collections.Generic;
using System.Web;
using Geo.IO.GeoJson;

namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// A titled group of layer ids.
    /// </summary>
    public class LayerGroup
    {
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the layer ids.
        /// </summary>
        /// <value>
        /// The layer ids.
        /// </value>
        public IEnumerable<string> LayerIds { get; set; }
    }
}
