/*
 * Builds sample inputs, runs each through a small validator, prints every failure, and then parses
 * one GeoJSON feature with ServiceStack.Text. The three nested validators only attach the API's
 * own validators to one property each, so the outcome comes from FieldCollectionValidator,
 * RuleModelValidator, BBoxValidator and IsQualifiedFeatureIdCollection. Print writes the property
 * name, message and error code of each failure.
 */
using System;
using FenraLor.API;
using FenraLor.API.Base;
using FenraLor.API.RequestDTOs;
using FenraLor.API.Template;
using FenraLor.API.Template.Rule;
using FenraLor.API.Template.Validation;
using FluentValidation;
using FluentValidation.Results;
using ServiceStack.Text;

namespace FenraLorExample
{
    /// <summary>
    /// Does an API host's part once: validates a template for PUT, a map-cache job's geometry and an
    /// export's layer features, then decodes a v2 GeoJSON feature.
    /// </summary>
    internal static class Program
    {
        private class TemplateValidator : AbstractValidator<TemplateModel>
        {
            public TemplateValidator()
            {
                // Fields goes to FieldCollectionValidator as a whole array, while Rules is checked
                // element by element, so failures from the rules carry property names that start
                // with an index such as Rules[0].
                RuleFor(t => t.Fields).SetValidator(new FieldCollectionValidator());
                RuleForEach(t => t.Rules).SetValidator(new RuleModelValidator());
            }
        }

        private class MapCacheJobValidator : AbstractValidator<GeoMapCacheJob>
        {
            public MapCacheJobValidator()
            {
                RuleFor(j => j.Geometry).SetValidator(new BBoxValidator());
            }
        }

        private class LayerFeaturesValidator : AbstractValidator<LayerFeatures>
        {
            public LayerFeaturesValidator()
            {
                RuleFor(l => l.FeatureIDs).SetValidator(new IsQualifiedFeatureIdCollection());
            }
        }

        private static void Main()
        {
            // The text field's default "white oak" has 9 characters against a Length of 4, which
            // breaks the shown TextFieldModelValidator rule that a default must satisfy
            // value.Length <= Length.
            var template = new TemplateModel
            {
                Fields = new FieldModelBase[]
                {
                    new TextFieldModel { Uuid = Guid.NewGuid(), Name = "species", Length = 4, DefaultValue = "white oak" },
                    new NumberFieldModel { Uuid = Guid.NewGuid(), Name = "height", Scale = 1, Minimum = 0, Maximum = 80, DefaultValue = 12.5 }
                },
                Rules = new[]
                {
                    new RuleModel { Conditions = new RuleConditionBase[] { new TextRuleCondition { Operator = TextRuleConditionOperator.IsEqualTo } } }
                }
            };
            // IncludeRuleSets("PUT") on its own would run only the PUT set;
            // IncludeRulesNotInRuleSet adds the rules defined outside any set.
            Print("template (PUT)", new TemplateValidator().Validate(template, o => o.IncludeRuleSets("PUT").IncludeRulesNotInRuleSet()));
            Print("map cache job", new MapCacheJobValidator().Validate(new GeoMapCacheJob { Geometry = "POLYGON((0 0, 10 0, 10 10, 0 0))" }));
            // Both ids pass IsValidFeatureId: in "trees.12" the period is at index 5 and "12"
            // parses as a plain integer, whereas ".12" or "trees.x" would fail that check.
            Print("export layer", new LayerFeaturesValidator().Validate(new LayerFeatures { LayerName = "ws:trees", FeatureIDs = new[] { "trees.12", "roads.3" } }));

            var feature = JsonSerializer.DeserializeFromString<GeoJsonFeature>(
                "{\"type\":\"feature\",\"id\":\"trees.12\",\"geometry\":{\"type\":\"point\",\"coordinates\":[171.5,-43.2,12.5]},\"properties\":{\"created\":\"2015-06-12T03:08:49Z\"}}");
            Console.WriteLine($"feature {feature.id}: {feature.geometry.type} [{string.Join(", ", (double[])feature.geometry.coordinates)}], created {feature.properties["created"]}");
        }

        private static void Print(string what, ValidationResult result)
        {
            Console.WriteLine($"{what}: {(result.IsValid ? "valid" : "invalid")}");
            foreach (var error in result.Errors)
                Console.WriteLine($"  {error.PropertyName}: {error.ErrorMessage} ({error.ErrorCode})");
        }
    }
}
