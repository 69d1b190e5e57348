// Stand-in for the brand's API server: the signed-in customer's delivery addresses, e-mails, names,
// phone number and consents, and the removal of the account.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Logic.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddCustomerAddressRoutes()
        {
            Add("GET", "customeraddress/addresslist", TokenRule.Required, call => Reply.Json(new CustomerDeliveryDetailsVm { CustomerDeliveryAddresses = call.User.DeliveryAddresses }));
            Add("POST", "customeraddress/addaddress", TokenRule.Required, AddAddress);
            Add("POST", "customeraddress/deleteddress", TokenRule.Required, DeleteAddress);
            Add("GET", "customeraddress/agreementstatus", TokenRule.Required, AgreementStatus);
            Add("GET", "customeraddress/agreementtermstext", TokenRule.Required, call => Reply.Json(Seed.AgreementTermsText));
            Add("POST", "customeraddress/acceptterms", TokenRule.Required, AcceptTerms);
            Add("POST", "customeraddress/updateagreementstatus", TokenRule.Required, UpdateAgreementStatus);
            Add("POST", "customeraddress/setdefaultemail", TokenRule.Required, call => Set(() => call.User.DefaultEmail = call.Body<string>()));
            Add("POST", "customeraddress/setcontactemail", TokenRule.Required, call => Set(() => call.User.ContactEmail = call.Body<string>()));
            Add("POST", "customeraddress/setfirstname", TokenRule.Required, call => Set(() => call.User.FirstName = call.Body<string>()));
            Add("POST", "customeraddress/setlastname", TokenRule.Required, call => Set(() => call.User.LastName = call.Body<string>()));
            Add("POST", "customeraddress/setcontactnumber", TokenRule.Required, call => Set(() => call.User.PhoneNumber = call.Body<string>()));
            Add("POST", "customeraddress/deleteaccount", TokenRule.Required, DeleteAccount);
        }

        private static Reply Set(Action change)
        {
            change();
            return Reply.Ok();
        }

        /// <summary>Street, City and PostalCode are mandatory; the new address gets an id, which is answered.</summary>
        private Reply AddAddress(ApiCall call)
        {
            var address = call.Body<CustomerAddress>();
            if (string.IsNullOrWhiteSpace(address.Street) || string.IsNullOrWhiteSpace(address.City) || string.IsNullOrWhiteSpace(address.PostalCode))
            {
                return Reply.Error(HttpStatusCode.BadRequest, "Street, city and postal code are required.");
            }

            address.Id = Guid.NewGuid().ToString("N");
            call.User.DeliveryAddresses.Add(address);
            return Reply.Json(address.Id);
        }

        private Reply DeleteAddress(ApiCall call)
        {
            var id = call.Body<string>();
            if (call.User.DeliveryAddresses.RemoveAll(a => a.Id == id) == 0)
            {
                return Reply.Error(HttpStatusCode.NotFound, "No delivery address with this id.");
            }

            return Reply.Ok();
        }

        /// <summary>The consents with the names and contact e-mail (the account e-mail until one is set).</summary>
        private Reply AgreementStatus(ApiCall call)
        {
            var agreement = call.User.Agreement;
            agreement.UserName = call.User.Email;
            agreement.FirstName = call.User.FirstName;
            agreement.LastName = call.User.LastName;
            agreement.ContactEmail = call.User.ContactEmail ?? call.User.Email;
            return Reply.Json(agreement);
        }

        /// <summary>Consent dates are in ticks (UTC).</summary>
        private Reply AcceptTerms(ApiCall call)
        {
            call.User.Agreement.IsUserAgreedForTerms = call.Body<bool>();
            call.User.Agreement.UserAgreementForTermsDate = DateTime.UtcNow.Ticks;
            return Reply.Ok();
        }

        /// <summary>A null consent is left as it is.</summary>
        private Reply UpdateAgreementStatus(ApiCall call)
        {
            var update = call.Body<CustomerAgreementToUpdateVm>();
            var agreement = call.User.Agreement;
            if (update.AgreementForNewsletters.HasValue)
            {
                agreement.IsUserAgreedForNewsletters = update.AgreementForNewsletters;
                agreement.UserAgreementForNewslettersDate = DateTime.UtcNow.Ticks;
            }

            if (update.AgreementForPushNotes.HasValue)
            {
                agreement.IsUserAgreedForPushNotes = update.AgreementForPushNotes;
                agreement.UserAgreementForPushNotesDate = DateTime.UtcNow.Ticks;
            }

            return Reply.Ok();
        }

        /// <summary>
        /// Removes the signed-in user (UserId is the user name, that is the e-mail) and their tokens,
        /// once the consequence is confirmed.
        /// </summary>
        private Reply DeleteAccount(ApiCall call)
        {
            var removal = call.Body<UserToRemoveFromIdentityServer>();
            if (!removal.UserIsTotallyCertainAboutConsequence)
            {
                return Reply.Error(HttpStatusCode.BadRequest, "The removal of the account is not confirmed.");
            }

            if (!string.Equals(removal.UserId, call.User.Email, StringComparison.OrdinalIgnoreCase))
            {
                return Reply.Error(HttpStatusCode.Forbidden, "Only the signed-in user's account can be removed.");
            }

            Users.Remove(call.User.Email);
            var tokens = accessTokens.Where(t => t.Value == call.User).Select(t => t.Key).ToList();
            foreach (var token in tokens)
            {
                accessTokens.Remove(token);
            }

            foreach (var refreshToken in accessTokenByRefreshToken.Where(t => tokens.Contains(t.Value)).Select(t => t.Key).ToList())
            {
                accessTokenByRefreshToken.Remove(refreshToken);
            }

            return Reply.Ok();
        }
    }

    public partial class SeedData
    {
        public string AgreementTermsText { get; set; }
    }

    public partial class UserAccount
    {
        public List<CustomerAddress> DeliveryAddresses { get; } = new List<CustomerAddress>();
        public string DefaultEmail { get; set; }
        public string ContactEmail { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>The consents and their dates.</summary>
        public CustomerAgreementVm Agreement { get; } = new CustomerAgreementVm();
    }
}
