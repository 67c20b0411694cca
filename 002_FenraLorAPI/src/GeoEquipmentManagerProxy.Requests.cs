using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    ///     Return the roles associated with the given token
    /// </summary>
    [Route("/assetmanagement/roles/{Token}", "GET", Summary = "Role endpoint for the Brimeto Asset Management server")]
    public class GeoEquipmentManagerRolesRequest : IReturn
    {
        /// <summary>
        ///     The token used to get roles
        /// </summary>
        [ApiMember(Name = "Token", Description = "The token used to get roles", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Token { get; set; }
    }

    /// <summary>
    ///     Answers the current LAIPAC account id, if any, for this organization
    /// </summary>
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    [Route("/laipac/account", "GET", Summary = "Get the Laipac account id for this organization")]
    public class GeoEquipmentManagerProxy_ReadLaipacAccount : IReturn<GeoLaipacAccount>
    {
    }

    /// <summary>
    ///     Update/Create the LAIPAC account id for this organization
    /// </summary>
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    [Route("/laipac/account", "PUT", Summary = "Set the Laipac account id for this organization")]
    public class GeoEquipmentManagerProxy_UpdateLaipacAccount : IReturn
    {
        /// <summary>
        ///     The Laipac account id
        /// </summary>
        [ApiMember(Name = "AccountId", Description = "The Laipac account id", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string AccountId { get; set; }

    }

    /// <summary>
    ///     Update/Create the LAIPAC account password for this organization
    /// </summary>
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    [Route("/laipac/account/password", "PUT", Summary = "Set the Laipac account password for this organization")]
    public class GeoEquipmentManagerProxy_UpdateLaipacAccountPassword : IReturn
    {
        /// <summary>
        ///     The Laipac account password
        /// </summary>
        [ApiMember(Name = "Password", Description = "The Laipac account password", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Password { get; set; }
    }
}
