using System;
using System.Collections.Generic;
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    #region RelationshipCreate

    /// <summary>
    /// Creates an association between resources
    /// </summary>
    [Route("/relationships", Verbs = "POST", Summary = "Create an association between resources")]
    [ApiResponse(HttpStatusCode.BadRequest, "Malformed relationship definition")]
    public class RelationshipCreate : IReturn<RequestDTOs.RelationshipCollection>
    {
        /// <summary>
        /// Relationship object consisting of origin/destination entity IDs and an relationship type.
        /// </summary>
        [ApiMember(Name = "Relationship", Description = "Creates a relationship between two InSphere resources", DataType = "Relationship", IsRequired = true, ParameterType = "body")]
        public RequestDTOs.Relationship Relationship { get; set; } 
    }
    #endregion

    #region RelationshipUpdate

    /// <summary>
    /// Updates an existing relationships between two nodes 
    /// </summary>
    [Route("/relationships", Verbs = "PUT", Summary = "Updates an association between resources")]
    public class RelationshipUpdate : IReturn<RequestDTOs.RelationshipCollection>
    {
        /// <summary>
        /// Relationship object to be updated - consisting of <b>origin/destination entity IDs</b> and <b>NEW relationship type</b>.<br/>
        /// The old relationship type is not required.
        /// </summary>
        [ApiMember(Name = "Relationship", Description = "Updates a relationship between two InSphere resources", DataType = "Relationship", IsRequired = true, ParameterType = "body")]
        public RequestDTOs.Relationship Relationship { get; set; } 
    }
    #endregion

    #region RelationshipDelete

    /// <summary>
    /// Deletes a specific relationship between and origin and destination entity
    /// </summary>
    [Route("/relationships", Verbs = "DELETE", Summary = "Delete an association between resources")]
    public class RelationshipDelete : IReturnVoid
    {
        /// <summary>
        /// Relationship object consisting of <i>origin</i>, <i>destination</i> and <i>relationship type</i>.
        /// </summary>
        [ApiMember(Name = "Relationship", Description = "Deletes a relationship between two InSphere resources", DataType = "Relationship", IsRequired = true, ParameterType = "body")]
        public RequestDTOs.Relationship Relationship { get; set; }
    }

    #endregion

    #region RelationshipsGet

    /// <summary>
    /// Queries the graph database for resources (a collection in InSphere is considered a resource) matching the specified criteria.
    /// </summary>
    [Route("/relationships/{id}", Verbs = "GET", Summary = "Performs a resource query against known resources")]
    public class RelationshipsGet : IReturn<RequestDTOs.RelationshipCollection>
    {
        /// <summary>
        /// Resource Id to querying from
        /// </summary>
        [ApiMember(Name = "Id", Description = "The fully qualified resource Id", DataType = "string", IsRequired = true, ParameterType = "path")]
        public String Id { get; set; }

        /// <summary>
        /// Type of relationship to filter by 
        /// </summary>
        [ApiMember(Name = "Type", Description = "Type of relationship, e.g. \"IS_ATTACHED_TO\"", DataType = "string", IsRequired = false, ParameterType = "query")]
        public String Type { get; set; }

        /// <summary>
        /// Resource Type to filter by 
        /// </summary>
        [ApiMember(Name = "OriginResourceType", Description = "Resource Type of origin entity", DataType = "string", IsRequired = false, ParameterType = "query")]
        public String OriginResourceType { get; set; }

        /// <summary>
        /// The legacy attribute name key
        /// </summary>
        [ApiMember(Name = "LANKY", Description = "The legacy attribute name key", DataType = "string", IsRequired = false, ParameterType = "query")]
        public String Lanky { get; set; }
    }
    #endregion

    #region RelationshipTypesGet

    /// <summary>
    /// Returns all the relationship types that are currently available
    /// </summary>
    /// <remarks>
    /// Returns a collection of relationship types (strings)
    /// </remarks>
    [Route("/relationships/types", Verbs = "GET", Summary = "Get all the relationship types available")]
    public class RelationshipTypesGet : IReturn<IEnumerable<string>>
    {
    }
    #endregion
}

namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// Direction of a relationship between two resources
    /// </summary>
    public enum RelationshipDirection
    {
        /// <summary>
        /// Bidirectional is 0, the default for this enum, so a direction that is never set reads as
        /// bidirectional. Numbers sent or stored by value keep their meaning only while these
        /// values stay fixed, so changing them changes what existing data means.
        /// </summary>
        Bidirectional = 0,
        Incomming = 1,
        Outgoing = 2,
    }
}
