/*
 * Text field model holding a length and a default value. Neither member sets Name or
 * EmitDefaultValue, so both are always written under their property names, including a Length of 0
 * and a null default.
 */
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

// ReSharper disable once CheckNamespace
namespace FenraLor.API.Template
{

    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "text")]

    public class TextFieldModel : FieldModelBase
    {
        [DataMember(Order = 1)]
        public int Length { get; set; }

        [DataMember(Order = 2)]
        public string DefaultValue { get; set; }
    }


}
