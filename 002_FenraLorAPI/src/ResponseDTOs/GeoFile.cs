using System;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A stored file, with its name, MIME type, size and last change time.
    /// </summary>
    [GeoResourcePrefixName("file")]
    public class GeoFile : GeoResource
    {
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the type of the MIME.
        /// </summary>
        /// <value>
        /// The type of the MIME.
        /// </value>
        public string MimeType { get; set; }

        /// <summary>
        /// Gets or sets the size of the file.
        /// </summary>
        /// <value>
        /// The size of the file.
        /// </value>
        public long FileSize { get; set; }

        /// <summary>
        /// Gets or sets the last Modified UTC.
        /// </summary>
        /// <value>
        /// The last Modified UTC.
        /// </value>
        public DateTime LastModifiedUtc { get; set; }
    }

    /// <summary>
    /// List of files.
    /// </summary>
    public class GeoFiles : GeoResourceList<GeoFile>
    { }
}
