using System.Collections.Generic;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Maps a metadata key to an attribute name and type.
    /// </summary>
    public class GeoMetadataType
    {
        /// <summary>
        /// Gets or sets metadata type key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets attribute name.
        /// </summary>
        public string AttributeName { get; set; }

        /// <summary>
        /// Gets or sets attribute type.
        /// </summary>
        public string AttributeType { get; set; }
    }

    /// <summary>
    /// List of metadata types.
    /// </summary>
    public class GeoMetadataTypes
    {
        public IEnumerable<GeoMetadataType> Items { get; set; }
    }
}
