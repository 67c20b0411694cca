using System.Collections.Generic;

namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Condition on a choice field; the validator adds no checks for this type.
    /// </summary>
    public class ChoiceRuleCondition : RuleConditionBase
    {
        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        public ChoiceRuleConditionOperator Operator { get; set; }

        /// <summary>
        /// Gets or sets the comparison values.
        /// </summary>
        /// <value>
        /// The comparison values.
        /// </value>
        public IEnumerable<string> ComparisonValues { get; set; }

        /// <summary>
        /// Could the rule rule target itself?
        /// </summary>
        /// <value>
        /// <c>true</c> if [compare other]; otherwise, <c>false</c>.
        /// </value>
        public bool CompareOther { get; set; }
    }
}
