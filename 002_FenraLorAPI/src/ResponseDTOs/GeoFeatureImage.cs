using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Class is used an empty placeholder response for requests to and from the client with respect to GetImage service
    /// in order to access the response output stream in the event that data has to be streamed.
    /// </summary>
    [DataContract(Name = "featureimage", Namespace = "http://api.geodata.example/featureimage_data")]
    [GeoResourcePrefixName("featureimage")]

    public class GeoFeatureImage
    {
    }
}
