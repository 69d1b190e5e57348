/*
 * Holds an id, email and token string for one user, with no behaviour.
 */
namespace Logic.Models.Models
{
    public class FBUser
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public string Token { get; set; }
    }
}
