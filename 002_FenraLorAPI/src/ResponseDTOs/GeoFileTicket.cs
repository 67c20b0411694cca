/*
 * Data contract for a file ticket: an id and expiry, the service it applies to, and optional
 * storage details and credentials. Each optional member sets EmitDefaultValue to false, so a null
 * value is left out of the output entirely instead of being written as null.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Namespace = "http://api.geodata.example/filetickets_data", Name = "ticket")]
    public class GeoFileTicket
    {
        [DataMember(Name = "id", Order = 1)]
        public string Id { get; set; }

        [DataMember(Name = "expires", Order = 2)]
        public DateTime Expires { get; set; }

        /// <summary>
        /// No Order is given here, and DataContractSerializer writes members without an Order
        /// before the ordered ones, so "service" comes ahead of "id".
        /// </summary>
        [DataMember(Name = "service")]
        public string ServiceName { get; set; }

        [DataMember(Name = "endpoint", Order = 4, EmitDefaultValue = false)]
        public string Endpoint { get; set; }

        /// <summary>
        /// Unlike the snake_case keys around it, this one is sent as "AccessKeyId".
        /// </summary>
        [DataMember(Name = "AccessKeyId", Order = 5, EmitDefaultValue = false)]
        public string AccessKeyId { get; set; }

        [DataMember(Name = "secret_access_key", Order = 6, EmitDefaultValue = false)]
        public string SecretAccessKey { get; set; }

        [DataMember(Name = "session_token", Order = 7,  EmitDefaultValue = false)]
        public string SessionToken { get; set; }

        [DataMember(Name = "bucket", Order = 8, EmitDefaultValue = false)]
        public string Bucket { get; set; }

        [DataMember(Name = "path", Order = 9,  EmitDefaultValue = false)]
        public string ServerFilePath { get; set; }

        [DataMember(Name = "file_name", Order = 10,  EmitDefaultValue = false)]
        public string FileName { get; set; }

        [DataMember(Name = "mimetype", Order = 11, EmitDefaultValue = false)]
        public string MimeType { get; set; }

    }

}
