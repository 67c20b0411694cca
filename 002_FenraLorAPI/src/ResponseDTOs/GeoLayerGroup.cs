using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A layer group, with an internal reference name apart from its display title.
    /// </summary>
    [GeoResourcePrefixName("layergroup")]
    public class GeoLayerGroup : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the reference name.
        /// </summary>
        /// <value>
        /// The reference name
        /// </value>
        public string InternalName { get; set; }
    }
}
