using System;

namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Names the element a rule acts on and the action to apply to it.
    /// </summary>
    public class RuleTarget
    {
        /// <summary>
        /// Gets or sets the target type.
        /// </summary>
        /// <value>
        /// The target type.
        /// </value>
        public RuleTargetType Type { get; set; }

        /// <summary>
        /// Gets or sets the target uuid.
        /// </summary>
        /// <value>
        /// The target uuid.
        /// </value>
        public Guid TargetUuid { get; set; }

        /// <summary>
        /// Gets or sets the target action.
        /// </summary>
        /// <value>
        /// The target action.
        /// </value>
        public RuleActionType Action { get; set; }
    }
}
