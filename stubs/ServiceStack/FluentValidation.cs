// Stand-in for the FluentValidation fork inside ServiceStack v3, which no registry serves. It hands
// the work on to the FluentValidation 9.5.4 package: its validators derive from that package's types,
// so its engine runs the rules and its SetValidator accepts these property validators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ServiceStack.FluentValidation.Results;
using ServiceStack.ServiceHost;
using Fv = global::FluentValidation;

namespace ServiceStack.FluentValidation
{
    /// <summary>
    /// This stub's IValidator declares only the untyped Validate, while the fork's public interface
    /// also declares members such as CanValidateInstancesOfType and CreateDescriptor.
    /// </summary>
    public interface IValidator
    {
        ValidationResult Validate(object instance);
    }

    public abstract class AbstractValidator<T> : Fv.AbstractValidator<T>, IValidator
    {
        /// <summary>
        /// Rule sets are named by HTTP verb: Put | Post defines the rules of the "PUT" and "POST" sets.
        /// </summary>
        public void RuleSet(ApplyTo appliesTo, Action action)
        {
            RuleSet(appliesTo.ToString().ToUpperInvariant(), action);
        }

        ValidationResult IValidator.Validate(object instance)
        {
            return new ValidationResult(Validate((T)instance).Errors);
        }
    }

    /// <summary>
    /// The rule-builder calls of the fork, handed on to the package's own.
    /// </summary>
    public static class DefaultValidatorExtensions
    {
        public static Fv.IRuleBuilderOptions<T, TProperty> NotNull<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder)
        {
            return Fv.DefaultValidatorExtensions.NotNull(ruleBuilder);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> NotEqual<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder, TProperty toCompare)
        {
            return Fv.DefaultValidatorExtensions.NotEqual(ruleBuilder, toCompare);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> GreaterThan<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder, TProperty valueToCompare)
            where TProperty : IComparable<TProperty>, IComparable
        {
            return Fv.DefaultValidatorExtensions.GreaterThan(ruleBuilder, valueToCompare);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty?> GreaterThanOrEqualTo<T, TProperty>(this Fv.IRuleBuilder<T, TProperty?> ruleBuilder, TProperty valueToCompare)
            where TProperty : struct, IComparable<TProperty>, IComparable
        {
            return Fv.DefaultValidatorExtensions.GreaterThanOrEqualTo(ruleBuilder, valueToCompare);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> GreaterThanOrEqualTo<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder, Expression<Func<T, TProperty>> valueToCompare)
            where TProperty : IComparable<TProperty>, IComparable
        {
            return Fv.DefaultValidatorExtensions.GreaterThanOrEqualTo(ruleBuilder, valueToCompare);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> LessThanOrEqualTo<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder, Expression<Func<T, TProperty>> valueToCompare)
            where TProperty : IComparable<TProperty>, IComparable
        {
            return Fv.DefaultValidatorExtensions.LessThanOrEqualTo(ruleBuilder, valueToCompare);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> Must<T, TProperty>(this Fv.IRuleBuilder<T, TProperty> ruleBuilder, Func<T, TProperty, bool> predicate)
        {
            return Fv.DefaultValidatorExtensions.Must(ruleBuilder, predicate);
        }

        public static Fv.IRuleBuilderOptions<T, TProperty> When<T, TProperty>(this Fv.IRuleBuilderOptions<T, TProperty> rule, Func<T, bool> predicate)
        {
            return Fv.DefaultValidatorOptions.When(rule, predicate);
        }
    }
}

namespace ServiceStack.FluentValidation.Results
{
    public class ValidationFailure : Fv.Results.ValidationFailure
    {
        public ValidationFailure(string propertyName, string error, object attemptedValue = null)
            : base(propertyName, error, attemptedValue)
        {
        }

        internal static ValidationFailure From(Fv.Results.ValidationFailure failure)
        {
            return failure as ValidationFailure
                   ?? new ValidationFailure(failure.PropertyName, failure.ErrorMessage, failure.AttemptedValue) { ErrorCode = failure.ErrorCode };
        }
    }

    public class ValidationResult
    {
        public ValidationResult(IEnumerable<Fv.Results.ValidationFailure> failures)
        {
            Errors = failures.Select(ValidationFailure.From).ToList();
        }

        public IList<ValidationFailure> Errors { get; }

        public bool IsValid => Errors.Count == 0;
    }
}

namespace ServiceStack.FluentValidation.Validators
{
    public class PropertyValidatorContext
    {
        internal PropertyValidatorContext(Fv.Validators.PropertyValidatorContext context)
        {
            Context = context;
        }

        internal Fv.Validators.PropertyValidatorContext Context { get; }

        public object Instance => Context.InstanceToValidate;

        public object PropertyValue => Context.PropertyValue;

        public string PropertyName => Context.PropertyName;
    }

    public abstract class PropertyValidator : Fv.Validators.PropertyValidator
    {
        /// <summary>
        /// The message may hold placeholders such as {PropertyName}; a failure carries it filled in,
        /// with the error code.
        /// </summary>
        protected PropertyValidator(string errorMessage, string errorCode)
        {
            SetErrorMessage(errorMessage);
            ErrorCode = errorCode;
        }

        protected abstract bool IsValid(PropertyValidatorContext context);

        public virtual IEnumerable<ValidationFailure> Validate(PropertyValidatorContext context)
        {
            if (IsValid(context)) return Enumerable.Empty<ValidationFailure>();
            PrepareMessageFormatterForValidationError(context.Context);
            return new[] { ValidationFailure.From(CreateValidationError(context.Context)) };
        }

        protected sealed override bool IsValid(Fv.Validators.PropertyValidatorContext context)
        {
            return IsValid(new PropertyValidatorContext(context));
        }

        public sealed override IEnumerable<Fv.Results.ValidationFailure> Validate(Fv.Validators.PropertyValidatorContext context)
        {
            return Validate(new PropertyValidatorContext(context));
        }
    }

    /// <summary>
    /// Fails on null, on the type's default value, on blank text and on an empty collection.
    /// </summary>
    public class NotEmptyValidator : PropertyValidator
    {
        private readonly object defaultValueForType;

        public NotEmptyValidator(object defaultValueForType)
            : base("'{PropertyName}' must not be empty.", "NotEmptyValidator")
        {
            this.defaultValueForType = defaultValueForType;
        }

        protected override bool IsValid(PropertyValidatorContext context)
        {
            var value = context.PropertyValue;
            if (value == null || Equals(value, defaultValueForType)) return false;
            if (value is string text) return text.Trim().Length > 0;
            return !(value is IEnumerable items) || items.Cast<object>().Any();
        }
    }
}
