namespace FenraLor.API.Template
{
    /// <summary>
    /// An automatic measurement in the given unit.
    /// </summary>
    public class MeasureAutoFieldModel : AutoFieldModel
    {
        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        public DistanceUnit Unit { get; set; }
    }
}
