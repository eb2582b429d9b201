/*
 * A WPF validation rule for SMS text that rejects any character above code 127, or any comma. The
 * non-Latin check runs first, so text that has both faults reports only that message. Null or
 * non-string values leave errorMessage null and pass. Validity is simply whether an error message
 * was set.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration.Validators
{
    class SmsTextValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string errorMessage = null;

            var text = value as string;

            if (text != null)
            {
                if (text.Any(c => c > 127))
                {
                    errorMessage = Resources.OnlyLatinLettersAllowed;
                }
                else if (text.Any(c => c.Equals(',')))
                {
                    errorMessage = Resources.CannotContainCommas;
                }
            }

            return new ValidationResult(string.IsNullOrEmpty(errorMessage), errorMessage);
        }
    }
}
