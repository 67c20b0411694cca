/*
 * Pins the wire contracts of the API types. Request and response DTOs go through
 * ServiceStack.Text's JsonSerializer and must appear under their wire names and come back equal.
 * Every route variable of every RouteAttribute in the API assembly must bind to a public property
 * of its type. Template types must survive a DataContractSerializer round trip. The three facts
 * share no state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using FenraLor.API;
using FenraLor.API.RequestDTOs;
using FenraLor.API.ResponseDTOs;
using FenraLor.API.Template;
using FenraLor.API.Template.Rule;
using Newtonsoft.Json.Linq;
using ServiceStack.ServiceHost;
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
            // The JSON must carry the snake-case wire names, not the C# property names, and
            // reading it back must restore the project id and the nested layer's feature id.
            var requestJson = JsonSerializer.SerializeToString(request);
            Assert.Contains("\"feature_layers\":[", requestJson);
            Assert.Contains("\"mark_as_exported\":true", requestJson);
            var export = JsonSerializer.DeserializeFromString<GeoExportRequest>(requestJson).GeoExport;
            Assert.Equal("p1", export.ProjectId);
            Assert.Equal("trees.4", export.FeatureLayers.Single().FeatureIDs.Single());

            // GeoExportJobs is indexed by a string key and travels as a JSON object keyed by that
            // string. The tar link goes out under the name "taglink", as the assertion pins it,
            // and the export scope must survive the round trip.
            var jobs = new GeoExportJobs { ["u1"] = new GeoExportJob { TarLink = "t.tar", ExportScope = GeoExportScope.UnExported } };
            var jobsJson = JsonSerializer.SerializeToString(jobs);
            Assert.Contains("\"u1\":{", jobsJson);
            Assert.Contains("\"taglink\":\"t.tar\"", jobsJson);
            var job = JsonSerializer.DeserializeFromString<GeoExportJobs>(jobsJson)["u1"];
            Assert.Equal("t.tar", job.TarLink);
            Assert.Equal(GeoExportScope.UnExported, job.ExportScope);

            // The collection enumerates its Features in order. Links is an empty collection, not
            // null, when it is never set.
            var collection = new GeoFeatureCollection { Total = 2, Features = new[] { JObject.Parse("{\"id\":\"a.1\"}"), JObject.Parse("{\"id\":\"a.2\"}") } };
            var ids = new List<string>();
            foreach (var feature in collection) ids.Add((string)feature["id"]);
            Assert.Equal(new[] { "a.1", "a.2" }, ids);
            Assert.Empty(collection.Links);

            // A flag absent from the JSON stays null rather than becoming false.
            Assert.Null(JsonSerializer.DeserializeFromString<GeoOrganizationUpdateRequest>("{\"Name\":\"n\"}").IsMetricUnitSystem);
        }

        [Fact]
        public void RequestsBindEveryRouteVariableAndDeclareTheirResponse()
        {
            // The pattern captures each {Name} or {Name*} segment without the braces or the
            // trailing wildcard star. For "/maps/{Id}/{Path*}" it yields Id and Path, and each
            // must match a public instance property, ignoring case. The failure message names the
            // type and the route.
            foreach (var type in typeof(GeoMapcacheRequest).Assembly.GetTypes())
                foreach (var route in type.GetCustomAttributes<RouteAttribute>())
                    foreach (Match variable in Regex.Matches(route.Path, "{([^}*]+)\\*?}"))
                        Assert.True(type.GetProperty(variable.Groups[1].Value, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null,
                            type.Name + " " + route.Path);

            // The request must declare GeoMapCache as its response type through IReturn<T>.
            Assert.True(typeof(IReturn<GeoMapCache>).IsAssignableFrom(typeof(GeoMapcacheFromLocationRequest)));
        }

        [Fact]
        public void TemplatesWriteAndReadThroughTheDataContractSerializer()
        {
            // Writes the value into memory and reads it back with the same serializer. The stream
            // is rewound first because ReadObject starts at the current position, which after
            // writing is the end.
            T RoundTrip<T>(T value)
            {
                var serializer = new DataContractSerializer(typeof(T));
                var stream = new MemoryStream();
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }

            var template = RoundTrip(new TemplateModel { Name = "trees", GeometryType = GeometryType.Point, PublishedStatus = PublishedStatus.Draft });
            // Members left unset come back with their defaults: false, 0.0 and false.
            Assert.Equal(("trees", false, 0.0, false), (template.Name, template.GeometryCollectionRequired, template.AccuracyLimit, template.AllowOverrideForAccuracyLimit));

            var date = RoundTrip(new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsEarlierThan, DaysAgoComparisonValue = 3 });
            // A sub-condition given only a days-ago value keeps ComparisonValue null after the
            // round trip.
            Assert.Equal((null, 3), (date.ComparisonValue, date.DaysAgoComparisonValue));
        }
    }
}
