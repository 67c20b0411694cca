/*
 * Date rule condition for templates: an operator and a list of sub-conditions. Each sub-condition
 * has a connecting operator, its own operator, and either an absolute date or a days-ago count.
 * Required members also set EmitDefaultValue to false, and DataContractSerializer refuses to write
 * a required member left at its default. So SubConditions must be non-null, and each
 * sub-condition's Operator must not hold the enum's default value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

namespace FenraLor.API.Template.Rule
{
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "date_condition")]
    
    public class DateRuleCondition : RuleConditionBase
    {

        [DataMember(Order = 1, EmitDefaultValue = false, IsRequired = true)]
        public IEnumerable<DateRuleSubCondition> SubConditions
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public DateRuleConditionOperator Operator { get; set; }
    }

    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "date_sub_condition")]
    public class DateRuleSubCondition
    {

        /// <summary>
        /// Optional, and omitted when at its default.
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue = false, IsRequired = false)]
        public RuleConditionConnectingOperator ConnectingOperator
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false, IsRequired = true)]
        public DateRuleConditionOperator Operator
        {
            get;
            set;
        }

        /// <summary>
        /// Each sub-condition holds both an absolute date and a days-ago offset; which one is used
        /// depends on Operator, which is not shown here. Either may be left null.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false, IsRequired = false)]
        public DateTime? ComparisonValue
        {
            get;
            set;
        }

        /// <summary>
        /// A whole number of days, omitted when null.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false, IsRequired = false)]
        public int? DaysAgoComparisonValue
        {
            get;
            set;
        }

    }

}
