/*
 * Validates a TSource entity by creating a validator at run time from a fixed namespace and the
 * entity's type name, running it, and copying each FluentValidation failure into a ValidationError
 * list. Validate sets both Validator and ValidationErrors as it runs, so they reflect the most
 * recent call.
 */
using System.Collections.Generic;
using FluentValidation;
using Lannera.Framework.Core.Shared;

namespace Lannera.Framework.Core.Entity
{
    public class EntityBase<TSource>
    {
        public IList<ValidationError> ValidationErrors { get; protected set; }
        public AbstractValidator<TSource> Validator { get; protected set; }
        
        /// <summary>
        /// Returns true only when the created validator reports no failures; callers then read
        /// ValidationErrors for message, property and attempted value.
        /// </summary>
        public bool Validate(TSource entity)
        {
            var NameSpace = "Lannera.DataLayer.Entities";
            var EntityName = typeof(TSource).Name;

            // The assembly is named by the namespace string, and the validator type by the entity's
            // name, e.g. "Lannera.DataLayer.Entities.Assessment.Validators.AssessmentValidator".
            var validatorObject =System.Activator.CreateInstance(NameSpace,
                string.Format(NameSpace + ".{0}.Validators.{0}Validator", EntityName)).Unwrap();
            Validator = validatorObject as AbstractValidator<TSource>;
            var validationResult = Validator.Validate(entity);
            // A new list on each call, so failures from an earlier validation never carry over.
            ValidationErrors = new List<ValidationError>();
            foreach (var validationFailure in validationResult.Errors)
            {
                var validationError = new ValidationError();
                validationError.ErrorMessage = validationFailure.ErrorMessage;
                validationError.PropertyName = validationFailure.PropertyName;
                validationError.AttemptedValue = validationFailure.AttemptedValue;
                ValidationErrors.Add(validationError);
            }
            return ValidationErrors == null || ValidationErrors.Count == 0;
        }
    }
}
