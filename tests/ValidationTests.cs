/*
 * Composes the API's validators into small AbstractValidator classes and runs them on templates,
 * rule conditions, fields, map-cache geometries and export feature ids. Validate selects the rule
 * set named by an HTTP verb together with the rules outside any rule set, so verb-specific rules
 * can be told apart from the rules that always run. Failures are compared as
 * PropertyName:ErrorCode strings in the order the validators report them. Some tests also pin the
 * message text.
 */
using System;
using System.Linq;
using FenraLor.API;
using FenraLor.API.Base;
using FenraLor.API.RequestDTOs;
using FenraLor.API.Template;
using FenraLor.API.Template.Rule;
using FenraLor.API.Template.Validation;
using FluentValidation;
using FluentValidation.Results;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The validators composed as an API host composes them.
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// Fields are checked as one collection, so cross-field rules such as duplicate Uuids can
        /// run. Each rule goes through its own validator, and its failures carry the Rules[i] path
        /// prefix.
        /// </summary>
        private class TemplateValidator : AbstractValidator<TemplateModel>
        {
            public TemplateValidator()
            {
                RuleFor(t => t.Fields).SetValidator(new FieldCollectionValidator());
                RuleForEach(t => t.Rules).SetValidator(new RuleModelValidator());
            }
        }

        /// <summary>
        /// The flag is handed to the collection validator and decides whether bare numeric ids
        /// without a layer prefix are accepted.
        /// </summary>
        private class LayerFeaturesValidator : AbstractValidator<LayerFeatures>
        {
            public LayerFeaturesValidator(bool allowUnqualifiedFeatureIds = false)
            {
                RuleFor(l => l.FeatureIDs).SetValidator(new IsQualifiedFeatureIdCollection(allowUnqualifiedFeatureIds: allowUnqualifiedFeatureIds));
            }
        }

        private class MapCacheJobValidator : AbstractValidator<GeoMapCacheJob>
        {
            public MapCacheJobValidator()
            {
                RuleFor(j => j.Geometry).SetValidator(new BBoxValidator());
            }
        }

        /// <summary>
        /// Rules in the rule set named by the verb run along with every rule outside a rule set.
        /// With "GET" no verb-specific set matches, so only the latter run. The verb defaults to
        /// PUT.
        /// </summary>
        private static ValidationResult Validate(TemplateModel template, string verb = "PUT")
        {
            return new TemplateValidator().Validate(template, o => o.IncludeRuleSets(verb).IncludeRulesNotInRuleSet());
        }

        private static TemplateModel WithConditions(params RuleConditionBase[] conditions)
        {
            // An empty field array keeps the field collection rules quiet, so only the condition
            // failures show.
            return new TemplateModel { Fields = new FieldModelBase[0], Rules = new[] { new RuleModel { Conditions = conditions } } };
        }

        private static TemplateModel WithFields(params FieldModelBase[] fields)
        {
            return new TemplateModel { Fields = fields };
        }

        /// <summary>
        /// Joins each failure's property path and error code; a rule that sets no code gives, for
        /// example, "Uuid:".
        /// </summary>
        private static string[] Failures(ValidationResult result)
        {
            return result.Errors.Select(e => e.PropertyName + ":" + e.ErrorCode).ToArray();
        }

        [Fact]
        public void RuleConditionsMissingTheirValuesFailOnPutAndPostOnly()
        {
            // These operators compare against a value, but none is given. The text condition lacks
            // ComparisonValues and the number sub-condition lacks ComparisonValue. The date
            // sub-condition lacks both its date and its days-ago value, so it fails twice.
            var template = WithConditions(
                new TextRuleCondition { Operator = TextRuleConditionOperator.IsEqualTo },
                new NumberRuleCondition { SubConditions = new[] { new NumberRuleSubCondition { Operator = NumberRuleConditionOperator.IsLessThan } } },
                new DateRuleCondition { SubConditions = new[] { new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsLaterThan } } });

            var expected = new[]
            {
                "Rules[0].Conditions[0].ComparisonValues:NotNullValidator",
                "Rules[0].Conditions[1].SubConditions[0].ComparisonValue:NotNullValidator",
                "Rules[0].Conditions[2].SubConditions[0].ComparisonValue:NotNullValidator",
                "Rules[0].Conditions[2].SubConditions[0].DaysAgoComparisonValue:NotNullValidator"
            };
            Assert.Equal(expected, Failures(Validate(template, "PUT")));
            Assert.Equal(expected, Failures(Validate(template, "POST")));
            // The value-required rules exist only in the PUT and POST rule sets, so GET passes.
            Assert.True(Validate(template, "GET").IsValid);
        }

        [Fact]
        public void AnsweredOperatorsAndGivenValuesSatisfyTheConditions()
        {
            // IsAnswered needs no value. A date comparison needs only one of ComparisonValue or
            // DaysAgoComparisonValue, and 0 days ago is allowed. A choice condition with
            // IsHasAnyOf and no values also passes.
            var template = WithConditions(
                new TextRuleCondition { Operator = TextRuleConditionOperator.IsAnswered },
                new TextRuleCondition { Operator = TextRuleConditionOperator.IsNotEqualTo, ComparisonValues = new[] { "oak" } },
                new NumberRuleCondition { SubConditions = new[] { new NumberRuleSubCondition { Operator = NumberRuleConditionOperator.IsAnswered } } },
                new DateRuleCondition
                {
                    SubConditions = new[]
                    {
                        new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsAnswered },
                        new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsEqualTo, ComparisonValue = new DateTime(2020, 1, 1) },
                        new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsEarlierThan, DaysAgoComparisonValue = 0 }
                    }
                },
                new ChoiceRuleCondition { Operator = ChoiceRuleConditionOperator.IsHasAnyOf });
            Assert.True(Validate(template).IsValid);
        }

        [Fact]
        public void NegativeDaysAgoFails()
        {
            var template = WithConditions(new DateRuleCondition
            {
                SubConditions = new[] { new DateRuleSubCondition { Operator = DateRuleConditionOperator.IsEqualTo, DaysAgoComparisonValue = -1 } }
            });
            // Days ago must be zero or more, so -1 fails the greater-than-or-equal rule.
            Assert.Equal(new[] { "Rules[0].Conditions[0].SubConditions[0].DaysAgoComparisonValue:GreaterThanOrEqualValidator" }, Failures(Validate(template)));
        }

        [Fact]
        public void EachFieldGoesThroughItsValidatorAndTheFailuresAreGathered()
        {
            var uuid = Guid.NewGuid();
            // Two fields share a Uuid. The text default "white oak" has 9 characters against a
            // Length of 3. The number default 12 exceeds the maximum 10. The choice item "birch"
            // has 5 characters against 3, while "ash" fits. The date field raises nothing.
            var result = Validate(WithFields(
                new TextFieldModel { Uuid = uuid, Length = 3, DefaultValue = "white oak" },
                new NumberFieldModel { Uuid = uuid, Scale = 1, Minimum = 0, Maximum = 10, DefaultValue = 12 },
                new ChoiceFieldModel { Uuid = Guid.NewGuid(), Length = 3, Values = new[] { new ChoiceItem { Text = "ash" }, new ChoiceItem { Text = "birch" } } },
                new DateFieldModel { Uuid = Guid.NewGuid() }));

            // The duplicate is reported first, with no error code. Property names are relative to
            // the failing field, without a Fields[i] prefix, and the number bound failure has no
            // property name at all.
            Assert.Equal(new[] { "Uuid:", "DefaultValue:PredicateValidator", ":LessThanOrEqualValidator", "Values[1]:PredicateValidator" }, Failures(result));
            Assert.Equal("Duplicate fields", result.Errors[0].ErrorMessage);
        }

        [Fact]
        public void FieldCollectionRules()
        {
            // Null Fields fails with the NotEmptyValidator code and its standard message, yet an
            // empty array passes. A text field needs a Length above zero.
            var missing = Validate(new TemplateModel());
            Assert.Equal(new[] { "Fields:NotEmptyValidator" }, Failures(missing));
            Assert.Equal("'Fields' must not be empty.", missing.Errors[0].ErrorMessage);

            Assert.True(Validate(WithFields()).IsValid);
            Assert.Equal(new[] { "Length:GreaterThanValidator" }, Failures(Validate(WithFields(new TextFieldModel { Length = 0 }))));
        }

        [Fact]
        public void NumberBoundsAreComparedRoundedToScale()
        {
            // Scale 2 rounds the minimum 1.004 and the default 1.001 to 1.00, which equals the
            // maximum 1.0, so nothing is out of range.
            Assert.True(Validate(WithFields(new NumberFieldModel { Scale = 2, Minimum = 1.004, Maximum = 1.0, DefaultValue = 1.001 })).IsValid);
            // Both sides of the bounds pair report a reversed minimum and maximum.
            Assert.Equal(new[] { ":LessThanOrEqualValidator", ":GreaterThanOrEqualValidator" },
                Failures(Validate(WithFields(new NumberFieldModel { Scale = 2, Minimum = 1.01, Maximum = 1.0 }))));
            // With Scale 0 the default 4.4 falls below the minimum 5.
            Assert.Equal(new[] { ":GreaterThanOrEqualValidator" },
                Failures(Validate(WithFields(new NumberFieldModel { Scale = 0, Minimum = 5, DefaultValue = 4.4 }))));
            // Without a Scale, the missing scale is the only failure.
            Assert.Equal(new[] { "Scale:NotNullValidator" }, Failures(Validate(WithFields(new NumberFieldModel { Minimum = 1, Maximum = 2, DefaultValue = 1 }))));
        }

        [Fact]
        public void MeasuringDevicesRejectTheirNumberTypesOnce()
        {
            // Each number field gets a fresh Uuid so the duplicate rule stays quiet.
            FieldModelBase Number(MeasuringDeviceType device, NumberType type) => new NumberFieldModel { Uuid = Guid.NewGuid(), MeasuringDevice = device, NumberType = type };

            var result = Validate(WithFields(
                Number(MeasuringDeviceType.MEASURING_DEVICE_TYPE_ATS, NumberType.Length),
                Number(MeasuringDeviceType.MEASURING_DEVICE_TYPE_ETS, NumberType.Angle),
                Number(MeasuringDeviceType.MEASURING_DEVICE_TYPE_ATS, NumberType.Angle),
                Number(MeasuringDeviceType.BrimetoLaserRangeFinder, NumberType.Length)));
            // Two of the four device and number-type pairings are refused, each with a single
            // NotEqualValidator failure; the second failure's message names Angle.
            Assert.Equal(new[] { "NumberType:NotEqualValidator", "NumberType:NotEqualValidator" }, Failures(result));
            Assert.Equal("'Number Type' must not be equal to 'Angle'.", result.Errors[1].ErrorMessage);
        }

        [Fact]
        public void MapCacheGeometryMustBeEmptyOrAWktPolygon()
        {
            var validator = new MapCacheJobValidator();
            // A null geometry, an empty string and a closed POLYGON all pass.
            Assert.True(validator.Validate(new GeoMapCacheJob()).IsValid);
            Assert.True(validator.Validate(new GeoMapCacheJob { Geometry = "" }).IsValid);
            Assert.True(validator.Validate(new GeoMapCacheJob { Geometry = "POLYGON((0 0, 10 0, 10 10, 0 0))" }).IsValid);

            // A point, a multipolygon and an unterminated polygon each give exactly one failure
            // with this message and code.
            foreach (var geometry in new[] { "POINT(1 2)", "MULTIPOLYGON(((0 0, 10 0, 10 10, 0 0)))", "POLYGON((0 0, 10 0" })
            {
                var error = validator.Validate(new GeoMapCacheJob { Geometry = geometry }).Errors.Single();
                Assert.Equal("Property 'Geometry' must have only valid polygon queries", error.ErrorMessage);
                Assert.Equal("InValidPolygonQuery", error.ErrorCode);
            }
        }

        [Fact]
        public void ExportFeatureIdsMustBelongToTheLayer()
        {
            var validator = new LayerFeaturesValidator();
            // Layer "ws:Roads" accepts "roads.1" and "ROADS.22", so the id prefix is matched
            // against the layer name after the workspace part, without regard to case.
            Assert.True(validator.Validate(new LayerFeatures { LayerName = "ws:Roads", FeatureIDs = new[] { "roads.1", "ROADS.22" } }).IsValid);

            // One foreign id, "rivers.2", gives a single failure for the whole list.
            // FluentValidation splits FeatureIDs into 'Feature I Ds' in the message.
            var error = validator.Validate(new LayerFeatures { LayerName = "ws:roads", FeatureIDs = new[] { "roads.1", "rivers.2" } }).Errors.Single();
            Assert.Equal("Property 'Feature I Ds' contains one or more invalid feature ids", error.ErrorMessage);
            Assert.Equal("MalformedFeatureId", error.ErrorCode);
        }

        [Fact]
        public void FeatureIdRules()
        {
            var qualifiedOnly = new LayerFeaturesValidator();
            var unqualifiedToo = new LayerFeaturesValidator(allowUnqualifiedFeatureIds: true);
            LayerFeatures Roads(params string[] ids) => new LayerFeatures { LayerName = "roads", FeatureIDs = ids };

            Assert.True(qualifiedOnly.Validate(Roads("roads.7")).IsValid);
            // When unqualified ids are not allowed, these all fail: an empty list, an id with no
            // dot, an empty layer part, an empty or non-numeric number part, and a bare number. A
            // null list fails as well.
            foreach (var ids in new[] { new string[0], new[] { "roads" }, new[] { ".7" }, new[] { "roads." }, new[] { "roads.x" }, new[] { "12" } })
                Assert.False(qualifiedOnly.Validate(Roads(ids)).IsValid);
            Assert.False(qualifiedOnly.Validate(new LayerFeatures { LayerName = "roads" }).IsValid);

            // Allowing unqualified ids admits a bare number beside qualified ones. But 3000000000,
            // which is beyond Int32.MaxValue of 2147483647, still fails.
            Assert.True(unqualifiedToo.Validate(Roads("12", "roads.7")).IsValid);
            Assert.False(unqualifiedToo.Validate(Roads("3000000000")).IsValid);

            // A null LayerName throws ArgumentNullException from inside validation rather than
            // giving a failure.
            Assert.Throws<ArgumentNullException>(() => qualifiedOnly.Validate(new LayerFeatures { FeatureIDs = new[] { "roads.7" } }));
        }
    }
}
