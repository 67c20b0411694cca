/*
 * Declares the tag requests: paged lists of all tags, of one resource's tags and of tags matching
 * search text, plus one tag by id, create and delete. RequiresAnyPermission guards create and
 * delete, so the caller needs at least one listed permission. Delete's list adds
 * TERRAFLEX_DATA_UPDATE, which create's lacks. Every list returns the same GeoTags shape.
 */
using System.Net;
using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;

namespace FenraLor.API
{
    /// <summary>
    /// Unfiltered list; the three list requests differ only in their filter property.
    /// </summary>
    [Route("/tags", "GET", Summary = "Returns a list of tags")]
    public class GeoTagsRequest : GeoPagedRequest<GeoTags>
    {
    }

    /// <summary>
    /// Filters by the resource id in the route, the same kind of id that create attaches a tag to.
    /// </summary>
    [Route("/tags/resources/{ResourceId}", "GET", Summary = "Returns a list of tags for a given resource")]
    public class GeoTagsForResourceRequest : GeoPagedRequest<GeoTags>
    {
        /// <summary>
        /// The unique resourceid to query tags on
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The global id of the resource to tag", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string ResourceId { get; set; }            
    }

    /// <summary>
    /// A GET to /tags/search also fits this pattern, so which request it binds to rests on the
    /// router ranking the literal segment above the variable one.
    /// </summary>
    [Route("/tags/{id}", "GET", Summary = "Returns a specific tag")]
    public class GeoTagRequest: GeoResourceRequest<GeoTag>
    {       
    }

    /// <summary>
    /// Create tag
    /// </summary>
    [Route("/tags", "POST", Summary = "Creates a new tag")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION","EQUIPMENT_MANAGER_BASIC")]    
    public class GeoTagsCreateRequest : IReturn<GeoTag>
    {
        /// <summary>
        /// The unique resource id to be tagged
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The global id of the resource to tag", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string ResourceId { get; set; }

        /// <summary>
        /// The text to be tagged on the given resource id
        /// </summary>
        [ApiMember(Name = "Text", Description = "The text of this tag", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string Text { get; set; }
    }

    /// <summary>
    /// Delete tag
    /// </summary>
    [Route("/tags/{id}", "DELETE", Summary = "Delete the specified tag")]
    [RequiresAnyPermission("DATA_MANAGEMENT", "TERRAFLEX_DATA_COLLECTION", "TERRAFLEX_DATA_UPDATE", "EQUIPMENT_MANAGER_BASIC")]
    [ApiResponse(HttpStatusCode.BadRequest, "A tag with the given id does not exist")]
    public class GeoTagDeleteRequest : IReturnVoid, IResourceId
    {
        /// <summary>
        /// Taken from the {id} segment, which ServiceStack matches to Id regardless of case.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }

    /// <summary>
    /// The text is sent in the query string, for example GET /tags/search?SearchText=road.
    /// </summary>
    [Route("/tags/search", "GET", Summary = "Returns a list of tags matching the provided text")]
    public class GeoTagsSearchRequest : GeoPagedRequest<GeoTags>
    {
        /// <summary>
        /// Substring to search on
        /// </summary>
        [ApiMember(Name = "SearchText", Description = "Text to search tags on", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string SearchText { get; set; }
    }
}
