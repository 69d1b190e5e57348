/*
 * Names a user id to remove, with an explicit confirmation flag that is false by default.
 */
namespace Logic.Models.Models
{
    public class UserToRemoveFromIdentityServer
    {
        public string UserId { get; set; }
        public bool UserIsTotallyCertainAboutConsequence { get; set; }
    }
}
