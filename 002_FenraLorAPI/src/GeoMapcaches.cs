using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;


namespace FenraLor.API
{
    #region GeoMapcacheRequest
    /// <summary>
    /// Submits the map cache job
    /// </summary>
    [Route("/mapcaches", Verbs = "POST", Summary = "Submits a map cache generation job for processing")]
    public class GeoMapcacheRequest : IReturn<GeoMapCache>
    {
        /// <summary>
        /// The Mapcache object containing projectId and Location ID. It is validated that locationId should exist within the projectId provided
        /// </summary>
        [ApiMember(Name = "GeoMapcache", Description = "The object representing an map cache creation request", DataType = "GeoMapcache", IsRequired = true, ParameterType = "body")]
        public RequestDTOs.GeoMapCacheJob GeoMapcache { get; set; }
    }
    #endregion GeoMapcacheRequest

    #region GeoMapcacheJobUpdateRequest
    /// <summary>
    /// Updates the specified map cache job
    /// </summary>
    [Route("/mapcaches/{id}", Verbs = "PUT", Summary = "Updates the specified map cache job")]
    [ApiResponse(HttpStatusCode.NotFound, "No map cache job exists with specified id")]
    public class GeoMapcacheJobUpdateRequest : GeoResourceRequest<GeoMapCache> { }
    #endregion GeoMapcacheJobUpdateRequest

    #region GeoMapcacheJobsRequest
    /// <summary>
    /// Returns the list of requested map cache jobs.
    /// </summary>
    [Route("/mapcaches", Verbs = "GET", Summary = "Returns a list of all requested map cache jobs")]
    [ApiResponse(HttpStatusCode.OK, "Mapcaches successfully retrieved")]
    public class GeoMapcacheJobsRequest : GeoPagedRequest<GeoMapCaches>
    {
        /// <summary>
        /// Filter the map caches collection by a project Id
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Filter by the specified Project Id", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProjectId { get; set; }
    }
    #endregion GeoMapcacheJobsRequest

    #region GeoMapcacheJobRequest
    /// <summary>
    /// Returns the specified map cache job.
    /// </summary>
    [Route("/mapcaches/{id}", Verbs = "GET", Summary = "Returns the specified map cache job")]
    [ApiResponse(HttpStatusCode.NotFound, "No map cache job exists with specified id")]
    public class GeoMapcacheJobRequest : GeoResourceRequest<GeoMapCache> { }
    #endregion GetMapCacheJobRequest

    #region GeoMapcacheDeleteRequest
    /// <summary>
    /// Deletes the map cache
    /// </summary>
    [Route("/mapcaches/{id}", Verbs = "DELETE", Summary = "Deletes the Map cache")]
    [ApiResponse(HttpStatusCode.OK, "The map cache has been deleted successfully")]
    [ApiResponse(HttpStatusCode.NotFound, "The mapcaches was not found")]
    public class GeoMapcacheDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// ServiceStack matches route variables to properties case-insensitively, so this property
        /// is filled from the {id} path segment. Renaming it would leave the value unbound.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the map cache", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
    #endregion GeoMapcacheDeleteRequest

    #region GeoMapcacheFromLocationRequest
    /// <summary>
    /// Returns the map cache job created for specified locationId
    /// </summary>
    [Route("/mapcaches/{locationId}/mapcache", Verbs = "GET", Summary = "Returns the specified map cache job created for this location (locationId)")]
    [ApiResponse(HttpStatusCode.NotFound, "The mapcaches was not found for this location")]
    public class GeoMapcacheFromLocationRequest : IReturn<GeoMapCache>
    {
        /// <summary>
        /// This is filled from the {locationId} segment. The path begins with /mapcaches/, but that
        /// segment holds a location Id, not a map cache Id. The trailing /mapcache segment is what
        /// separates this route from GET /mapcaches/{id}.
        /// </summary>
        [ApiMember(Name = "LocationId", Description = "Location Id for which the map cache is generated", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string LocationId { get; set; }
    }

    #endregion GeoMapcacheFromLocationRequest

    #region GeoMapcacheJobDownloadRequest
    /// <summary>
    /// Request to download a completed map cache job (tile package *.tpk)
    /// </summary>
    /// <remarks>
    /// Returns tile package (file/octet-stream)
    /// </remarks>
    [Route("/mapcaches/{Id}/content", Verbs="GET", Summary = "Returns the specified map cache job.")]
    [ApiResponse(HttpStatusCode.NotFound, "Specified map cache job does not exist for your organization")]
    [ApiResponse(HttpStatusCode.Unauthorized, "You are not authorized to access the specified map cache job")]
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is not associated with any organization")]
    public class GeoMapcacheJobDownloadRequest : IReturn<System.IO.Stream>, IResourceId
    {
        /// <summary>
        /// The route spells the segment {Id}, and binding ignores case. IResourceId lets shared
        /// code read this Id without knowing the concrete request type.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the map cache", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    } 
    #endregion GeoMapcacheJobDownloadRequest
}
