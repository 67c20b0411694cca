/*
 * Describes one typed relationship between two resources, keeping start, end and properties as
 * untyped JSON objects.
 */
using Newtonsoft.Json.Linq;

namespace FenraLor.API.RequestDTOs
{
    public class Relationship
    {
        public JObject Properties { get; set; }
        public JObject StartResource { get; set; }
        public JObject EndResource { get; set; }
        public string Type { get; set; }
    }
}
