/*
 * Validates a template's field collection in several stages. Validate first runs the base check,
 * which calls the overridden IsValid and fails only when the value is null or not a sequence of
 * FieldModelBase; if that check fails, nothing else runs. Otherwise it reports a single Duplicate
 * failure when any Uuid repeats. It then validates each text, number or choice field with that
 * field type's own validator and gathers every error. The nested NumberFieldModelValidator checks
 * that bounds, default and scale agree, and that the number type fits the measuring device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using ServiceStack.FluentValidation.Validators;

namespace FenraLor.API.Template.Validation
{
    public partial class FieldCollectionValidator : NotEmptyValidator
    {
        /// <summary>
        /// No default value is passed to the base; the check it would perform is replaced by
        /// IsValid below.
        /// </summary>
        public FieldCollectionValidator() : base(null)
        {
        }

        /// <summary>
        /// Only null or a value of another type fails; an empty list passes.
        /// </summary>
        protected override bool IsValid(PropertyValidatorContext context)
        {
            var fields = context.PropertyValue as IEnumerable<FieldModelBase>;
            return fields != null;
        }

        public override IEnumerable<ValidationFailure> Validate(PropertyValidatorContext context)
        {
            var failures = base.Validate(context);
            // Returns the base failures unchanged, so an invalid collection yields just that
            // failure and no per-field checks.
            if (failures != null && failures.Any()) return failures;

            var results = new List<ValidationFailure>();
            if (context != null && context.PropertyValue is IEnumerable<FieldModelBase>)
            {
                var fields = context.PropertyValue as IEnumerable<FieldModelBase>;

                //Data integrity rule: Uuid's cannot be duplicated
                var dup = fields.GroupBy(f => f.Uuid).Where(group => group.Count() > 1).Any();
                // One failure covers any number of repeats: three fields sharing one Uuid, or two
                // separate pairs, each produce a single Duplicate.
                if (dup) results.Add(new ValidationFailure("Uuid", "Duplicate fields", "Duplicate"));

                foreach (var field in fields)
                {
                    var validator = CreateValidator(field);
                    // Field types other than text, number and choice get no per-field validation.
                    if (validator == null) continue;

                    // Errors from every field are collected; one failing field does not stop the
                    // remaining fields from being checked.
                    var ret = validator.Validate(field);
                    if (!ret.IsValid) results.AddRange(ret.Errors);
                }
            }
            return results;
        }

        /// <summary>
        /// A new validator is built for every field checked.
        /// </summary>
        private static IValidator CreateValidator(FieldModelBase field)
        {
            if (field is TextFieldModel) return new TextFieldModelValidator();
            if (field is NumberFieldModel) return new NumberFieldModelValidator();
            if (field is ChoiceFieldModel) return new ChoiceFieldModelValidator();
            return null;
        }

        private class NumberFieldModelValidator : FieldModelBaseValidator<NumberFieldModel>
        {
            public NumberFieldModelValidator()
            {
                // Limits are compared after rounding to Scale digits, so 1.004 and 1.0 at scale 2
                // are equal. Scale must be set whenever bounds are; without it they are not compared.
                RuleFor(r => r.Scale).NotNull().When(r => r.Minimum != null || r.Maximum != null);

                // With Scale 2, Minimum 5.124 and Maximum 5.121 both round to 5.12 and pass, even
                // though the raw minimum is larger. The mirrored rule below reports a failing pair
                // a second time, under Maximum.
                RuleFor(r => Math.Round(r.Minimum.Value, r.Scale.Value))
                    .LessThanOrEqualTo(r => Math.Round(r.Maximum.Value, r.Scale.Value))
                    .When(r => r.Maximum != null && r.Minimum != null && r.Scale != null);

                RuleFor(r => Math.Round(r.Maximum.Value, r.Scale.Value))
                    .GreaterThanOrEqualTo(r => Math.Round(r.Minimum.Value, r.Scale.Value))
                    .When(r => r.Maximum != null && r.Minimum != null && r.Scale != null);

                // Each default-versus-bound check runs only when that bound is present, so a
                // default with only a Maximum is compared against the Maximum alone.
                RuleFor(r => Math.Round(r.DefaultValue.Value, r.Scale.Value))
                    .GreaterThanOrEqualTo(r => Math.Round(r.Minimum.Value, r.Scale.Value))
                    .When(r => r.DefaultValue != null && r.Minimum != null && r.Scale != null);

                RuleFor(r => Math.Round(r.DefaultValue.Value, r.Scale.Value))
                    .LessThanOrEqualTo(r => Math.Round(r.Maximum.Value, r.Scale.Value))
                    .When(r => r.DefaultValue != null && r.Maximum != null && r.Scale != null);

                // The When clause already requires Length, so this rule fails every ATS or ETS
                // field whose number type is Length.
                RuleFor(r => r.NumberType).NotEqual(NumberType.Length)
                    .When(r => (r.MeasuringDevice == MeasuringDeviceType.MEASURING_DEVICE_TYPE_ATS
                                || r.MeasuringDevice == MeasuringDeviceType.MEASURING_DEVICE_TYPE_ETS)
                                && r.NumberType == NumberType.Length);

                // Angle is rejected only for ETS; an ATS field may still measure an angle.
                RuleFor(r => r.NumberType).NotEqual(NumberType.Angle)
                    .When(r =>  r.MeasuringDevice == MeasuringDeviceType.MEASURING_DEVICE_TYPE_ETS
                                && r.NumberType == NumberType.Angle);
            }
        }
    }
}
