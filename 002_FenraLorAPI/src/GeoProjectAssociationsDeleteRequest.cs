using System.Collections.Generic;
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    #region GeoProjectAssociationsDeleteRequest

    /// <summary>
    /// Deletes a list of Associations from a Project
    /// </summary>
    [Route("/projects/{projectId}/associations", Verbs = "DELETE", Summary = "Removes a (collection of) associations from the specified Project")]
    [ApiResponse(HttpStatusCode.NotFound, "Specified Project does not exist")]
    public class GeoProjectAssociationsDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Unique identifier of the Project resource, e.g. 28a71bd2-b18d-4c6b-b5b4-2bec788ffacd_<KEY>
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Unique identifier of the Project resource", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string ProjectId { get; set; }

        /// <summary>
        /// Resource IDs of the assets to remove from the project.
        /// </summary>
        [ApiMember(Name = "ResourceGlobalIds", Description = "Collection of resource Ids to remove from the project", DataType = "IEnumerable<string>", IsRequired = true, ParameterType = "body")]
        public IEnumerable<string> ResourceGlobalIds { get; set; } 
    }
    #endregion
}
