using System;

namespace FenraLor.API.Template
{
    /// <summary>
    /// Fields shown in review; each is optional.
    /// </summary>
    public class ReviewModel
    {
        /// <summary>
        /// Gets or sets the fieldId for the first detail line.
        /// </summary>
        public Guid? Line1FieldId { get; set; }

        /// <summary>
        /// Gets or sets the fieldId for the second detail line.
        /// </summary>
        public Guid? Line2FieldId { get; set; }

        /// <summary>
        /// Gets or sets the fieldId to be used for the picture thumbnail.
        /// </summary>
        public Guid? ThumbnailFieldId { get; set; }
    }
}
