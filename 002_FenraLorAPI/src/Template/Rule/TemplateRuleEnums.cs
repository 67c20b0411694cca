namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Operators for conditions on choice fields
    /// </summary>
    public enum ChoiceRuleConditionOperator
    {
        /// <summary>
        /// Every condition-operator enum uses 1 for IsAnswered, so the value 1 means "answered"
        /// whatever the condition type.
        /// </summary>
        IsAnswered = 1,
        ExactlyMatches = 2,
        IsHasAnyOf = 3,
        IsHasNoneOf = 4
    }

    /// <summary>
    /// Operators for conditions on date fields
    /// </summary>
    public enum DateRuleConditionOperator
    {
        IsAnswered = 1,
        IsEqualTo = 2,
        IsNotEqualTo = 3,
        IsEarlierThanOrEqualTo = 4,
        IsLaterThanOrEqualTo = 5,
        IsEarlierThan = 6,
        IsLaterThan = 7
    }

    /// <summary>
    /// Operators for conditions on number fields
    /// </summary>
    public enum NumberRuleConditionOperator
    {
        IsAnswered = 1,
        IsEqualTo = 2,
        IsNotEqualTo = 3,
        IsGreaterThanOrEqualTo = 4,
        IsLessThanOrEqualTo = 5,
        IsGreaterThan = 6,
        IsLessThan = 7
    }

    /// <summary>
    /// Operand expressions of a rule condition
    /// </summary>
    public enum OperandExpressionType
    {
        /// <summary>
        /// Values start at 1, so a default 0 matches neither expression.
        /// </summary>
        Answered = 1,
        NotAnswered = 2
    }

    /// <summary>
    /// Operators for conditions on other fields
    /// </summary>
    public enum OtherRuleConditionOperator
    {
        IsAnswered = 1
    }

    /// <summary>
    /// Actions a rule can perform on its target
    /// </summary>
    public enum RuleActionType
    {
        EnableTarget = 1,
        DisableTarget = 2
    }

    /// <summary>
    /// Operators joining rule conditions
    /// </summary>
    public enum RuleConditionConnectingOperator
    {
        /// <summary>
        /// None is 0, the default. It fits a condition that joins to nothing, such as the only
        /// condition in a rule.
        /// </summary>
        None = 0,
        And = 1,
        Or = 2
    }

    /// <summary>
    /// Kinds of rule conditions
    /// </summary>
    public enum RuleConditionType
    {
        /// <summary>
        /// These names echo FieldType, but the numbers differ: Text is 2 here and 1 in FieldType. A
        /// plain cast between the two enums maps to the wrong kind.
        /// </summary>
        Other = 1,
        Text = 2,
        Number = 3,
        YesNo = 4,
        Date = 5,
        Choice = 6
    }

    /// <summary>
    /// Kinds of rule targets
    /// </summary>
    public enum RuleTargetType
    {
        /// <summary>
        /// Values start at 1, so a default 0 names no target kind.
        /// </summary>
        Field = 1,
        Group = 2
    }

    /// <summary>
    /// Operators for conditions on text fields
    /// </summary>
    public enum TextRuleConditionOperator
    {
        IsAnswered = 1,
        IsEqualTo = 2,
        IsNotEqualTo = 3
    }

    /// <summary>
    /// Operators for conditions on yes/no fields
    /// </summary>
    public enum YesNoRuleConditionOperator
    {
        IsAnswered = 1,
        IsYes = 2,
        IsNo = 3
    }
}
