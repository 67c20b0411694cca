/*
 * Collection contract for projects: each GeoProject item is written as "project", keyed by "uuid".
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [CollectionDataContract(Name = "projects", ItemName = "project", KeyName = "uuid", ValueName = "project",
        Namespace = "http://api.geodata.example/projects_data")]
    public class GeoProjects : GeoResourceList<GeoProject>
    {
    }
}
