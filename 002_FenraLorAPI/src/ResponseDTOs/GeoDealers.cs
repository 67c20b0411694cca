using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A dealer with its country and state.
    /// </summary>
    [GeoResourcePrefixName("dealer")]
    public class GeoDealer : GeoResource
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public string State { get; set; }
    }

    /// <summary>
    /// List of dealers.
    /// </summary>
    public class GeoDealers : GeoResourceList<GeoDealer>
    { }
}
