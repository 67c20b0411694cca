namespace FenraLor.API
{
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
   
    using Geo.IO.GeoJson;

    using Newtonsoft.Json.Linq;

    using ServiceStack.ServiceHost;
    using ServiceStack.ServiceInterface;

    using FenraLor.API.Common.Base;
    using FenraLor.API.RequestDTOs;
    using FenraLor.API.ResponseDTOs;

    #region Features service

    /// <summary>
    /// Deletes the specified feature
    /// </summary>
    /// <remarks>
    /// Effect of this API against public layers depend on organization configuration.
    /// </remarks>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features", Verbs = "DELETE", Summary = @"Deletes a specific feature")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such feature type exists")]
    [ApiResponse(HttpStatusCode.BadRequest, "No feature with specified id exists")]
    [ApiResponse(HttpStatusCode.Forbidden, "You are not allowed to delete features from public layers")]
    public class GeoFeatureWfsDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets FeatureType
        /// </summary>
        [ApiMember(Name = "FeatureType", Description = "The feature type as returned by the layer catalog", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string FeatureType { get; set; }

        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "FeatureId", Description = "The qualified feature id consisting of layerName.id", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string FeatureId { get; set; }
    }

    /// <summary>
    /// Gets a single feature by its qualified feature id.
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/{id}", Verbs = "GET", Summary = @"Gets a specific feature")]
    [ApiResponse(HttpStatusCode.BadRequest, "No feature with specified id exists")]
    public class GeoFeatureRequest : IReturn<Feature>
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The qualified feature id consisting of layerName.id", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }

    /// <summary>
    /// Gets the list of attribute names from layers specified
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/attributeNames", Verbs = "GET", Summary = @"Get a list of attribute names from the specified set of layers")]
    public class GeoAttributeNamesRequest : IReturn<IEnumerable<string>>
    {
        /// <summary>
        /// Gets or sets Layers
        /// </summary>
        [ApiMember(Name = "Layers", Description = "Optional list of layers to search. If omitted, all layers in the organization's catalog are searched.", ParameterType = "query", DataType = "IEnumerable<string>", IsRequired = false)]
        public IEnumerable<string> Layers { get; set; }
    }

    /// <summary>
    /// Gets the list filter operators
    /// </summary>
    [Route("/features/filterOperators", Verbs = "GET", Summary = @"Returns the set of supported filter expression query object operators")]
    public class GeoFilterOperatorsRequest : IReturn<IEnumerable<string>>
    {
    }

    /// <summary>
    /// Returns a GeoJSON string of the feature collection
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features", Verbs = "GET", Summary = @"Returns the feature collection with given filter.")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid query")]
    public class GeoFeatureQueryRequest : IReturn<GeoFeatureCollection>
    {
        /// <summary>
        /// Gets or sets Filter
        /// </summary>
        [ApiMember(Name = "Filter", Description = "Filter expression is composed of query objects of AttributeName, Operator and Value. Use GET /features/query/filterOperators to get a list of supported operators.", ParameterType = "query", DataType = "IEnumerable<FilterCondition>", IsRequired = false)]
        public IEnumerable<FilterCondition> Filter { get; set; }

        /// <summary>
        /// Gets or sets Layers
        /// </summary>
        [ApiMember(Name = "Layers", Description = "Can POST a layer selection; provide a short layer list, or omit the layer list entirely to cover all layers (up to 1000 layers).", ParameterType = "query", DataType = "IEnumerable<string>", IsRequired = false)]
        public IEnumerable<string> Layers { get; set; }

        /// <summary>
        /// Gets or sets Attributes
        /// </summary>
        [ApiMember(Name = "Attributes", Description = "Attributes to return", ParameterType = "query", DataType = "IEnumerable<string>", IsRequired = false)]
        public IEnumerable<string> Attributes { get; set; }

        /// <summary>
        /// Gets or sets SortBy
        /// </summary>
        [ApiMember(Name = "SortBy", Description = "Name of attribute to sort by", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string SortBy { get; set; }

        /// <summary>
        /// Gets or sets SortAscending
        /// </summary>
        [ApiMember(Name = "SortAscending", Description = "Sort order", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool SortAscending { get; set; }

        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "Selection id that contain list of layer names", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string SelectionId { get; set; }

        /// <summary>
        /// Gets or sets StartIndex
        /// </summary>
        [ApiMember(Name = "StartIndex", Description = "Index of the first entry in the list", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? StartIndex { get; set; }

        /// <summary>
        /// Gets or sets PageSize
        /// </summary>
        [ApiMember(Name = "PageSize", Description = "Maximum number of entries in the list", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? PageSize { get; set; }
    }

    /// <summary>
    /// Returns the feature ids.
    /// </summary>
    [Route("/features/ids", Verbs = "GET", Summary = @"Returns feature ids")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid query")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    public class GeoFeatureIdsRequest : IReturn<IEnumerable<LayerFeatures>>
    {
        /// <summary>
        /// Gets or sets Filter
        /// </summary>
        [ApiMember(Name = "Filter", Description = "Filter expression is composed of query objects of AttributeName, Operator and Value. Use GET /features/query/filterOperators to get a list of supported operators.", ParameterType = "query", DataType = "IEnumerable<FilterCondition>", IsRequired = false)]
        public IEnumerable<FilterCondition> Filter { get; set; }

        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "Selection id that contain list of layer names", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string SelectionId { get; set; }
    }

    /// <summary>
    /// Gets the unique attribute values of the specified the values
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/attributeRanges", Verbs = "GET", Summary = @"Get the list of unique attributes values.")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid query")]
    public class GeoFeatureAttributeRangesRequest : IReturn<JArray>
    {
        /// <summary>
        /// Gets or sets Attributes
        /// </summary>
        [ApiMember(Name = "Attributes", Description = "List of attribute names.", ParameterType = "query", DataType = "IEnumerable<string>", IsRequired = true)]
        public IEnumerable<string> Attributes { get; set; }

        /// <summary>
        /// Gets or sets ProjectId
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Project Id of the project that the features were collected in", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ProjectId { get; set; }
    }
    #endregion

    #region Temporary feature set collections
    /// <summary>
    /// Creates a temporary selection of layer names
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/layers/selections", Verbs = "POST", Summary = @"Creates a temporary selection of layer names")]
    public class GeoFeatureLayersCreateSelectionRequest : IReturn<GeoTemporarySelection>
    {
        /// <summary>
        /// Gets or sets LayerNames
        /// </summary>
        [ApiMember(Name = "Layers", Description = "A list of layers", ParameterType = "body", DataType = "IEnumerable<string>", IsRequired = true)]
        public IEnumerable<string> Layers { get; set; }
    }

    /// <summary>
    /// Gets the list of layer names by selection id
    /// </summary>
    [ApiResponse(HttpStatusCode.BadRequest, "No such selection exists")]
    [ApiResponse(HttpStatusCode.Forbidden, "You are not allowed to use this selection")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/layers/selections/{SelectionId}", Verbs = "GET", Summary = @"Returns all the layer names by selection id")]
    public class GeoFeatureLayersSelectionRequest : IReturn<IEnumerable<string>>
    {
        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "The id of the selection", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string SelectionId { get; set; }
    }

    /// <summary>
    /// Creates a temporary selection of feature ids
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/selections", Verbs = "POST", Summary = @"Creates a temporary selection of features")]
    public class GeoFeatureCreateSelectionRequest : IReturn<GeoTemporarySelection>
    {
        /// <summary>
        /// Gets or sets Features
        /// </summary>
        [ApiMember(Name = "Features", Description = "A list of features ordered by layer", ParameterType = "body", DataType = "IEnumerable<LayerFeatures>", IsRequired = false)]
        public IEnumerable<LayerFeatures> Features { get; set; }

        /// <summary>
        /// Gets or sets GeoJsonFeatureCollection
        /// </summary>
        [ApiMember(Name = " GeoJsonFeatureCollection ", Description = "A GeoJSON feature collection", ParameterType = "body", DataType = "Geo.IO.GeoJson.FeatureCollection", IsRequired = false)]
        public FeatureCollection GeoJsonFeatureCollection { get; set; }
    }

    /// <summary>
    /// Deletes all features in the specified selection
    /// </summary>
    /// <remarks>
    /// Effect of this API against public layers depend on organization configuration.
    /// </remarks>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/selections/{SelectionId}", Verbs = "DELETE", Summary = @"Deletes all features in the specified selection")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such feature type exists")]
    [ApiResponse(HttpStatusCode.BadRequest, "No feature with specified id exists")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such selection exists")]
    [ApiResponse(HttpStatusCode.Forbidden, "You are not allowed to delete features from public layers")]
    [ApiResponse(HttpStatusCode.Forbidden, "You are not allowed to use this selection")]
    public class GeoFeatureDeleteSelectionRequest : IReturn<int>
    {
        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "The id of the selection to be deleted", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string SelectionId { get; set; }
    }

    /// <summary>
    /// Exports all features in the specified selection to requested file format
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/selections/{SelectionId}", Verbs = "GET", Summary = @"Returns a file containing all features from the specified selection")]
    [ApiResponse(HttpStatusCode.BadRequest, "No such selection exists")]
    [ApiResponse(HttpStatusCode.BadRequest, "Specified coordinate system is invalid")]
    [ApiResponse(HttpStatusCode.BadRequest, "Unknown distance units specified")]
    [ApiResponse(HttpStatusCode.Forbidden, "You are not allowed to use this selection")]
    public class GeoFeatureExportSelectionRequest : IReturn<Stream>
    {
        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "The id of the selection", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string SelectionId { get; set; }

        /// <summary>
        /// Gets or sets Format
        /// </summary>
        [ApiMember(Name = "Format", Description = "The file format to export", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets FileName
        /// </summary>
        [ApiMember(Name = "FileName", Description = "Name of a file to export data into", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets CoordinateSystemZoneId
        /// </summary>
        [ApiMember(Name = "CoordinateSystemZoneId", Description = "Global identifier of the coordinate system zone to export data into", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string CoordinateSystemZoneId { get; set; }

        /// <summary>
        /// Gets or sets CoordinateSystemDatumId
        /// </summary>
        [ApiMember(Name = "CoordinateSystemDatumId", Description = "Global identifier of the coordinate system datum to export data into", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string CoordinateSystemDatumId { get; set; }

        /// <summary>
        /// Gets or sets CoordinateSystemGeoidId
        /// </summary>
        [ApiMember(Name = "CoordinateSystemGeoidId", Description = "Global identifier of the coordinate system geoid to export data into", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string CoordinateSystemGeoidId { get; set; }

        /// <summary>
        /// Gets or sets HorizontalUnits
        /// </summary>
        [ApiMember(Name = "HorizontalUnits", Description = "Global identifier of the distance units to be used to transform horizontal coordinate values", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string HorizontalUnits { get; set; }

        /// <summary>
        /// Gets or sets VerticalUnits
        /// </summary>
        [ApiMember(Name = "VerticalUnits", Description = "Global identifier of the distance units to be used to transform vertical coordinate values", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string VerticalUnits { get; set; }

        /// <summary>
        /// Gets or sets EastingBeforeNorthing
        /// </summary>
        [ApiMember(Name = "EastingBeforeNorthing", Description = "Set to true to export Easting before Nothing values", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool EastingBeforeNorthing { get; set; }

        /// <summary>
        /// Gets or sets AddCoordinateSystemToHeader
        /// </summary>
        [ApiMember(Name = "AddCoordinateSystemToHeader", Description = "Set to true to include coordinate system info into a file header", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool AddCoordinateSystemToHeader { get; set; }

        /// <summary>
        /// Gets or sets AddColumnDefinitionToHeader
        /// </summary>
        [ApiMember(Name = "AddColumnDefinitionToHeader", Description = "Set to true to include column definition into a file header", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool AddColumnDefinitionToHeader { get; set; }

        /// <summary>
        /// Gets or sets NoGeoid
        /// </summary>
        [ApiMember(Name = "NoGeoid", Description = "Set to true to override any Geoid ID (that may or may not be specified), and therefore to send a null Geoid to the back end system", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool NoGeoid { get; set; }
    }

    #endregion

    #region Exports
    /// <summary>
    /// Fetch all export jobs.
    /// </summary>
    [Route("/features/exports", Verbs = "GET", Summary = @"Returns a list of all requested export jobs")]
    public class GeoExportJobsRequest : GeoPagedRequest<GeoExportJobs>
    {
    }

    /// <summary>
    /// Load the layer feature of an exported job by id
    /// </summary>
    [ApiResponse(HttpStatusCode.NotFound, "No layerfeatures exits for the given id")]
    [Route("/features/exports/{Id}/layerfeatures", Verbs = "GET", Summary = @"Returns the specified exportejob layerfeatures")]
    public class GeoExportJobLayerFeaturesRequest : IReturn<GeoJobLayerFeatures>
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique id of the exported job (weogeo id)", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }
    }

    /// <summary>
    /// Updates the export job
    /// </summary>
    [ApiResponse(HttpStatusCode.NotFound, "No export job exits for the specified id")]
    [Route("/features/exports/{Id}", Verbs = "PUT", Summary = @"Returns the updated export job")]
    public class GeoExportJobUpdateRequest : IReturn<GeoExportJob>
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique id of the exported job (weogeo id)", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets FeaturesDeleted
        /// </summary>
        [ApiMember(Name = "FeaturesDeleted", Description = "Flag denoting if the export features have been deleted", ParameterType = "query", DataType = "string", IsRequired = false)]
        public bool? FeaturesDeleted { get; set; }
    }

    /// <summary>
    /// Fetch an exportjob by Id
    /// </summary>
    [ApiResponse(HttpStatusCode.NotFound, "No export job exists with specified id")]
    [Route("/features/exports/{id}", Verbs = "GET", Summary = @"Returns the specified export job")]
    public class GeoExportJobRequest : GeoResourceRequest<GeoExportJob>
    {
    }

    /// <summary>
    /// Downloads the export associated with the supplied id based on permissions
    /// </summary>
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to access the specified export job")]
    [ApiResponse(HttpStatusCode.NotFound, "Specified export job does not exist for your organization")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [Route("/features/exports/{Id}/download", Verbs = "GET", Summary = @"Returns the specified export job.")]
    public class GeoExportJobDownloadRequest : IReturn<Stream>, IResourceId
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique id of the exported job (weogeo id)", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets CompressionType
        /// </summary>
        [ApiMember(Name = "CompressionType", Description = "The data file compression type (zip or tar)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string CompressionType { get; set; }

        /// <summary>
        /// Gets or sets Part
        /// </summary>
        [ApiMember(Name = "Part", Description = "The index of the zip file array", ParameterType = "query", DataType = "int?", IsRequired = false)]
        public int? Part { get; set; }
    }

    /// <summary>
    /// Creates an export job request
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/export", Verbs = "POST", Summary = @"Submits an export job for processing")]
    public class GeoExportRequest : IReturn<GeoExportJob>
    {
        /// <summary>
        /// Gets or sets GeoExport
        /// </summary>
        [ApiMember(Name = "GeoExport", Description = "The object representing an export request", ParameterType = "body", DataType = "GeoExport", IsRequired = true)]
        public GeoExport GeoExport { get; set; }
    }
    #endregion

    #region Service to update the temporary selection metadata
    /// <summary>
    /// Update the metadata associated with the temporary selection
    /// </summary>
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [Route("/features/selections/{SelectionId}", Verbs = "PUT", Summary = @"Updates the specified metadata for the selection with the supplied value")]
    public class GeoFeatureMetadataUpdateRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets MetadataType
        /// </summary>
        [ApiMember(Name = "MetadataType", Description = "Type of metadata to be updated", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string MetadataType { get; set; }

        /// <summary>
        /// Gets or sets MetadataValue
        /// </summary>
        [ApiMember(Name = "MetadataValue", Description = "Value to be set.", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string MetadataValue { get; set; }

        /// <summary>
        /// Gets or sets SelectionId
        /// </summary>
        [ApiMember(Name = "SelectionId", Description = "The id of the selection to operate on", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string SelectionId { get; set; }
    }
    #endregion
}
