/*
 * Runs the sign-in calls of LogicCollection against the backend from BackendFixture: registration,
 * password and Facebook login, password reset and token refresh. Each test registers under a fresh
 * address from NewEmail so that runs do not collide with accounts already created. Failures come
 * back as results with IsSuccess false, an HTTP status and the server's error text, not as
 * exceptions. The token tests sit in their own collection because RefreshToken writes the shared
 * ApplicationData.LoginResponse.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Logic.Engine;
using Logic.Models.Models;
using Members.Resources.LanguageResources;
using Xunit;
using static Tests.BackendFixture;

namespace Tests
{
    /// <summary>
    /// Tests in the Backend collection run one after another and share its server fixture.
    /// </summary>
    [Collection("Backend")]
    public class SignInJobsTests
    {
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        [Fact]
        public async Task RegisteredUserSignsInWithTheRightPasswordOnly()
        {
            var email = NewEmail();

            var registered = await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);
            var login = await logic.LoginHandler.Login(email, "Secret-1", AppVersion, http);
            // This password differs from the registered one only in letter case, so it checks that
            // the comparison is case-sensitive.
            var wrong = await logic.LoginHandler.Login(email, "secret-1", AppVersion, http);

            Assert.True(registered.IsSuccess, registered.ErrorMessage);
            Assert.True(login.IsSuccess);
            Assert.NotEmpty(login.CurrentObject.AccessToken);
            Assert.NotEmpty(login.CurrentObject.RefreshToken);
            // The access token's lifetime comes back as 3600 in ExpiresIn.
            Assert.Equal(3600, login.CurrentObject.ExpiresIn);
            Assert.False(wrong.IsSuccess);
            Assert.Equal("The user name or password is incorrect.", wrong.ErrorMessage);
        }

        [Fact]
        public async Task RegisteringATakenEmailIsRefusedWithTheServersMessage()
        {
            var email = NewEmail();
            await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);

            // Only the e-mail matches the first registration; the name and password differ, so the
            // address alone decides the conflict.
            var again = await logic.RegisterHandler.Register("Eve", "Holm", email, "Other-2", AppVersion, http);

            Assert.False(again.IsSuccess);
            // The 409 status is kept on the result along with the server's message.
            Assert.Equal(HttpStatusCode.Conflict, again.HttpStatusCode);
            Assert.Equal("An account with this e-mail already exists.", again.ErrorMessage);
        }

        [Fact]
        public async Task ResetPasswordIsTakenForAKnownEmailOnly()
        {
            var email = NewEmail();
            await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);

            var known = await logic.RegisterHandler.ResetPassword(email, AppVersion, http);
            // A fresh address was never registered, so it stands for an unknown e-mail.
            var unknown = await logic.RegisterHandler.ResetPassword(NewEmail(), AppVersion, http);

            Assert.True(known.IsSuccess, known.ErrorMessage);
            Assert.False(unknown.IsSuccess);
            Assert.Equal("No account with this e-mail.", unknown.ErrorMessage);
        }

        [Fact]
        public async Task FacebookSignInTakesAKnownTokenOnly()
        {
            var known = await logic.LoginHandler.LoginFacebook("fb-token-erik", AppVersion, http);
            var unknown = await logic.LoginHandler.LoginFacebook("fb-token-nobody", AppVersion, http);
            // A password login with a null password is refused as well.
            var withoutPassword = await logic.LoginHandler.Login("erik.lund@example.com", null, AppVersion, http);

            Assert.True(known.IsSuccess);
            Assert.NotEmpty(known.CurrentObject.AccessToken);
            Assert.False(unknown.IsSuccess);
            Assert.Equal("The external login could not be verified.", unknown.ErrorMessage);
            Assert.False(withoutPassword.IsSuccess);
        }
    }

    // TokenHandler.RefreshToken writes ApplicationData.LoginResponse.
    [Collection("ApplicationData")]
    public class TokenRefreshTests : IClassFixture<BackendFixture>
    {
        readonly LogicCollection logic = new LogicCollection();
        readonly HttpClientHandler http = new HttpClientHandler();

        [Fact]
        public async Task RefreshTokenReplacesTheLoginResponseAndSpendsTheOldToken()
        {
            var email = NewEmail();
            await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);
            var login = (await logic.LoginHandler.Login(email, "Secret-1", AppVersion, http)).CurrentObject;
            // Saved so that the finally block can restore it for the other tests in the
            // ApplicationData collection.
            var previous = ApplicationData.LoginResponse;
            try
            {
                var refreshed = await logic.TokenHandler.RefreshToken(login.RefreshToken, http);
                var newTokens = ApplicationData.LoginResponse;
                // This reuses the first refresh token after it has already been exchanged, so the
                // server must refuse it.
                var spent = await logic.TokenHandler.RefreshToken(login.RefreshToken, http);

                Assert.True(refreshed.IsSuccess);
                Assert.NotEqual(login.AccessToken, newTokens.AccessToken);
                Assert.NotEqual(login.RefreshToken, newTokens.RefreshToken);
                Assert.False(spent.IsSuccess);
                Assert.Equal("The refresh token is not valid.", spent.ErrorMessage);
                // A refused refresh leaves in place the LoginResponse stored by the successful
                // one.
                Assert.Same(newTokens, ApplicationData.LoginResponse);
            }
            finally
            {
                ApplicationData.LoginResponse = previous;
            }
        }

        [Fact]
        public async Task AnEmptyRefreshTokenFailsWithoutARequest()
        {
            // With no HttpClientHandler a sent request would fail with Conflict.
            var result = await logic.TokenHandler.RefreshToken(" ", null);

            Assert.False(result.IsSuccess);
            // A blank token is refused on the client. This shows as OK with the generic
            // OperationFailed text, not as a server status and message.
            Assert.Equal(HttpStatusCode.OK, result.HttpStatusCode);
            Assert.Equal(ApplicationStrings.OperationFailed, result.ErrorMessage);
        }
    }
}
