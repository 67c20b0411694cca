namespace FenraLor.API.Template
{
    /// <summary>
    /// Yes or no field; a null default means no preset answer.
    /// </summary>
    public class YesNoFieldModel : FieldModelBase
    {
        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>
        /// The default value.
        /// </value>
        public bool? DefaultValue { get; set; }
    }
}
