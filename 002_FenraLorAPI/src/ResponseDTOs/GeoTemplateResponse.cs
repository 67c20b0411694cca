/*
 * Response contracts for templates, their fields and their rules. GeoTemplate registers every
 * field model, rule and rule condition type as a known type. The data contract serializer needs
 * this to write or read a subclass wherever a base type such as FieldModelBase or RuleModel is
 * declared. GeoTemplates and GeoTemplateRules are keyed collections, and GeoTemplateField wraps a
 * single field model as a resource.
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;
using FenraLor.API.Template;
using FenraLor.API.Template.Rule;

namespace FenraLor.API.ResponseDTOs
{
    // A new field, rule or condition subclass must be added to this list, or serializing a
    // template that contains it fails with an unknown type.
    [KnownType(typeof(GeoTemplates))]
    [KnownType(typeof(GeoTemplate))]
    [KnownType(typeof(TemplateModel))]
    [KnownType(typeof(GroupModel))]
    [KnownType(typeof(BarcodeFieldModel))]
    [KnownType(typeof(ChoiceFieldModel))]
    [KnownType(typeof(DateFieldModel))]
    [KnownType(typeof(DecisionFieldModel))]
    [KnownType(typeof(FieldModelBase))]
    [KnownType(typeof(GeoPointFieldModel))]
    [KnownType(typeof(GeoTemplateField))]
    [KnownType(typeof(GeoTemplateRules))]
    [KnownType(typeof(GeoTemplateRule))]
    [KnownType(typeof(ImageFieldModel))]
    [KnownType(typeof(NumberFieldModel))]
    [KnownType(typeof(RecurrenceFieldModel))]
    [KnownType(typeof(SignatureFieldModel))]
    [KnownType(typeof(TextFieldModel))]
    [KnownType(typeof(TimeFieldModel))]
    [KnownType(typeof(RuleModel))]
    [KnownType(typeof(EqualRule))]
    [KnownType(typeof(EqualsAnyRule))]
    [KnownType(typeof(GreaterOrEqualRule))]
    [KnownType(typeof(GreaterRule))]
    [KnownType(typeof(LessOrEqualRule))]
    [KnownType(typeof(LessRule))]
    [KnownType(typeof(NotEqualRule))]
    [KnownType(typeof(NotEqualsAnyRule))]
    [KnownType(typeof(TextStartsRule))]
    [KnownType(typeof(TextContainsRule))]
    [KnownType(typeof(TextEndsRule))]
    [KnownType(typeof(MakeFieldRequiredValueRule))]
    [KnownType(typeof(MakeFieldVisibleValueRule))]
    [KnownType(typeof(SetFieldValueRule))]
    [KnownType(typeof(RuleConditionBase))]
    [KnownType(typeof(NumberRuleCondition))]
    [KnownType(typeof(NumberRuleSubCondition))]
    [KnownType(typeof(TextRuleCondition))]
    [KnownType(typeof(TextRuleSubCondition))]
    [KnownType(typeof(ChoiceRuleCondition))]
    [KnownType(typeof(YesNoRuleCondition))]
    [KnownType(typeof(GeoPointRuleCondition))]
    [KnownType(typeof(GeoPointRuleSubcondition))]
    [KnownType(typeof(DateRuleCondition))]
    [KnownType(typeof(DateRuleSubCondition))]
    [DataContract(Name = "template", Namespace = "http://api.geodata.example/template_data")]
    [GeoResourcePrefixName("template")]
    public partial class GeoTemplate : GeoResource
    {
    }

    /// <summary>
    /// Each template is written as "template", keyed by "uuid".
    /// </summary>
    [CollectionDataContract(Name = "templates", ItemName = "template", KeyName = "uuid", ValueName = "template",
        Namespace = "http://api.geodata.example/template_data")]
    public class GeoTemplates : GeoResourceList<GeoTemplate>
    {
    }

    [DataContract(Name = "feature_template_field", Namespace = "http://api.geodata.example/template_data")]
    [GeoResourcePrefixName("field")]
    public class GeoTemplateField : GeoResource
    {
        /// <summary>
        /// Declared as FieldModelBase, so any concrete subclass stored here must be a type the
        /// serializer knows.
        /// </summary>
        [DataMember(Name = "field", Order = 1)]
        public FieldModelBase Field { get; set; }
    }
}
