/*
 * Describes one failed validation rule: its message, the property checked, and the rejected value.
 */
namespace Lannera.Framework.Core.Shared
{
    public class ValidationError
    {
        public string ErrorMessage { get; set; }
        public string PropertyName { get; set; }
        public object AttemptedValue { get; set; }
    }
}
