/*
 * Wraps a set of relationships with a total count and resource links.
 */
using System.Collections.Generic;
using System.Web;
using FenraLor.API.Common.Base;

namespace FenraLor.API.RequestDTOs
{
    public class RelationshipCollection : IGeoLinkResource
    {
        public RelationshipCollection()
        {
            // Starts Links as an empty array, so a new instance has an empty link list rather than
            // null.
            Links = new GeoLink[] { };
        }

        public IEnumerable<Relationship> Relationships { get; set; }

        /// <summary>
        /// Set separately; it is not computed from Relationships here.
        /// </summary>
        public int Total { get; set; }

        public IEnumerable<GeoLink> Links { get; set; }
    }
}
