namespace FenraLor.API.Template
{
    /// <summary>
    /// A field filled in automatically; it may be hidden.
    /// </summary>
    public class AutoFieldModel : FieldModelBase
    {
        /// <summary>
        /// Gets or sets the model type.
        /// </summary>
        /// <value>
        /// The model type.
        /// </value>
        public AutoFieldModelType ModelType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this field is visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVisible { get; set; }
    }
}
