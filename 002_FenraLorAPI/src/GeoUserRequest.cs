/*
 * Request DTO for GET /users/{Id} with no members of its own. The {Id} segment binds to the id
 * supplied by GeoResourceRequest, and the reply is a GeoUser.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.NotFound, "No user exists with given id")]
    [Route("/users/{Id}", "GET", Summary = "Returns the specified user")]
    public class GeoUserRequest : GeoResourceRequest<GeoUser>
    {
    }
}
