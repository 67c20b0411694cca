using FenraLor.API.Common.Base;
using System;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// A feature code with its creation time.
    /// </summary>
    [GeoResourcePrefixName("featurecode")]
    public class GeoFeatureCode : GeoResource
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the created UTC.
        /// </summary>
        /// <value>
        /// The created UTC.
        /// </value>
        public DateTime CreatedUTC { get; set; }
    }

    /// <summary>
    /// List of feature codes.
    /// </summary>
    public class GeoFeatureCodes : GeoResourceList<GeoFeatureCode>
    { }
}
