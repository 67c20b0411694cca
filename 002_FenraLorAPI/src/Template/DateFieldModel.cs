using System;

namespace FenraLor.API.Template
{
    /// <summary>
    /// Date field; minimum, maximum and default may each be left unset.
    /// </summary>
    public class DateFieldModel : FieldModelBase
    {
        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public DateTime? Minimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public DateTime? Maximum { get; set; }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>
        /// The default value.
        /// </value>
        public DateTime? DefaultValue { get; set; }

        /// <summary>
        /// Gets or sets a value whether to default to current date.
        /// </summary>
        /// <value>
        /// The use current date value.
        /// </value>
        public bool UseCurrentDate { get; set; }
    }
}
