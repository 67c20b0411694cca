/*
 * Yes/no rule condition for templates, carrying only an operator. The operator is required and not
 * emitted at its default, so it must not hold the enum's default value when serialized.
 */
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;

namespace FenraLor.API.Template.Rule
{
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "yesno_condition")]
    
    public class YesNoRuleCondition : RuleConditionBase
    {

        [DataMember(Order = 1,  EmitDefaultValue = false, IsRequired = true)]
        public YesNoRuleConditionOperator Operator
        {
            get;
            set;
        }

    }

}
