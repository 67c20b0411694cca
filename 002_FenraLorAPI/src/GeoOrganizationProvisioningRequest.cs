/*
 * Two request DTOs that provision a named subscription for an organization. The synchronous form
 * targets /organizations/{id}/provisioning and returns the GeoOrganization. The async form has no
 * id in its route and returns a GeoProcessStatus instead. Both carry identical attributes, so a
 * caller needs at least one of the four listed permissions to reach either.
 */
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// RequiresAnyPermission lets a request through when the caller holds at least one listed
    /// permission. The async request below repeats the same list, so the two entry points admit the
    /// same callers only while both lists match.
    /// </summary>
    [ApiResponse(HttpStatusCode.Unauthorized, "The caller is not registered with this organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller does not have permission to Equipment Manager, or a TerraFlex user seat, or a Data Manager user seat")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such subscription available")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "EQUIPMENT_MANAGER_BASIC", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/organizations/{id}/provisioning", "PUT", Summary = "Provisions resources for the provided subscription")]
    public class GeoOrganizationProvisioningRequest : GeoResourceRequest<GeoOrganization>
    {
        /// <summary>
        /// The subscription to provision; a name that matches no available subscription is
        /// documented to give 400.
        /// </summary>
        [ApiMember(Name = "SubscriptionName", Description = "The name of the subscription", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string SubscriptionName { get; set; }
    }

    /// <summary>
    ///     Request DTO to asynchronously provision a subscription on behalf of caller
    /// </summary>
    [ApiResponse(HttpStatusCode.Unauthorized, "The caller is not registered with this organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller does not have permission to Equipment Manager, or a TerraFlex user seat, or a Data Manager user seat")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such subscription available")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "EQUIPMENT_MANAGER_BASIC", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/organizations/provisioning", "PUT", Summary = "Provisions resources for the provided subscription")]
    public class GeoOrganizationProvisioningAsyncRequest : IReturn<GeoProcessStatus>
    {
        /// <summary>
        /// Same meaning as on the synchronous request. Because the route carries no organization
        /// id, this DTO does not name the target organization.
        /// </summary>
        [ApiMember(Name = "SubscriptionName", Description = "The name of the subscription", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string SubscriptionName { get; set; }
    }
}
