/*
 * Request DTO with no inputs for GET /auth/currentuser; 401 is documented when the caller is not
 * logged in.
 */
using ServiceStack.ServiceHost;
using System.Net;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.Unauthorized, "Caller is not logged in")]
    [Route("/auth/currentuser", "GET", Summary = "Get the current user")]
    public class GeoUserGetCurrentRequest : IReturn<GeoUser>
    {
    }
}
