using ServiceStack.ServiceHost;

namespace FenraLor.API
{
    /// <summary>
    ///     Answers for a given token, whether it is valid or not
    /// </summary>
    [Route("/assetmanagement/tokens/{Token}", "GET", Summary = "Token verification endpoint for Brimeto Asset Management server")]
    public class GeoEquipmentManagerTokenVerificationRequest : IReturn
    {
        /// <summary>
        ///     The token to verify
        /// </summary>
        [ApiMember(Name = "Token", Description = "The token to verify", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Token { get; set; }
    }
}
