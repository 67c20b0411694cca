/*
 * Validates a rule's conditions for PUT and POST with ServiceStack FluentValidation. The top
 * validator hands each condition to a nested validator that picks its checks by the condition's
 * runtime type. Text, number and date conditions must carry an operator. Number and date
 * sub-conditions are checked by their own validators. Conditions of any other type, such as choice
 * or other conditions, pass without checks.
 */
using FenraLor.API.Template;
using FenraLor.API.Template.Rule;
using ServiceStack.FluentValidation;
using ServiceStack.ServiceHost;

namespace FenraLor.API
{
    public class RuleModelValidator : AbstractValidator<RuleModel>
    {
        public RuleModelValidator()
        {
            // Every rule here sits in a PUT|POST rule set, so it runs only when validation selects
            // that rule set.
            RuleSet(ApplyTo.Put | ApplyTo.Post, () =>
                RuleForEach(r => r.Conditions).SetValidator(new RuleConditionValidator()));
        }

        /// <summary>
        /// Because the When predicates test with is, a subclass of a listed condition type gets
        /// that type's checks too.
        /// </summary>
        private class RuleConditionValidator : AbstractValidator<RuleConditionBase>
        {
            public RuleConditionValidator()
            {
                RuleSet(ApplyTo.Put | ApplyTo.Post, () =>
                {
                    When(r => r is TextRuleCondition, () =>
                    {
                        RuleFor(r => ((TextRuleCondition)r).Operator).NotNull();
                        // Operators ordered after IsAnswered need values to compare against;
                        // IsAnswered and those before it need none.
                        When(
                            r => ((TextRuleCondition)r).Operator > TextRuleConditionOperator.IsAnswered, () =>
                            RuleFor(r => ((TextRuleCondition)r).ComparisonValues).NotNull());
                    });
                    When(r => r is NumberRuleCondition, () =>
                    {
                        RuleFor(r => ((NumberRuleCondition)r).Operator).NotNull();
                        // Each sub-condition is validated on its own, so its own operator, not the
                        // parent's, decides whether a comparison value is needed.
                        RuleForEach(r => ((NumberRuleCondition)r).SubConditions).SetValidator(new NumberRuleSubConditionValidator());
                    });
                    When(r => r is DateRuleCondition, () =>
                    {
                        RuleFor(r => ((DateRuleCondition)r).Operator).NotNull();
                        RuleForEach(r => ((DateRuleCondition)r).SubConditions).SetValidator(new DateRuleSubConditionValidator());
                    });
                });
            }
        }

        /// <summary>
        /// Reached only through the number-condition branch above.
        /// </summary>
        private class NumberRuleSubConditionValidator : AbstractValidator<NumberRuleSubCondition>
        {
            public NumberRuleSubConditionValidator()
            {
                RuleSet(ApplyTo.Put | ApplyTo.Post, () =>
                {
                    // Only operators ordered after IsAnswered require a comparison value.
                    When(r => r.Operator > NumberRuleConditionOperator.IsAnswered, () =>
                    {
                        RuleFor(r => r.ComparisonValue).NotNull();
                    });
                });
            }
        }

        private class DateRuleSubConditionValidator : AbstractValidator<DateRuleSubCondition>
        {
            public DateRuleSubConditionValidator()
            {
                RuleSet(ApplyTo.Put | ApplyTo.Post, () =>
                {
                    // Either value can meet the requirement. ComparisonValue null with
                    // DaysAgoComparisonValue 7 passes. Both null fails both checks. DaysAgo -1
                    // with no ComparisonValue fails the minimum of 0.
                    When(r => r.Operator > DateRuleConditionOperator.IsAnswered, () =>
                    {
                        When(r => !r.DaysAgoComparisonValue.HasValue, () =>
                            RuleFor(r => r.ComparisonValue).NotNull());
                        // When both values are set, neither check runs, so the days-ago value is
                        // not range-checked in that case.
                        When(r => !r.ComparisonValue.HasValue, () =>
                            RuleFor(r => r.DaysAgoComparisonValue).NotNull().GreaterThanOrEqualTo(0));
                    });
                });
            }
        }
    }
}
