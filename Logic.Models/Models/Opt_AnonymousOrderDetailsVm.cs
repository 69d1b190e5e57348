/*
 * First name, last name and email for an anonymous order.
 */
namespace Logic.Models.Models
{
    public class Opt_AnonymousOrderDetailsVm
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
    }
}
