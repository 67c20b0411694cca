namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Rules a template can carry beside the conditional RuleModel, with no settings beyond it.
    /// </summary>
    public class EqualRule : RuleModel { }

    public class EqualsAnyRule : RuleModel { }

    public class GreaterOrEqualRule : RuleModel { }

    public class GreaterRule : RuleModel { }

    public class LessOrEqualRule : RuleModel { }

    public class LessRule : RuleModel { }

    public class NotEqualRule : RuleModel { }

    public class NotEqualsAnyRule : RuleModel { }

    public class TextStartsRule : RuleModel { }

    public class TextContainsRule : RuleModel { }

    public class TextEndsRule : RuleModel { }

    public class MakeFieldRequiredValueRule : RuleModel { }

    public class MakeFieldVisibleValueRule : RuleModel { }

    public class SetFieldValueRule : RuleModel { }

    /// <summary>
    /// Condition on a geographic point field.
    /// </summary>
    public class GeoPointRuleCondition : RuleConditionBase { }

    /// <summary>
    /// One part of a text condition.
    /// </summary>
    public class TextRuleSubCondition { }

    /// <summary>
    /// One part of a geographic point condition.
    /// </summary>
    public class GeoPointRuleSubcondition { }
}
