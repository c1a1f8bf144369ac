using System.Text.RegularExpressions;

namespace Dialogs2
{
    /// <summary>
    /// Checks the registration e-mail before it is sent to the activation service.
    /// </summary>
    class EmailValidator
    {
        public bool IsValidEmail(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
