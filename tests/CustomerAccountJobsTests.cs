using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Logic.Engine;
using Logic.Models.Models;
using Xunit;
using static Tests.BackendFixture;

namespace Tests
{
    [Collection("Backend")]
    public class CustomerAccountJobsTests
    {
        readonly BackendFixture backend;
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so every test gets its own
        /// LogicCollection and HttpClientHandler.
        /// </summary>
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        /// <summary>
        /// xUnit passes in the Backend collection's one shared fixture. It is kept only to reach
        /// Server and read its user records directly.
        /// </summary>
        public CustomerAccountJobsTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task DeliveryAddressIsAddedListedAndDeletedOnce()
        {
            var token = await SignInNewUser(logic, http);
            var address = new CustomerAddress { Street = "Harbour Road 3", City = "Malmo", PostalCode = "21120", Opt_Floor = "2" };
            var addresses = logic.CustomerAddressHandler;

            // The five calls run in this order on purpose. The second delete comes after the first
            // one succeeded and the list came back empty, so it shows that an address is removed
            // only once and that a repeated delete is answered as an unknown id.
            var added = await addresses.AddNewCustomerDeliveryAddress(address, Brand, "central", AppVersion, token, http);
            var listed = await addresses.GetCustomerDeliveryAddresses(Brand, "central", AppVersion, token, http);
            var deleted = await addresses.DeleteCustomerDeliveryAddress(added.CurrentObject, Brand, "central", AppVersion, token, http);
            var afterDelete = await addresses.GetCustomerDeliveryAddresses(Brand, "central", AppVersion, token, http);
            var deletedAgain = await addresses.DeleteCustomerDeliveryAddress(added.CurrentObject, Brand, "central", AppVersion, token, http);

            Assert.True(added.IsSuccess, added.ErrorMessage);
            var shown = Assert.Single(listed.CurrentObject.CustomerDeliveryAddresses);
            // The add reply's CurrentObject is the new address's id, which both deletes pass back.
            Assert.Equal(added.CurrentObject, shown.Id);
            Assert.Equal("Harbour Road 3", shown.Street);
            Assert.Equal("2", shown.Opt_Floor);
            Assert.True(deleted.IsSuccess, deleted.ErrorMessage);
            Assert.Empty(afterDelete.CurrentObject.CustomerDeliveryAddresses);
            Assert.False(deletedAgain.IsSuccess);
            Assert.Equal(HttpStatusCode.NotFound, deletedAgain.HttpStatusCode);
            Assert.Equal("No delivery address with this id.", deletedAgain.ErrorMessage);
        }

        [Fact]
        public async Task ProfileSettersChangeWhatTheServerHolds()
        {
            var token = await SignInNewUser(logic, http);
            var account = logic.CustomerAddressHandler;

            // Each setter is awaited before the next one starts, because the awaits in the array
            // initializer run in order.
            var results = new[]
            {
                await account.SetFirstName(Brand, AppVersion, token, "Ebba", http),
                await account.SetLastName(Brand, AppVersion, token, "Strand", http),
                await account.SetContactEmail(Brand, AppVersion, token, "contact@example.com", http),
                await account.SetDefaultEmail(Brand, AppVersion, token, "receipts@example.com", http),
                await account.SetPhoneNumber(Brand, AppVersion, token, "+46 70 123 45 67", http)
            };
            var status = (await account.Agreementstatus(Brand, AppVersion, "device-1", token, http)).CurrentObject;

            Assert.All(results, r => Assert.True(r.IsSuccess, r.ErrorMessage));
            Assert.Equal("Ebba", status.FirstName);
            Assert.Equal("Strand", status.LastName);
            Assert.Equal("contact@example.com", status.ContactEmail);
            // Default email and phone number are not in the status reply. They are checked in the
            // server's user record, keyed by UserName, while holding Server.Sync so the read does
            // not interleave with other code that locks that object.
            lock (backend.Server.Sync)
            {
                var user = backend.Server.Users[status.UserName];
                Assert.Equal("receipts@example.com", user.DefaultEmail);
                Assert.Equal("+46 70 123 45 67", user.PhoneNumber);
            }
        }

        [Fact]
        public async Task ConsentsReadBackAsAcceptedAndUpdatedAndNullLeavesAConsentAsItIs()
        {
            var token = await SignInNewUser(logic, http);
            var account = logic.CustomerAddressHandler;

            var text = await account.AgreementText(Brand, AppVersion, token, http);
            var before = (await account.Agreementstatus(Brand, AppVersion, "device-1", token, http)).CurrentObject;
            var accepted = await account.AcceptAgreementTerms(true, Brand, AppVersion, token, http);
            var bothOn = await account.UpdateAgreementStatus(new CustomerAgreementToUpdateVm { AgreementForNewsletters = true, AgreementForPushNotes = true }, Brand, AppVersion, token, http);
            // Only newsletters is set here and push notes is left null. The asserts below expect
            // push notes to stay true from the previous update, and newsletters to become false.
            await account.UpdateAgreementStatus(new CustomerAgreementToUpdateVm { AgreementForNewsletters = false }, Brand, AppVersion, token, http);
            var after = (await account.Agreementstatus(Brand, AppVersion, "device-1", token, http)).CurrentObject;

            Assert.False(string.IsNullOrWhiteSpace(text.CurrentObject));
            // Before any answer is given, the consents are expected to be null, not false.
            Assert.Null(before.IsUserAgreedForTerms);
            Assert.Null(before.IsUserAgreedForNewsletters);
            Assert.True(accepted.IsSuccess, accepted.ErrorMessage);
            Assert.True(bothOn.IsSuccess, bothOn.ErrorMessage);
            Assert.True(after.IsUserAgreedForTerms);
            Assert.NotEqual(0, after.UserAgreementForTermsDate);
            Assert.False(after.IsUserAgreedForNewsletters);
            Assert.True(after.IsUserAgreedForPushNotes);
        }

        [Fact]
        public async Task ConfirmedAccountDeletionEndsSignIn()
        {
            var email = NewEmail();
            // The user is registered directly rather than through SignInNewUser, because the email
            // is needed as the UserId for deletion.
            await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);
            var token = (await logic.LoginHandler.Login(email, "Secret-1", AppVersion, http)).CurrentObject.AccessToken;

            // The first request leaves UserIsTotallyCertainAboutConsequence unset and is expected
            // to be refused with 400. Only the second, confirmed request deletes the account.
            var unconfirmed = await logic.CustomerAddressHandler.DeleteAccount(new UserToRemoveFromIdentityServer { UserId = email }, Brand, AppVersion, token, http);
            var deleted = await logic.CustomerAddressHandler.DeleteAccount(new UserToRemoveFromIdentityServer { UserId = email, UserIsTotallyCertainAboutConsequence = true }, Brand, AppVersion, token, http);
            var login = await logic.LoginHandler.Login(email, "Secret-1", AppVersion, http);
            // The token issued before the deletion is used again and is expected to give 401.
            var oldToken = await logic.CustomerAddressHandler.AgreementText(Brand, AppVersion, token, http);

            Assert.False(unconfirmed.IsSuccess);
            Assert.Equal(HttpStatusCode.BadRequest, unconfirmed.HttpStatusCode);
            Assert.True(deleted.IsSuccess, deleted.ErrorMessage);
            Assert.False(login.IsSuccess);
            Assert.Equal(HttpStatusCode.Unauthorized, oldToken.HttpStatusCode);
        }
    }
}
