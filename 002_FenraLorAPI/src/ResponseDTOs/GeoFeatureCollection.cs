using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
	/// <summary>
	/// Feature Collection Response class representing the features collection bounding box and surroudning facts and features
	/// </summary>
    [DataContract(Name = "featurecollection", Namespace = "http://api.geodata.example/featurecollection_data")]
    public class GeoFeatureCollection
	{
        /// <summary>
        /// Features Enumerator used to perforup iteration of FeatureCollection, 
        /// or as an easy way to write foreach loops without requiring to access/unpack the "features"
        /// </summary>
        public IEnumerator<JObject> GetEnumerator()
        {
            return Features.GetEnumerator();
        }

        public GeoFeatureCollection()
        {
            // Starts with empty links so serialization writes an empty array instead of null.
            Links = new GeoLink[] {};
        }
        /// <summary>
        /// A list of new links for this feature collection 
        /// including "next"- used to paginate all resources in this feature collection
        /// </summary>
        [DataMember(Name = "links", Order = 1)]
        public IEnumerable<GeoLink> Links { get; set; }
        
        /// <summary>
        /// The total count of all the resources contained in this feature collection
        /// </summary>
        [DataMember(Name = "total", Order = 2)]
        public int Total { get; set; }
        /// <summary>
        /// Type is whatever the producer sets; nothing here fixes its value.
        /// </summary>
        [DataMember(Name = "type", Order = 3)]
        public string Type { get; set; }
        /// <summary>
        /// Features are raw JSON objects, so their shape is not checked here.
        /// </summary>
        [DataMember(Name = "features", Order = 4)]
        public IEnumerable<JObject> Features { get; set; }
    }
}
