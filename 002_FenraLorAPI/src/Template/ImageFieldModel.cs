using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

// ReSharper disable once CheckNamespace
namespace FenraLor.API.Template
{

    /// <summary>
    /// Image field; the single flag controls whether more than one image may be attached.
    /// </summary>
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "image")]

    public class ImageFieldModel : FieldModelBase
    {
        
        /// <summary>
        /// Allows a user to select multiple images
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue = false, IsRequired = false, Name="allow_multiple_images")]
        public bool AllowMultipleImages { get; set; }

    }

}
