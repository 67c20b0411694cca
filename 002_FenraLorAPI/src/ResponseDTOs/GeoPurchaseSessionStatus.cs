/*
 * Status of a purchase session: its id and whether it has completed, succeeded or been cancelled.
 */
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "purchase_session_status", Namespace = "http://api.geodata.example/licensing_data")]
    public class GeoPurchaseSessionStatus
    {
        [DataMember(Name = "session_id", Order = 1)]
        public string SessionId { get; set; }

        [DataMember(Name = "has_completed", Order = 2)]
        public bool HasCompleted { get; set; }

        [DataMember(Name = "was_success", Order = 3)]
        public bool WasSuccess { get; set; }

        [DataMember(Name = "was_cancelled", Order = 4)]
        public bool WasCancelled { get; set; }

        /// <summary>
        /// Left out when null, so the key appears only when there is an activation code error to
        /// report.
        /// </summary>
        [DataMember(Name = "activation_code_error", Order = 5,  EmitDefaultValue = false)]
        public string ActivationCodeError { get; set; }
    }
}
