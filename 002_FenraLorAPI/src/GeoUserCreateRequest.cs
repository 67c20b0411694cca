/*
 * Request DTO for POST /users that creates an account from an email and a password and returns the
 * new GeoUser. A duplicate email is documented to give 409 Conflict.
 */
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.Conflict, "A user with that email already exists")]
    [Route("/users", "POST", Summary = "Creates a new user account")]
    public class GeoUserCreateRequest : IReturn<GeoUser>
    {
        [ApiMember(Name = "Email", Description = "A valid email address", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Email { get; set; }

        /// <summary>
        /// Required, like Email; both travel as query parameters.
        /// </summary>
        [ApiMember(Name = "Password", Description = "A clear text password", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Password { get; set; }
    }
}
