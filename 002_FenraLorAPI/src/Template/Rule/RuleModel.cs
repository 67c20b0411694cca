using System;
using System.Collections.Generic;

namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// A conditional rule; all conditions must hold, and a condition with several values holds when
    /// any value matches.
    /// </summary>
    public class RuleModel
    {
        /// <summary>
        /// Gets or sets the rule uuid.
        /// </summary>
        public Guid? Uuid { get; set; }

        /// <summary>
        /// Gets or sets the conditions.
        /// This is AND everthing and OR for multi value
        /// </summary>
        /// <value>
        /// The sub rules.
        /// </value>
        public IEnumerable<RuleConditionBase> Conditions { get; set; }
    
        /// <summary>
        /// Gets or sets the targets.
        /// </summary>
        /// <value>
        /// The targets.
        /// </value>
        public IEnumerable<RuleTarget> Targets { get; set; }
    }
}
