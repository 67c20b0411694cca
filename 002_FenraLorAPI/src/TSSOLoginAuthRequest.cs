using ServiceStack.ServiceHost;

namespace FenraLor.API
{

    /// <summary>
    /// Login over POST, which is refused with 403 on plain http. The credentials are sent in the
    /// request body.
    /// </summary>
    [ApiResponse(System.Net.HttpStatusCode.Forbidden,
        "Login authentication provider only available on secure (https) connections")]
    [Route("/auth/login", Verbs = "POST", Summary = "Authenticates a TSSO user")]
    public class TSSOLoginAuthRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets the user name (email address).
        /// </summary>
        /// <value>The user name (email address).</value>
        [ApiMember(Name = "UserName", Description = "TSSO email", ParameterType = "body", IsRequired = true)]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        [ApiMember(Name = "Password", Description = "The users TSSO password", ParameterType = "body",
            IsRequired = true)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether expiration of the session will be extended.
        /// </summary>
        /// <value><c>true</c> if expiration of the session will be extended; otherwise, <c>false</c>.</value>
        [ApiMember(Name = "RememberMe", Description = "", ParameterType = "body", IsRequired = true)]
        public bool RememberMe { get; set; }
    }

}
