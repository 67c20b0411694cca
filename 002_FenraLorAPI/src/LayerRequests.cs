namespace FenraLor.API
{
    using System.Net;

    using ServiceStack.ServiceHost;
    using ServiceStack.ServiceInterface;

    using FenraLor.API.Common.Base;
    using FenraLor.API.RequestDTOs;
    using FenraLor.API.ResponseDTOs;
    using FenraLor.API.Template;

    #region Layers service

    /// <summary>
    /// Deletes the specified layer.
    /// </summary>
    [Route("/layers/{Id}", Verbs = "DELETE", Summary = @"Deletes the layer specified")]
    [ApiResponse(HttpStatusCode.NotFound, "The layer with the specified id does not exist")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoLayerDeleteRequest : IReturnVoid, IResourceId
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique id of the layer", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }
    #endregion

    #region Layer metadata service

    /// <summary>
    /// Fetch a list of the metadata attribute types
    /// </summary>
    [Route("/layers/metadatatypes", Verbs = "GET", Summary = @"Return the list of metadata attribute types")]
    public class GeoMetadataTypesRequest : IReturn<GeoMetadataTypes>
    {
    }

    #endregion

    #region Fetch the specified template from a tdc layer

    /// <summary>
    /// Fetch a basic template file json for the specified layer details
    /// </summary>
    [ApiResponse(HttpStatusCode.NotFound, "The layer with the specified id does not exist")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [Route("/layers/{id}/template", Verbs = "GET", Summary = @"Returns a basic template generated from the schema of the layer specified")]
    public class GeoTemplateFromGeoLayerRequest : GeoResourceRequest<GeoLayer>, IReturn<TemplateModel>
    {
    }
    #endregion

    #region Fetch a list of layers based on project id
    /// <summary>
    /// Fetch a a list of layers
    /// </summary>
    [Route("/layers", Verbs = "GET", Summary = @"Returns a list of all layers")]
    public class GeoLayersRequest : GeoPagedRequest<GeoLayers>
    {
        /// <summary>
        /// Gets or sets ProjectId
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Filter by the specified Project Id", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ProjectId { get; set; }
    }
    #endregion

    #region Fetch a specific layer
    /// <summary>
    /// Fetch a layer
    /// </summary>
    [ApiResponse(HttpStatusCode.NotFound, "The layer with the specified id does not exist")]
    [ApiResponse(HttpStatusCode.BadRequest, "Your request was not understood")]
    [Route("/layers/{id}", Verbs = "GET", Summary = @"Returns the layer specified")]
    public class GeoLayerRequest : GeoResourceRequest<GeoLayer>
    {
    }
    #endregion

    #region Temporary layer collections

    /// <summary>
    /// Create a temporary layer selection container using the list of specified ids
    /// </summary>
    [Route("/layers/selections", Verbs = "POST", Summary = @"Creates a temporary selection of layers")]
    public class GeoLayerCreateSelectionRequest : IReturn<GeoTemporarySelection>
    {
        /// <summary>
        /// Gets or sets Ids
        /// </summary>
        [ApiMember(Name = "Ids", Description = "A list of layer ids to be added to the selection", ParameterType = "body", DataType = "string[]", IsRequired = true)]
        public string[] Ids { get; set; }
    }

    /// <summary>
    /// Deletes all layers in the specified selection
    /// </summary>
    [ApiResponse(HttpStatusCode.Forbidden, "You are trying to access a selection another user has created")]
    [ApiResponse(HttpStatusCode.BadRequest, "The specified selection does not exist")]
    [Route("/layers/selections/{selectionId}", Verbs = "DELETE", Summary = @"Deletes all layers in the selection specified")]
    public class GeoLayerDeleteSelectionRequest : IReturn<int>
    {
        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "The id of the selection to be deleted", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string SelectionId { get; set; }
    }
    #endregion

    #region Service to get a list of layer groups
    /// <summary>
    /// Fetch a list of layer groups for the current organization
    /// </summary>
    [ApiResponse(HttpStatusCode.BadRequest, "The specified layer(s) does not exist")]
    [Route("/layers/groups", Verbs = "GET", Summary = @"Fetch all layer groups for the current organization")]
    public class GeoLayerGroupListRequest : GeoPagedRequest<GeoLayerGroups>
    {
    }
    #endregion
}
