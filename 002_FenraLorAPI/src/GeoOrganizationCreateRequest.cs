/*
 * Request DTO for POST /organizations that returns the created GeoOrganization. All four inputs
 * are query parameters: EmailAddress and Name are required, while ExternalId and Locale are
 * optional and stay null when absent. The documented 403 covers a caller who already belongs to
 * another organization.
 */
using System.Net;
using ServiceStack.ServiceHost;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API
{
    [ApiResponse(HttpStatusCode.Forbidden, "The caller is a member of another organization")]
    [ApiResponse(HttpStatusCode.Created, "The organization has been created successfully")]
    [Route("/organizations", "POST", Summary = "Creates a new organization")]
    public class GeoOrganizationCreateRequest : IReturn<GeoOrganization>
    {
        [ApiMember(Name = "EmailAddress", Description = "The email address of the organization creator", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string EmailAddress { get; set; }

        [ApiMember(Name = "Name", Description = "The name of the organization", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Passed through as given; this type does not validate or parse it.
        /// </summary>
        [ApiMember(Name = "ExternalId", Description = "An external identifier for this organization, perhaps used in an external system", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ExternalId { get; set; }

        /// <summary>
        /// The default locale for the new organization; null when not supplied.
        /// </summary>
        [ApiMember(Name = "Locale", Description = "Set to the new default locale", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Locale { get; set; }
    }
}
