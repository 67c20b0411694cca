/*
 * Declares the GET requests for processing status records: one record by id, and paged lists in
 * general, over file processing, for one file, or for one source resource. Every list request
 * returns GeoProcessStatuses, so they share one response shape and differ only in route and
 * filters. Filters arrive as path or query values and are held as plain strings or a DateTime,
 * with no parsing or checking in these types.
 */
using System;
using System.Net;
using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Single record by id; the only request here that returns one GeoProcessStatus rather than a
    /// page.
    /// </summary>
    [Route("/processingstatus/{id}", "GET", Summary = "Returns the specified processing status")]
    public class GeoProcessingStatusSingleRequest : GeoResourceRequest<GeoProcessStatus>
    { }

    [Route("/processingstatus", "GET", Summary = "List processing status")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid parameter value")]
    [ApiResponse(HttpStatusCode.NotFound, "The user specified does not exist")]
    public class GeoProcessingStatusRequest : GeoPagedRequest<GeoProcessStatuses> 
    {
        /// <summary>
        /// A non-nullable DateTime: if the query omits it, the property keeps DateTime.MinValue, so
        /// the type alone cannot show that the value was missing.
        /// </summary>
        [ApiMember(Name = "StartedAfter", Description = "Start date for status records (yyyy-MM-dd hh:mm:ss)", DataType = "date", IsRequired = true, ParameterType = "query")]
        public DateTime StartedAfter { get; set; }        

        [ApiMember(Name = "UserId", Description = "Unique identifier of the user", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string UserId { get; set; }
        
        /// <summary>
        /// One raw string such as Pending,Failed; this type does no splitting on commas and does
        /// not match the names listed in the description.
        /// </summary>
        [ApiMember(Name = "ProcessStatus", Description = "Comma separated list of process statuses (Pending, InProgress, Stopped, Canceled, Failed, Completed)", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProcessStatus { get; set; }
        
        /// <summary>
        /// Optional here, while the source-scoped request below marks ProcessType as required.
        /// </summary>
        [ApiMember(Name = "ProcessType", Description = "Comma separated list of process types, use FileProcessing or leave empty", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProcessType { get; set; }            
    }

    /// <summary>
    /// Has no ProcessType property, unlike the general list above.
    /// </summary>
    [Route("/files/processingstatus", "GET", Summary = "List processing status for file processing")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid parameter value")]
    [ApiResponse(HttpStatusCode.NotFound, "The user specified does not exist")]
    public class GeoFilesProcessingStatusRequest : GeoPagedRequest<GeoProcessStatuses> 
    {
        /// <summary>
        /// The same DateTime.MinValue default applies when StartedAfter is left out.
        /// </summary>
        [ApiMember(Name = "StartedAfter", Description = "Start date for status records (yyyy-MM-dd hh:mm:ss)", DataType = "date", IsRequired = true, ParameterType = "query")]
        public DateTime StartedAfter { get; set; }        

        [ApiMember(Name = "UserId", Description = "Unique identifier of the user", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string UserId { get; set; }
        
        [ApiMember(Name = "ProcessStatus", Description = "Comma separated list of process statuses (Pending, InProgress, Stopped, Canceled, Failed, Completed)", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProcessStatus { get; set; }
    }

    /// <summary>
    /// Filtered only by the file's Id from the path; it has no date or status filters.
    /// </summary>
    [Route("/files/{id}/processingstatus", "GET", Summary = "List processing status for a file")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid parameter value")]
    [ApiResponse(HttpStatusCode.NotFound, "The user specified does not exist")]
    public class GeoFileProcessingStatusRequest : GeoPagedRequest<GeoProcessStatuses> 
    {
        [ApiMember(Name = "Id", Description = "Unique identifier of the file", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }

    [Route("/processingstatus/sources/{sourceId}", "GET", Summary = "List processing status for a specific resource")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid parameter value")]
    [ApiResponse(HttpStatusCode.NotFound, "The user specified does not exist")]
    public class GeoProcessingStatusSourceRequest : GeoPagedRequest<GeoProcessStatuses> 
    {
        /// <summary>
        /// The {sourceId} placeholder fills SourceId, since ServiceStack matches placeholders to
        /// properties regardless of case.
        /// </summary>
        [ApiMember(Name = "SourceId", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string SourceId { get; set; }
        
        /// <summary>
        /// Required here and sent in the query, not the path.
        /// </summary>
        [ApiMember(Name = "ProcessType", Description = "Filter by process type", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string ProcessType { get; set; }
    }
}
