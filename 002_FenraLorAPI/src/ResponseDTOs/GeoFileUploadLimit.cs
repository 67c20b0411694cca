using System.Collections.Generic;
using System.Web;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Allowed MIME types and, when HasLimit is set, the maximum number of files.
    /// </summary>
    public class GeoFileUploadLimit
    {
        /// <summary>
        /// Gets or sets the MimeTypes
        /// </summary>
        public IEnumerable<string> MimeTypes { get; set; }

        /// <summary>
        /// Gets or sets a value whether to limit the number of uplaod file.
        /// </summary>
        public bool HasLimit { get; set; }

        /// <summary>
        /// Gets or sets the number of file to upload.
        /// </summary>
        public int NumberOfFilesToUpload { get; set; }
    }
}
