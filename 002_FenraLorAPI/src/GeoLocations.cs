using System.Net;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;
using Geo.IO.GeoJson;

namespace FenraLor.API
{
    #region GeoLocationsRequest

    /// <summary>
    /// Returns a collection of organizational locations.
    /// </summary>
    /// <remarks>
    /// This operation returns a collection of the caller's organization locations
    /// </remarks>
    [Route("/locations", Verbs = "GET", Summary = "Returns all organization locations")]
    [ApiResponse(HttpStatusCode.OK, "Locations successfully retrieved")]
    public class GeoLocationsRequest : GeoPagedRequest<GeoLocations>
    {
        /// <summary>
        /// Filter the list of locations by project ID
        /// </summary>
        [ApiMember(Name = "ProjectId", Description = "Filter by the specified Project Id", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string ProjectId { get; set; } 
    }
    #endregion

    #region GeoLocationCreateRequest

    /// <summary>
    /// Create a location
    /// </summary>
    [Route("/locations", Verbs = "POST", Summary = "Creates a location")]
    [ApiResponse(HttpStatusCode.Created, "The location has been created successfully")]
    [ApiResponse(HttpStatusCode.BadRequest, "Required attributes missing")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid Geometry")]
    public class GeoLocationCreateRequest : IReturn<GeoLocation>
    {
        /// <summary>
        /// Required location properties(as created using http://geojson.io/ )
        /// </summary>
        /// <example>
        /// {
        ///    "type": "Polygon",
        ///    "coordinates": [
        ///        [
        ///            [
        ///                -94.07470703125,
        ///                29.74422785025813
        ///            ],
        ///            [
        ///                -94.3646240234375,
        ///                29.65281562333139
        ///            ],
        ///            [
        ///                -94.2913818359375,
        ///                29.986737965927
        ///            ],
        ///            [
        ///                -94.07470703125,
        ///                29.74422785025813
        ///            ]
        ///        ]
        ///    ],
        ///    "properties": {
        ///          "name":"house",
        ///          "style":"1"
        ///    }
        /// }
        /// </example>
        /// <remarks>Required attributes: name and style</remarks>
        [ApiMember(Name = "Feature", IsRequired = true, ParameterType = "body", Description = "The location as GeoJSON that is to be created.  Required properties: \"name\" and \"style\" <br> See GeoJSON http://geojson.org/ <br> Create using http://geojson.io/")]
        public Feature GeoJSON { get; set; }
    }
    #endregion

    #region GeoLocationRequest

    /// <summary>
    /// Returns the specified location.
    /// </summary>
    /// <remarks>
    /// This operation returns a single location identified by its location Id.
    /// </remarks>
    /// <example>
    /// /locations/56878806cb8d2a2f8712c063
    /// </example>
    [Route("/locations/{id}", Verbs = "GET", Summary = "Fetches a location")]
    [ApiResponse(HttpStatusCode.OK, "Location successfully retrieved")]
    [ApiResponse(HttpStatusCode.NotFound, "The location was not found")]
    public class GeoLocationRequest : IReturn<GeoLocation>
    {
        /// <summary>
        /// Unique location Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the location", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; } 
    }
    #endregion

    #region GeoLocationUpdateRequest

    /// <summary>
    /// Update an existing location
    /// </summary>
    [Route("/locations/{id}", Verbs = "PUT", Summary = "Updates a location")]
    [ApiResponse(HttpStatusCode.OK, "The location has been updated successfully")]
    [ApiResponse(HttpStatusCode.NotFound, "The location was not found")]
    [ApiResponse(HttpStatusCode.BadRequest, "Required attributes missing")]
    [ApiResponse(HttpStatusCode.BadRequest, "Invalid Geometry")]
    public class GeoLocationUpdateRequest : IReturn<GeoLocation>
    {
        /// <summary>
        /// Unique location Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the location", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }

        /// <summary>
        /// Required location properties(as created using http://geojson.io/ )
        /// </summary>
        /// <example>
        /// {
        ///    "type": "Polygon",
        ///    "coordinates": [
        ///        [
        ///            [
        ///                -94.07470703125,
        ///                29.74422785025813
        ///            ],
        ///            [
        ///                -94.3646240234375,
        ///                29.65281562333139
        ///            ],
        ///            [
        ///                -94.2913818359375,
        ///                29.986737965927
        ///            ],
        ///            [
        ///                -94.07470703125,
        ///                29.74422785025813
        ///            ]
        ///        ]
        ///    ],
        ///    "properties": {
        ///          "name":"house",
        ///          "style":"1"
        ///    }
        /// }
        /// </example>
        /// <remarks>Required attributes: name and style</remarks>
        [ApiMember(Name = "GeoJSON", Description = "The location as GeoJSON that is to be updated.Required properties: \"name\" and \"style\" <br> See GeoJSON http://geojson.org/ <br> Create using http://geojson.io/", DataType = "Geo.IO.GeoJson.Feature", IsRequired = true, ParameterType = "body")]
        public Feature GeoJSON { get; set; }
    }
    #endregion

    #region GeoLocationDeleteRequest

    /// <summary>
    /// Delete a location from the database
    /// </summary>
    [Route("/locations/{id}", Verbs = "DELETE", Summary = "Deletes a location")]
    [ApiResponse(HttpStatusCode.OK, "The location has been deleted successfully")]
    [ApiResponse(HttpStatusCode.NotFound, "The location was not found")]
    public class GeoLocationDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The ID of the location (this is NOT its name)
        /// </summary>
        [ApiMember(Name = "Id", Description = "Unique identifier of the location", DataType = "string", IsRequired = true, ParameterType = "path")]
        public string Id { get; set; }
    }
    #endregion
}
