/*
 * Number rule condition for templates: an operator and a list of sub-conditions, each with a
 * connecting operator, an operator and a numeric comparison value. SubConditions, a
 * sub-condition's Operator and its ComparisonValue are required yet not emitted at their defaults.
 * As a result, a null list, a default operator or a null value cannot be serialized.
 */
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

namespace FenraLor.API.Template.Rule
{
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "number_condition")]
    
    public class NumberRuleCondition : RuleConditionBase
    {

        [DataMember(Order = 1, EmitDefaultValue = false, IsRequired = true)]
        public IEnumerable<NumberRuleSubCondition> SubConditions
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public NumberRuleConditionOperator Operator { get; set; }
    }

    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "number_sub_condition")]
    public class NumberRuleSubCondition
    {

        [DataMember(Order = 1, EmitDefaultValue = false, IsRequired = false)]
        public RuleConditionConnectingOperator ConnectingOperator
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false, IsRequired = true)]
        public NumberRuleConditionOperator Operator
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable but required, so every sub-condition needs a value; 0 is fine, since only null
        /// counts as the default.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false, IsRequired = true)]
        public double? ComparisonValue
        {
            get;
            set;
        }

    }

}
