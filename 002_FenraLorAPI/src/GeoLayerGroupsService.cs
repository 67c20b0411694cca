/*
 * Defines the layer group requests: create by POST, read by GET, replace by PUT and remove by
 * DELETE, the last three addressed by an id in the path. Create and update carry the group
 * definition as a RequestDTOs.LayerGroup in the body. GET and PUT both declare GeoLayerGroup as
 * their response, and DELETE returns no body.
 */
using System.Net;
using FenraLor.API.Common.Base;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    /// <summary>
    /// The only route here without an id segment; the created group comes back as the typed
    /// response.
    /// </summary>
    [Route("/layers/groups/", "POST", Summary = "Create a layer group")]
    [ApiResponse(HttpStatusCode.BadRequest, "The specified layer(s) does not exist")]
    public class GeoLayerGroupCreateRequest : IReturn<GeoLayerGroup>
    {
        /// <summary>
        /// The layer group information
        /// </summary>
        [ApiMember(Name = "Layer Group", Description = "Layer group definition", DataType = "LayerGroup", IsRequired = true, ParameterType = "body")]
        public RequestDTOs.LayerGroup LayerGroup { get; set; }
    }

    /// <summary>
    /// Shares its path with the GET below, so ServiceStack tells the two requests apart by the HTTP
    /// verb alone.
    /// </summary>
    [Route("/layers/groups/{id}", "PUT", Summary = "Update a layer group")]
    [ApiResponse(HttpStatusCode.BadRequest, "The specified layer(s) does not exist")]
    public class GeoLayerGroupUpdateRequest : GeoResourceRequest<GeoLayerGroup>
    {
        /// <summary>
        /// Layer group information
        /// </summary>
        [ApiMember(Name = "Layer Group", Description = "Layer group definition", DataType = "LayerGroup", IsRequired = true, ParameterType = "body")] 
        public RequestDTOs.LayerGroup LayerGroup { get; set; }
    }

    /// <summary>
    /// Read-only lookup by id; unlike the PUT on the same path it carries no body.
    /// </summary>
    [Route("/layers/groups/{id}", "GET", Summary = "Get a layer group")]
    [ApiResponse(HttpStatusCode.BadRequest, "The specified layer group does not exist")]
    public class GeoLayerGroupRequest : GeoResourceRequest<GeoLayerGroup>
    {
    }

    /// <summary>
    /// Delete layer group
    /// </summary>
    [Route("/layers/groups/{Id}", "DELETE", Summary = "Deletes the layer group specified")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [ApiResponse(HttpStatusCode.NotFound, "The layer group with the specified id does not exist")]
    public class GeoLayerGroupDeleteRequest : IReturnVoid, IResourceId
    {
        /// <summary>
        /// Unique identifier of the layer group
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique id of the layer group", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
}
