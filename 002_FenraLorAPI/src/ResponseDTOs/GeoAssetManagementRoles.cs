/*
 * Holds only a list of role identifier strings, under the lowercase name roleIds.
 */
using System.Collections.Generic;

namespace FenraLor.API.ResponseDTOs
{
    public class GeoAssetManagementRoles
    {
        public IEnumerable<string> roleIds { get; set; }
    }
}
