using FenraLor.API.ResponseDTOs;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using System.Collections.Generic;

namespace FenraLor.API
{
    /// <summary>
    /// Request to list zones on a given zone group id.
    /// </summary>
    [Route("/coordinatesystems/zonegroups/{zoneGroupId}/zones", "GET", Summary = "List all available zones for a given zone group")]
    public class GeoCoordinateSystemZonesRequest : GeoPagedRequest<GeoCoordinateSystemZones>
    {
        /// <summary>
        /// Required zoneGroupId of zones you want returned.
        /// </summary>
        [ApiMember(Name = "ZoneGroupId", Description = "Id of a zone group that we are searching zones for", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string ZoneGroupId { get; set; }
    }
}
