/*
 * Holds one filter term: an operator applied to a named field with a string operand.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.RequestDTOs
{
    public partial class FilterCondition
    {
        public FilterConditionOperator Operator { get; set; }

        public string Field { get; set; }

        public string Operand { get; set; }
    }
}
