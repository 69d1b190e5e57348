/*
 * Checks an email address against one case-insensitive pattern, which is built once and shared by
 * every call.
 */
using System.Text.RegularExpressions;

namespace Logic.Models.Helpers
{
    public class EmailValidationHelper
    {
        private static readonly Regex ValidEmailRegex = CreateValidEmailRegex();

        private static Regex CreateValidEmailRegex()
        {
            // The local part is either quoted or has no leading, trailing or doubled dots. The
            // domain must begin and end with a letter or digit and end in a letters-only suffix
            // after a dot.
            string validEmailPattern = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";
            return new Regex(validEmailPattern, RegexOptions.IgnoreCase);
        }

        public static bool EmailIsValid(string emailAddress)
        {
            // Regex.IsMatch throws ArgumentNullException for a null address.
            return ValidEmailRegex.IsMatch(emailAddress);
        }
    }
}
