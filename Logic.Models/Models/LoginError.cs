/*
 * Wraps one login error message string.
 */
namespace Logic.Models.Models
{
    public class LoginError
    {
        public string ErrorMessage { get; set; }
    }
}
