using System.Collections.Generic;

namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// ComparisonValues is required only for operators ordered after IsAnswered.
    /// </summary>
    public class TextRuleCondition : RuleConditionBase    
    {
        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        public TextRuleConditionOperator Operator { get; set; }

        /// <summary>
        /// Gets or sets the comparison values.
        /// </summary>
        /// <value>
        /// The comparison values.
        /// </value>
        public IEnumerable<string> ComparisonValues { get; set; }
    }
}
