/*
 * Request DTO for GET /users that lists the users of the caller's current organization as a paged
 * GeoUsers result.
 */
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [Route("/users", "GET", Summary = "Returns a list of users for the current organization")]
    public class GeoUsersRequest : GeoPagedRequest<GeoUsers>
    {
        /// <summary>
        /// An optional filter; null when it is absent.
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Filter by the specified Project Id", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ProjectId { get; set; }
    }
}
