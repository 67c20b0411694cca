using System.Collections.Generic;

namespace FenraLor.API.Template
{
    /// <summary>
    /// Choice field; the length applies to the stored value.
    /// </summary>
    public class ChoiceFieldModel : FieldModelBase
    {
        /// <summary>
        /// Gets or sets the choice values.
        /// </summary>
        /// <value>
        /// The choice values.
        /// </value>
        public IList<ChoiceItem> Values { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether more than one value may be selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if multi select is allowed; otherwise, <c>false</c>.
        /// </value>
        public bool AllowMultiSelect { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether values outside the list are allowed.
        /// </summary>
        /// <value>
        /// <c>true</c> if non domain values are allowed; otherwise, <c>false</c>.
        /// </value>
        public bool AllowNonDomainValues { get; set; }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public int Length { get; set; }
    }

    /// <summary>
    /// One entry in a choice list; more than one entry can be marked default.
    /// </summary>
    public class ChoiceItem
    {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is the default.
        /// </summary>
        /// <value>
        /// <c>true</c> if default; otherwise, <c>false</c>.
        /// </value>
        public bool Default { get; set; }
    }
}
