/*
 * Holds a customer's consent answers for terms, newsletters and push notes, each paired with a
 * long timestamp, plus contact and name fields.
 */
namespace Logic.Models.Models
{
    public class CustomerAgreementVm
    {
        /// <summary>
        /// Nullable, so a missing answer stays distinct from an explicit false.
        /// </summary>
        public bool? IsUserAgreedForTerms { get; set; }
        public long UserAgreementForTermsDate { get; set; }

        public bool? IsUserAgreedForNewsletters { get; set; }
        public long UserAgreementForNewslettersDate { get; set; }

        public bool? IsUserAgreedForPushNotes { get; set; }
        public long UserAgreementForPushNotesDate { get; set; }

        public string ContactEmail { get; set; }


        public string UserName { get; set; }
        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
