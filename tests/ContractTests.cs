using System.Linq;
using FenraLor.API;
using FenraLor.API.RequestDTOs;
using FenraLor.API.ResponseDTOs;
using Newtonsoft.Json.Linq;
using ServiceStack.Text;
using Xunit;

namespace Tests
{
    public class ContractTests
    {
        [Fact]
        public void RequestAndResponseDtosTravelUnderTheirWireNames()
        {
            var request = new GeoExportRequest
            {
                GeoExport = new GeoExport
                {
                    Name = "trees",
                    ProjectId = "p1",
                    FeatureLayers = new[] { new LayerFeatures { LayerName = "ws:trees", FeatureIDs = new[] { "trees.4" } } },
                    MarkAsExported = true
                }
            };
            var requestJson = JsonSerializer.SerializeToString(request);
            Assert.Contains("\"feature_layers\":[", requestJson);
            Assert.Contains("\"mark_as_exported\":true", requestJson);
            var export = JsonSerializer.DeserializeFromString<GeoExportRequest>(requestJson).GeoExport;
            Assert.Equal("p1", export.ProjectId);
            Assert.Equal("trees.4", export.FeatureLayers.Single().FeatureIDs.Single());

            var jobs = new GeoExportJobs { ["u1"] = new GeoExportJob { TarLink = "t.tar", ExportScope = GeoExportScope.UnExported } };
            var jobsJson = JsonSerializer.SerializeToString(jobs);
            Assert.Contains("\"u1\":{", jobsJson);
            Assert.Contains("\"taglink\":\"t.tar\"", jobsJson);
            var job = JsonSerializer.DeserializeFromString<GeoExportJobs>(jobsJson)["u1"];
            Assert.Equal("t.tar", job.TarLink);
            Assert.Equal(GeoExportScope.UnExported, job.ExportScope);

            var collection = new GeoFeatureCollection { Total = 2, Features = new[] { JObject.Parse("{\"id\":\"a.1\"}"), JObject.Parse("{\"id\":\"a.2\"}") } };
            Assert.Equal(new[] { "a.1", "a.2" }, collection.GetEnumerator().Select(f => (string)f["id"]));
            Assert.Empty(collection.Links);
        }
    }
}
