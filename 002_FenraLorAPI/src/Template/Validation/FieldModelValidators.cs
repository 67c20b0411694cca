using ServiceStack.FluentValidation;

namespace FenraLor.API.Template.Validation
{
    public partial class FieldCollectionValidator
    {
        /// <summary>
        /// Base of the per-type field validators, which the collection validator runs as IValidator.
        /// </summary>
        private abstract class FieldModelBaseValidator<T> : AbstractValidator<T> where T : FieldModelBase
        {
        }

        /// <summary>
        /// The length limit must be positive, and a default value must fit within it.
        /// </summary>
        private class TextFieldModelValidator : FieldModelBaseValidator<TextFieldModel>
        {
            public TextFieldModelValidator()
            {
                RuleFor(r => r.Length).GreaterThan(0);
                RuleFor(r => r.DefaultValue).Must((r, value) => value == null || value.Length <= r.Length);
            }
        }

        /// <summary>
        /// The length applies to the stored value, so every choice text must fit within it.
        /// </summary>
        private class ChoiceFieldModelValidator : FieldModelBaseValidator<ChoiceFieldModel>
        {
            public ChoiceFieldModelValidator()
            {
                RuleForEach(r => r.Values).Must((r, item) => item.Text == null || item.Text.Length <= r.Length);
            }
        }
    }
}
