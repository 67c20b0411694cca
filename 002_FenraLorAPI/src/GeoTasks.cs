using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;
using System.Net;
using ServiceStack.ServiceInterface;

namespace FenraLor.API
{
    #region GeoTasksRequest

    /// <summary>
    /// Return a list of all currently available tasks
    /// </summary>
    [Route("/tasks", Verbs = "GET", Summary = "Gets the list of all GeoTask objects of the Current User's Organization")]
    [ApiResponse(HttpStatusCode.OK, "The tasks hav been retreived successfully")]
    public class GeoTasksGetRequest : GeoPagedRequest<GeoTasks>
    {
        /// <summary>
        /// Filter the list of tasks by project ID
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Filter by the specified Project Id", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProjectId { get; set; } 
    }
    #endregion

    #region GeoTaskRequest

    /// <summary>
    /// Return a single task based on the task ID
    /// </summary>
    [Route("/tasks/{id}", Verbs = "GET", Summary = "Gets a GeoTask object")]
    [ApiResponse(HttpStatusCode.OK, "The task has been retreived successfully")]
    public class GeoTaskGetRequest : GeoResourceRequest<GeoTask> { }
    #endregion

    #region GeoTaskRequest

    /// <summary>
    /// Create a new task
    /// </summary>
    [Route("/tasks", Verbs = "POST", Summary = "Creates a new GeoTask object")]
    [ApiResponse(HttpStatusCode.Created, "The task has been created successfully")]
    [RequiresAnyPermission("TERRAFLEX_DATA_UPDATE")]
    public class GeoTaskCreateRequest : IReturn<GeoTask>
    {
        /// <summary>
        /// The name of the task (no limitations on uniqueness)
        /// </summary>
        [ApiMember(Name = "Name", Description = "The name of the Task. Need not be unique.", DataType = "string", IsRequired = true, ParameterType = "body")]
        public String Name { get; set; } 

        /// <summary>
        /// Notes pertaining to this task
        /// </summary>
        [ApiMember(Name = "Notes", Description = "Notes pertaining to this Task. Can be multi-line.", DataType = "string", IsRequired = false, ParameterType = "body")]
        public String Notes { get; set; } 

        /// <summary>
        /// The collection of Ids of features that belong to this task
        /// </summary>
        [ApiMember(Name = "FeatureIDs", Description = "The collection of 'feature IDs' that are contained in this Task.", DataType = "IEnumerable<string>", IsRequired = true, ParameterType = "body")]
        public IEnumerable<String> FeatureIDs {get;set;}
    }
    #endregion

    #region GeoTaskDeleteRequest

    /// <summary>
    /// Delete a task from the database
    /// </summary>
    [Route("/tasks/{id}", Verbs = "DELETE", Summary = "Deletes a GeoTask object")]
    [ApiResponse(HttpStatusCode.OK, "The task has been deleted successfully")]
    [ApiResponse(HttpStatusCode.BadRequest, "The Task cannot be deleted because it is currently assigned to users")]
    [RequiresAnyPermission("TERRAFLEX_DATA_UPDATE")]
    public class GeoTaskDeleteRequest : IResourceId, IReturnVoid
    {
        /// <summary>
        /// The ID of the task (this is NOT its name)
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
    #endregion

    #region GeoTaskUpdateRequest

    /// <summary>
    /// Update an existing task
    /// </summary>
    [Route("/tasks/{id}", Verbs = "PUT", Summary = "Updates a GeoTask object")]
    [ApiResponse(HttpStatusCode.OK, "The task has been updated successfully")]
    [RequiresAnyPermission("TERRAFLEX_DATA_UPDATE")]
    public class GeoTaskUpdateRequest : GeoResourceRequest<GeoTask>
    {
        /// <summary>
        /// The task's new name (no limitations on uniqueness)
        /// </summary>
        [ApiMember(Name = "Name", Description = "The new name to be given to the Task. Need not be unique.", DataType = "string", IsRequired = false, ParameterType = "body")]
        public String Name { get; set; } 

        /// <summary>
        /// The task's new notes
        /// </summary>
        [ApiMember(Name = "Notes", Description = "The new notes pertaining to this Task. Can be multi-line", DataType = "string", IsRequired = false, ParameterType = "body")]
        public String Notes { get; set; } 

        /// <summary>
        /// The collection of Ids of features that belong to this task
        /// </summary>
        [ApiMember(Name = "FeatureIDs", Description = "The collection of 'feature IDs' that are contained in this Task.", DataType = "IEnumerable<string>", IsRequired = true, ParameterType = "body")]
        public IEnumerable<String> FeatureIDs { get; set; }
    }
    #endregion



    #region GeoTaskUsersGetRequest

    /// <summary>
    /// Return all users that are assigned to a given task
    /// </summary>
    [Route("/tasks/{id}/users", Verbs = "GET", Summary = "Gets the list of users associated (or 'assigned') to this GeoTask object")]
    [ApiResponse(HttpStatusCode.OK, "The list of GeoUsers has been retreived successfully")]
    public class GeoTaskUsersGetRequest : GeoPagedRequest<GeoUsers>, IResourceId
    {
        /// <summary>
        /// The ID of the task
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the Task resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; } 
    }
    #endregion
    #region GeoTaskUsersCreateRequest

    /// <summary>
    /// Assign a collection of users to a given task
    /// </summary>
    [Route("/tasks/{id}/users", Verbs = "PUT", Summary = "Assigns all the listed users to the GeoTask object.")]
    [ApiResponse(HttpStatusCode.OK, "The list of associated Users has been updated successfully")]
    public class GeoTaskUsersCreateRequest : IResourceId , IReturnVoid
    {
        /// <summary>
        /// The task ID
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the Task resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }

        /// <summary>
        /// The collection of user Ids to be associated with the task
        /// </summary>
        [ApiMember(Name = "UserIds", Description = "Collection of GeoUser (global) Ids to associate with the Task", DataType = "IEnumerable<string>", IsRequired = true, ParameterType = "body")]
        public IEnumerable<String> UserIds {get;set;}
    }
    #endregion

    #region GeoTaskUsersDeleteRequest

    /// <summary>
    /// Unassign a list of users from a given task
    /// </summary>
    [Route("/tasks/{id}/users", Verbs = "DELETE", Summary = "Unassigns all the listed users to the GeoTask object")]
    [ApiResponse(HttpStatusCode.OK, "The list of GeoUsers has been retreived successfully")]
    public class GeoTaskUsersDeleteRequest : IResourceId, IReturnVoid
    {
        /// <summary>
        /// The task ID
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the Task resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }

        /// <summary>
        /// The collection of user Ids to be disassociated with the task
        /// </summary>
        [ApiMember(Name = "UserIds", Description = "Collection of User (global) Ids to un-associate with the Task", DataType = "IEnumerable<string>", IsRequired = true, ParameterType = "body")]
        public IEnumerable<String> UserIds { get; set; }
        #endregion
    }
}
