using System.Collections.Generic;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Names are lower camel case, unlike other types here, so serialized names follow them as
    /// written.
    /// </summary>
    public class GeoTokenValidateResponse
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        public string firstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        public string lastName { get; set; }

        /// <summary>
        /// Gets or sets the user email.
        /// </summary>
        public string userEmail { get; set; }

        /// <summary>
        /// Gets or sets the organization id.
        /// </summary>
        public string organizationId { get; set; }

        /// <summary>
        /// Gets or sets the organization name.
        /// </summary>
        public string organizationName { get; set; }

        /// <summary>
        /// Gets or sets an array if feature ids.
        /// </summary>
        public IEnumerable<string> features { get; set; }
    }
}
