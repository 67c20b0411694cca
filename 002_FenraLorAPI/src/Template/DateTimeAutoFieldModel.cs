namespace FenraLor.API.Template
{
    /// <summary>
    /// An automatic date and time, either UTC or local.
    /// </summary>
    public class DateTimeAutoFieldModel : AutoFieldModel
    {
        /// <summary>
        /// Gets or sets a value indicating whether the time is UTC.
        /// </summary>
        /// <value>
        /// <c>true</c> if UTC; otherwise, <c>false</c>.
        /// </value>
        public bool IsUTC { get; set; }
    }
}
