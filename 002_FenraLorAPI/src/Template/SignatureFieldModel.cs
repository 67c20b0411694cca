/*
 * Signature field type for templates; it adds nothing to FieldModelBase and only fixes the
 * contract name "signature".
 */
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

// ReSharper disable once CheckNamespace
namespace FenraLor.API.Template
{

    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "signature")]
    
    public class SignatureFieldModel : FieldModelBase
    {
    }

}
