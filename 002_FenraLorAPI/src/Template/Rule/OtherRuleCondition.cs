namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Carries only an operator, so the validator requires no comparison value for it.
    /// </summary>
    public class OtherRuleCondition : RuleConditionBase
    {
        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        public OtherRuleConditionOperator Operator { get; set; }
    }
}
