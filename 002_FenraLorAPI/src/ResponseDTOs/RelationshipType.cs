using System;
using System.Runtime.Serialization;

namespace FenraLor.API.ResponseDTOs
{
    #region RelationshipType

    /// <summary>
    /// Class used to serailize relationship types
    /// </summary>
    /// <remarks>The key is the type of relationship, and the value is the count of instances</remarks>
    [DataContract(Name="RelationshipType")]
    public class RelationshipType
    {
        /// <summary>
        /// The type of relationship
        /// </summary>
        [DataMember(Name="Type")]
        private String _type { get; set; }

        /// <summary>
        /// The number of instances in the graph database that utilize this type of relationship
        /// </summary>
        /// <remarks>Essentially, a count</remarks>
        [DataMember(Name="Count")]
        private int _count { get; set; }
    }

    #endregion
}
