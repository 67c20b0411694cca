using System;

namespace FenraLor.API.Template.Rule
{
    /// <summary>
    /// Base for typed conditions; the validator chooses its checks by the runtime subtype, not by
    /// Type.
    /// </summary>
    public abstract class RuleConditionBase
    {
        /// <summary>
        /// Gets or sets the source uuid. Maybe a fieldUuid or another ruleUuid
        /// </summary>
        /// <value>
        /// The source uuid.
        /// </value>
        public Guid SourceUuid { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public RuleConditionType Type { get; set; }
    }
}
