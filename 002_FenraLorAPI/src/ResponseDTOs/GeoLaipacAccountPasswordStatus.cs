/*
 * Two flags showing whether an account password is set and whether it has been validated; the
 * contract takes its name from the class.
 */
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Namespace = "http://api.geodata.example/laipac_data")]
    public class GeoLaipacAccountPasswordStatus
    {
        [DataMember(Order = 1, Name = "is_set")]
        public bool IsSet { get; set; } 

        [DataMember(Order = 2, Name = "is_validated")]
        public bool IsValidated { get; set; } 
    }
}
