using System;
using Geo.IO.GeoJson;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API {
    #region Equipment Manager Proxy
    #region Laipac

    /// <summary>
    /// This route has no AssetId, so it applies to the account for the caller's organization rather
    /// than to one unit. It ends in the same "password/status" segments as the per-unit route
    /// below, but the "account" and "assets/{AssetId}" prefixes keep the two from matching the same
    /// URL. Every request in this region needs EQUIPMENT_MANAGER_BASIC. RequiresAnyPermission
    /// admits a caller holding any one of the listed permissions, so adding a second name here
    /// widens access rather than narrowing it.
    /// </summary>
    [Route("/laipac/account/password/status", Verbs = "GET", Summary = "Get the Laipac account password status for this organization")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_ReadLaipacAccountPasswordStatus : IReturn<GeoLaipacAccountPasswordStatus>
    {
    }

    /// <summary>
    /// The {AssetId} placeholder fills the AssetId property from one path segment. A serial number
    /// that contains a slash would not match this route unless it is encoded first.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/status", Verbs = "GET", Summary = "Get status from unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetLaipacStatus : IReturn<GeoLaipacStatus>
    {
        /// <summary>
        /// The route template is what binds this value. This attribute only describes the parameter
        /// in the service metadata, so IsRequired does not reject a request by itself.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }

    /// <summary>
    /// This shares the /laipac/assets/{AssetId} prefix with the status route. Only the last literal
    /// segment decides which request type is built, so renaming "position" or "status" changes the
    /// public URL.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/position", Verbs = "GET", Summary = "Get position from unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetLaipacPosition : IReturn<GeoLaipacPosition>
    {
        /// <summary>
        /// This binds from the path the same way as the status request. Keep the ApiMember text
        /// identical across these requests so the generated documentation stays consistent.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }

    /// <summary>
    /// The unit password is set with PUT and travels in the body, not the query string or path.
    /// That keeps the secret out of the URL and any log that records URLs. Moving it to a query
    /// parameter would expose it there.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/password", Verbs = "PUT", Summary = "Set the password for the unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_UpdateLaipacPassword : IReturn
    {
        /// <summary>
        /// This comes from the {AssetId} path segment. Any AssetId in the body is not what selects
        /// the unit.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
        /// <summary>
        /// This is a plain string with no length or format rule in the contract. An empty or null
        /// value reaches the service unchanged, and any checks are left to the handler.
        /// </summary>
        [ApiMember(Name = "Password", Description = "The password to set", DataType = "string", IsRequired = true, ParameterType = "body")]
        public string Password { get; set; }
    }

    /// <summary>
    /// This is the per-unit counterpart of the account-level password status route above. It
    /// returns a different type, GeoLaipacUnitPasswordStatus, so the two responses are not
    /// interchangeable.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/password/status", Verbs = "GET", Summary = "Get password status for the unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetLaipacPasswordStatus : IReturn<GeoLaipacUnitPasswordStatus>
    {
        /// <summary>
        /// This binds from the path. It names the unit whose password status is read.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }


    // DEFAULT CONFIGURATION

    [Route("/laipac/defaultconfiguration", Verbs = "GET", Summary = "Get default configuration for organization")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetDefaultLaipacConfiguration : IReturn<GeoLaipacConfiguration>
    {
    }
    /// <summary>
    /// This uses the same path as the GET for the default configuration, and ServiceStack tells
    /// them apart by verb alone. Its body fields match the per-unit update request below, so a
    /// field added to one should be added to the other to keep the two shapes aligned.
    /// </summary>
    [Route("/laipac/defaultconfiguration", Verbs = "PUT", Summary = "Update default configuration for organization")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_UpdateDefaultLaipacConfiguration : IReturn
    {
        /// <summary>
        /// This is a non-nullable int, so if the body omits it the property keeps its default of 0.
        /// An omitted field cannot be told apart from an explicit 0. For example, a body carrying
        /// only DistanceInterval arrives with TimeInterval = 0 and GForceThreshold = 0.
        /// </summary>
        [ApiMember(Name = "TimeInterval", Description = "The time interval configuration to set", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int TimeInterval { get; set; }
        /// <summary>
        /// This is a double, so fractional intervals such as 2.5 are accepted. Its meaning depends
        /// on DistanceUnit, so the two should be sent together. An omitted value arrives as 0.0.
        /// </summary>
        [ApiMember(Name = "DistanceInterval", Description = "The distance interval configuration to set", DataType = "double", IsRequired = true, ParameterType = "body")]
        public double DistanceInterval { get; set; }
        /// <summary>
        /// This is a free-form string with no enumeration in the contract, so any text passes
        /// deserialization. Unlike the numeric fields, an omitted value arrives as null.
        /// </summary>
        [ApiMember(Name = "DistanceUnit", Description = "The distance unit configuration to set", DataType = "string", IsRequired = true, ParameterType = "body")]
        public string DistanceUnit { get; set; }
        /// <summary>
        /// This is an int, so only whole thresholds can be expressed. Like TimeInterval, it reads
        /// as 0 when absent from the body.
        /// </summary>
        [ApiMember(Name = "GForceThreshold", Description = "The g-force threshold configuration to set", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int GForceThreshold { get; set; }
    }

    // UNIT CONFIGURATION

    [Route("/laipac/assets/{AssetId}/configuration", Verbs = "GET", Summary = "Get configuration for unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetLaipacConfiguration : IReturn<GeoLaipacConfiguration>
    {
        /// <summary>
        /// This binds from the path. This GET returns the same GeoLaipacConfiguration type as the
        /// organization default, so callers can compare a unit's settings with the default
        /// directly.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }
    /// <summary>
    /// This takes the same four settings as the default-configuration update, plus the AssetId
    /// taken from the path. It shares its path with the GET and DELETE for the unit configuration,
    /// and only the verb distinguishes them.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/configuration", Verbs = "PUT", Summary = "Update configuration for unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_UpdateLaipacConfiguration : IReturn
    {
        /// <summary>
        /// This binds from the {AssetId} path segment and selects the unit whose configuration is
        /// replaced.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
        /// <summary>
        /// This is a non-nullable int. A missing value becomes 0 rather than "unchanged", so a
        /// partial body still sends zeros for every omitted numeric field.
        /// </summary>
        [ApiMember(Name = "TimeInterval", Description = "The time interval configuration to set", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int TimeInterval { get; set; }
        /// <summary>
        /// This is a double. When absent it is 0.0, and it is interpreted in the unit given by
        /// DistanceUnit.
        /// </summary>
        [ApiMember(Name = "DistanceInterval", Description = "The distance interval configuration to set", DataType = "double", IsRequired = true, ParameterType = "body")]
        public double DistanceInterval { get; set; }
        /// <summary>
        /// This is free-form text. When absent it is null, while the numeric fields beside it
        /// default to 0.
        /// </summary>
        [ApiMember(Name = "DistanceUnit", Description = "The distance unit configuration to set", DataType = "string", IsRequired = true, ParameterType = "body")]
        public string DistanceUnit { get; set; }
        /// <summary>
        /// This is an int. When absent it is 0, the same as in the default-configuration request.
        /// </summary>
        [ApiMember(Name = "GForceThreshold", Description = "The g-force threshold configuration to set", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int GForceThreshold { get; set; }
    }
    /// <summary>
    /// This shares the configuration path with GET and PUT and is selected by the DELETE verb. It
    /// carries only the AssetId, with no body fields.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/configuration", Verbs = "DELETE", Summary = "Delete configuration for unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_DeleteLaipacConfiguration : IReturn
    {
        /// <summary>
        /// This binds from the path. It identifies which unit's configuration the DELETE applies
        /// to.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }

    // MODE

    [Route("/laipac/assets/{AssetId}/mode", Verbs = "GET", Summary = "Get mode for unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_GetLaipacMode : IReturn<GeoLaipacMode>
    {
        /// <summary>
        /// This binds from the path. The response is GeoLaipacMode, a separate type from the
        /// configuration.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
    }
    /// <summary>
    /// The mode has its own route apart from the configuration, so changing sleep mode does not
    /// send the interval or threshold fields.
    /// </summary>
    [Route("/laipac/assets/{AssetId}/mode", Verbs = "PUT", Summary = "Update mode for unit")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoEquipmentManagerProxy_UpdateLaipacMode : IReturn
    {
        /// <summary>
        /// This binds from the {AssetId} path segment and selects the unit whose mode is set.
        /// </summary>
        [ApiMember(Name = "AssetId", Description = "The asset Id (serial number) of the resource being requested", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string AssetId { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so a PUT whose body leaves it out arrives as false. Such a
        /// request turns sleep/airplane mode off rather than leaving it unchanged.
        /// </summary>
        [ApiMember(Name = "SleepModeEnabled", Description = "Whether sleep/airplane mode is enabled", DataType = "bool", IsRequired = true, ParameterType = "body")]
        public bool SleepModeEnabled { get; set; }
    }
    #endregion
    #endregion
    #region AssetManagement Proxy
    /// <summary>
    /// Defines a request for the Brimeto Asset Management API service.
    /// </summary>
    [Route("/assetmanagement/{Path*}", Verbs = "POST,PUT,GET,DELETE", Summary = "Proxy for the Brimeto Asset Management API")]
    [RequiresAnyPermission("EQUIPMENT_MANAGER_BASIC")]
    public class GeoAssetManagementProxy : IRequiresRequestStream, IReturn
    {
        /// <summary>
        /// The resource requested on the external service
        /// </summary>
        [ApiMember(Name = "Path", Description = "The resource requested on the external service", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Path { get; set; }
        /// <summary>
        /// Raw Request Body. Will be set by the Service.
        /// </summary>
        public System.IO.Stream RequestStream { get; set; }
    }
    #endregion
    #region Files
    /// <summary>
    /// Defines the contract for retrieving a list of all files.
    /// </summary>
    [Route("/files", Verbs = "GET", Summary = "Returns a list of all files")]
    public class GeoFilesRequest : GeoPagedRequest<GeoFiles>
    {
        /// <summary>
        /// Optional flag that, when specified, sets dates as ascending (oldest first) instead of descending (latest first).
        /// </summary>
        [ApiMember(Name = "DateAscending", Description = "Set to true to order files by ascending last-updated date (i.e., earliest first). If not specified, it will default to false, meaning the default ordering will be descending last-updated date (i.e., latest first).", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool DateAscending { get; set; }
        /// <summary>
        /// Optional flag that, when specified, returns all but image files.
        /// </summary>
        [ApiMember(Name = "ExcludeMedia", Description = "Return all files except images", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool ExcludeMedia { get; set; }
    }
    /// <summary>
    /// Defines a request for a single uploaded file.
    /// </summary>
    [Route("/files/{Id}", Verbs = "GET", Summary = "Returns the file specified")]
    [ApiResponse(System.Net.HttpStatusCode.NotFound, "The file with the specified id does not exist")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoFileRequest : GeoResourceRequest<GeoFile>
    {
    }

    /// <summary>
    /// Defines the request for the content of a single file
    /// </summary>
    [Route("/files/{Id}/content", Verbs = "GET", Summary = "Returns the file specified")]
    [ApiResponse(System.Net.HttpStatusCode.NotFound, "The file with the specified id does not exist")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "Your request was not understood")]
    public class GeoFileContentRequest : IResourceId, IReturn
    {
        /// <summary>
        /// The Unique Identifier of the file
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
        /// <summary>
        /// Set to specify a thumbnail, if applicable, should be returned
        /// </summary>
        [ApiMember(Name = "Thumbnail", Description = "Return a thumbnail for the file", DataType = "bool", IsRequired = false, ParameterType = "query")]
        public Nullable<bool> Thumbnail { get; set; }
        /// <summary>
        /// Set to specify that the response headers should be populated properly for a download
        /// </summary>
        [ApiMember(Name = "Download", Description = "Populate the response header properly for a download", DataType = "bool", IsRequired = false, ParameterType = "query")]
        public Nullable<bool> Download { get; set; }
    }

    /// <summary>
    /// Defines the contract for initiating the creation of an uploaded file.
    /// </summary>
    [Route("/files", Verbs = "POST", Summary = "Creates a new file")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No file name was provided")]
    public class GeoFileCreateRequest : IReturn<GeoFile>
    {
        /// <summary>
        /// The name to devote to the new file.
        /// </summary>
        [ApiMember(Name = "FileName", Description = "The name of the file", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string FileName { get; set; }
    }

    /// <summary>
    /// Defines the contract for upload a stream to an uploaded file.
    /// </summary>
    [Route("/files/{Id}", Verbs = "PUT", Summary = "Upload the file content")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "A file with the given id does not exist")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No file stream provided")]
    public class GeoFileUploadRequest : GeoResourceRequest<GeoFile>
    {
        /// <summary>
        /// The MIME-type of the incoming data.
        /// </summary>
        [ApiMember(Name = "MimeType", Description = "The MIME-Type of the data stream", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string MimeType { get; set; }
        /// <summary>
        /// The data stream to upload.
        /// </summary>
        [ApiMember(Name = "FileStream", Description = "The file stream", DataType = "file", IsRequired = true, ParameterType = "body")]
        public System.IO.Stream FileStream { get; set; }
    }

    /// <summary>
    /// Defines the contract for deleting an uploaded file.
    /// </summary>
    [Route("/files/{id}", Verbs = "DELETE", Summary = "Delete the specified file")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "A file with the given id does not exist")]
    public class GeoFileDeleteRequest : IResourceId, IReturnVoid
    {
        /// <summary>
        /// The id of the file to remove.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
    /// <summary>
    /// Defines the contract for creating a ticket to devote to the creation of an uploaded file.
    /// </summary>
    [Route("/files/tickets", Verbs = "GET", Summary = "Request a new file ticket")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_UPDATE")]
    public class GeoFileTicketRequest : IReturn<GeoFileTicket>
    {
        /// <summary>
        /// The name of the file to include in the ticket generation.
        /// </summary>
        [ApiMember(Name = "FileName", Description = "The name of the file", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string FileName { get; set; }
        /// <summary>
        /// The MIME-type of the file to be uploaded.
        /// </summary>
        [ApiMember(Name = "MimeType", Description = "The MIME-type of the file", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string MimeType { get; set; }
    }

    /// <summary>
    /// Defines the contract for creating a file using the specified ticket id.
    /// </summary>
    [Route("/files/tickets", Verbs = "POST", Summary = "Create a file from a ticket")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "Upload limit reached for specific file type")]
    public class GeoFileCreateWithTicketRequest : IReturn<GeoFile>
    {
        /// <summary>
        /// Specifies the id of the ticket to use to create the file.
        /// </summary>
        [ApiMember(Name = "TicketId", Description = "The id of the ticket to create a file from", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string TicketId { get; set; }
        /// <summary>
        /// The list of tags to associated with the newly created object
        /// </summary>
        [ApiMember(Name = "Tags", Description = "A list of tags associated with the file", DataType = "string[]", IsRequired = false, ParameterType = "body")]
        public String[] Tags { get; set; }
    }

    /// <summary>
    /// Defines the contract for getting the upload limit for a given file extension.
    /// </summary>
    [Route("/files/limits", Verbs = "GET", Summary = "No content")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "Invalid file extension")]
    public class GeoFileUploadLimitRequest : IReturn<GeoFileUploadLimit>
    {
        /// <summary>
        /// The file extension to request the upload limit for.
        /// </summary>
        [ApiMember(Name = "FileExtension", Description = "The file extension to request the upload limit for", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string FileExtension { get; set; }
    }

    /// <summary>
    /// Defines the contract for retrieving the temporary file storage credential.
    /// </summary>
    [Route("/files/tbcuploadcredential", Verbs = "GET", Summary = "Returns the temporary AWS credential")]
    public class CYRAREXFileStorageServerCredentialRequest : IReturn<CYRAREXFileStorageServerCredential>
    {
    }


    #endregion
    #region Feature Layers
    #region GeoDatabase Requests
    /// <summary>
    /// Defines the contract for retrieving a list of GeoDatabases.
    /// </summary>
    [Route("/geodatabases", Verbs = "GET", Summary = "Return the names of the GeoDatabases of this organization")]
    public class GeoGeoDatabasesRequest : GeoPagedRequest<GeoGeoDatabases>
    {
    }
    /// <summary>
    /// Defines the contract for retrieving a specific GeoDatabase.
    /// </summary>
    [Route("/geodatabases/{id}", Verbs = "GET", Summary = "Returns the GeoDatabase with the specified id")]
    public class GeoGeoDatabaseRequest : GeoResourceRequest<GeoGeoDatabase>
    {
    }
    /// <summary>
    /// Defines a request for a list of feature datasets located inside of a geo-database.
    /// </summary>
    [Route("/geodatabases/{Id}/featuredatasets", Verbs = "GET", Summary = "Return the names of the GeoDatabases of this organization")]
    public class GeoFeatureDatasetsRequest : GeoPagedRequest<GeoFeatureDatasets>
    {
        /// <summary>
        /// The unique name of the geo-database.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
    /// <summary>
    /// Defines a request to retrieve a specific feature dataset.
    /// </summary>
    [Route("/featuredatasets/{Id}", Verbs = "GET", Summary = "Access a specific feature dataset")]
    public class GeoFeatureDatasetRequest : GeoResourceRequest<GeoFeatureDataset>
    {
    }
    /// <summary>
    /// Defines the contract retrieving the 'index' feature dataset for your organization.
    /// </summary>
    [Route("/featuredatasets/index", Verbs = "GET", Summary = "Gets the 'index' feature dataset")]
    public class GeoFeatureDatasetIndexRequest : IReturn<GeoFeatureDataset>
    {
    }
    #endregion
    #region Feature Dataset Requests
    /// <summary>
    /// Defines a request to create a new feature dataset
    /// </summary>
    [Route("/geodatabases/{GeoDbName}/featuredatasets", Verbs = "POST", Summary = "Creates a new feature dataset")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE", "EQUIPMENT_MANAGER_BASIC")]
    public class GeoFeatureDatasetCreateRequest : IReturn<GeoFeatureDataset>
    {
        /// <summary>
        /// Specifies the unique name of the geo-database to create the feature dataset in
        /// </summary>
        [ApiMember(Name = "GeoDbName", Description = "The unique name of the geo-database", DataType = "string", IsRequired = true, ParameterType = "path", AllowMultiple = false)]
        public string GeoDbName { get; set; }
        /// <summary>
        /// The name of the feature dataset to create
        /// </summary>
        [ApiMember(Name = "Name", Description = "The name of the new feature dataset", DataType = "string", IsRequired = true, ParameterType = "query", AllowMultiple = false)]
        public string Name { get; set; }
    }
    #endregion
    #region Feature Requests
    /// <summary>
    /// Defines a request to delete an individual feature.
    /// </summary>
    [Route("/featuredatasets/{Id}/features/{FeatureId}", Verbs = "DELETE", Summary = "Deletes a specific feature")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "You are not allowed to delete features from public layers")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No such feature dataset exists")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No such feature exists")]
    public class GeoFeatureDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The unique resource id of the feature dataset.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The unique resource id of the feature dataset", DataType = "string", IsRequired = true, ParameterType = "path", AllowMultiple = false)]
        public string Id { get; set; }
        /// <summary>
        /// The id of the feature to remove.
        /// </summary>
        [ApiMember(Name = "FeatureId", Description = "The qualified feature id consisting of featureClassName.id", DataType = "string", IsRequired = true, ParameterType = "path", AllowMultiple = false)]
        public string FeatureId { get; set; }
    }
    /// <summary>
    /// Defines the request for retrieving an image associated with a feature.
    /// </summary>
    [Route("/features/images/{imageId}", Verbs = "GET", Summary = "Returns the specified image attribute of a feature")]
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    [ApiResponse(System.Net.HttpStatusCode.NotFound, "Specified image does not exist for your organization")]
    [ApiResponse(System.Net.HttpStatusCode.Unauthorized, "You are not authorized to access the specified image")]
    public class GeoFeatureImageRequest : IReturn<System.IO.Stream>
    {
        /// <summary>
        /// The Id of the image to retrieve
        /// </summary>
        [ApiMember(Name = "ImageId", Description = "Id assigned to the image", DataType = "string", IsRequired = true, ParameterType = "path", AllowMultiple = false)]
        public string ImageId { get; set; }
        /// <summary>
        /// An optional flag to signify a thumbnail is desired, if one is available, rather than the whole image.
        /// </summary>
        [ApiMember(Name = "Thumbnail", Description = "Return a thumbnail if available instead of the full image", DataType = "bool", IsRequired = false, ParameterType = "query", AllowMultiple = false)]
        public bool Thumbnail { get; set; }
    }
    /// <summary>
    /// Defines the contract for creating features.
    /// </summary>
    [Route("/features", Verbs = "POST", Summary = "Creates features, returns the feature collection with generated feature IDs")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No such feature type exists")]
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "You are not allowed to add features to a public layer")]
    public class GeoFeatureCreateRequest : IReturn<FeatureCollection>
    {
        /// <summary>
        /// The type of feature to create as specified within the layer catalog.
        /// </summary>
        [ApiMember(Name = "FeatureType", Description = "The feature type as returned by the layer catalog", DataType = "string", IsRequired = true, ParameterType = "query", AllowMultiple = false)]
        public string FeatureType { get; set; }
        /// <summary>
        /// The collection of features to create within a GeoJSON feature collection formatted string.
        /// </summary>
        [ApiMember(Name = "FeatureCollection", Description = "The features as a GeoJSON feature collection that is to be created", DataType = "Geo.IO.GeoJson.FeatureCollection", IsRequired = true, ParameterType = "body", AllowMultiple = false)]
        public FeatureCollection FeatureCollection { get; set; }
    }
    /// <summary>
    /// Defines the contract updating features.
    /// </summary>
    [Route("/features", Verbs = "PUT", Summary = "Updates features, and returns the Updated feature collection")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No such feature type exists")]
    [ApiResponse(System.Net.HttpStatusCode.BadRequest, "No feature with specified id exists")]
    [ApiResponse(System.Net.HttpStatusCode.Forbidden, "You are not allowed to update features in a public layer")]
    public class GeoFeatureUpdateRequest : IReturn<FeatureCollection>
    {
        /// <summary>
        /// The collection of feature updates to perform.
        /// </summary>
        [ApiMember(Name = "FeatureCollection", Description = "The features as GeoJSON to update", DataType = "Geo.IO.GeoJson.FeatureCollection", IsRequired = true, ParameterType = "body", AllowMultiple = false)]
        public FeatureCollection FeatureCollection { get; set; }
    }
    #endregion
    #endregion
}
