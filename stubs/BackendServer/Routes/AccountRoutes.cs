// Stand-in for the brand's API server: sign-up, password reset, sign-in and token refresh.
using System;
using System.Collections.Generic;
using System.Net;
using Logic.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddAccountRoutes()
        {
            Add("POST", "register", TokenRule.None, Register);
            Add("GET", "register/forgotpassword/{email}", TokenRule.None, ForgotPassword);
            Add("POST", "login", TokenRule.None, Login);
            Add("POST", "externallogin", TokenRule.None, ExternalLogin);
            Add("POST", "refreshtoken", TokenRule.None, RefreshToken);
        }

        private Reply Register(ApiCall call)
        {
            if (string.IsNullOrWhiteSpace(call.Header("AppVersion")))
            {
                return Reply.Error(HttpStatusCode.BadRequest, "The AppVersion header is missing.");
            }

            var user = call.Body<UserAccount>();
            if (string.IsNullOrWhiteSpace(user.Email) || string.IsNullOrWhiteSpace(user.Password))
            {
                return Reply.Error(HttpStatusCode.BadRequest, "E-mail and password are required.");
            }

            if (Users.ContainsKey(user.Email))
            {
                return Reply.Error(HttpStatusCode.Conflict, "An account with this e-mail already exists.");
            }

            Users.Add(user.Email, user);
            return Reply.Ok();
        }

        /// <summary>Records the reset request; the mail that would carry the link is not sent.</summary>
        private Reply ForgotPassword(ApiCall call)
        {
            if (string.IsNullOrWhiteSpace(call.Header("AppVersion")))
            {
                return Reply.Error(HttpStatusCode.BadRequest, "The AppVersion header is missing.");
            }

            if (!Users.TryGetValue(call.PathValues["email"], out var user))
            {
                return Reply.Error(HttpStatusCode.NotFound, "No account with this e-mail.");
            }

            user.PasswordResetRequestedAt = DateTime.UtcNow;
            return Reply.Ok();
        }

        /// <summary>A refused sign-in is a 200 carrying ErrorMessage, as the client reads it. A login
        /// without a password signs nobody in (an account made by Facebook sign-in has none).</summary>
        private Reply Login(ApiCall call)
        {
            var body = call.Body<Dictionary<string, string>>();
            if (body.TryGetValue("username", out var email) && email != null && Users.TryGetValue(email, out var user)
                && body.TryGetValue("password", out var password) && !string.IsNullOrEmpty(password) && user.Password == password)
            {
                return Reply.Json(IssueTokens(user));
            }

            return Reply.Json(new LoginError { ErrorMessage = "The user name or password is incorrect." });
        }

        /// <summary>A known Facebook token signs in its user, who is created on first use.</summary>
        private Reply ExternalLogin(ApiCall call)
        {
            var body = call.Body<Dictionary<string, string>>();
            if (body.TryGetValue("provider", out var provider) && provider == "facebook"
                && body.TryGetValue("externalAccessToken", out var token) && token != null
                && Seed.FacebookTokens.TryGetValue(token, out var facebookUser))
            {
                if (!Users.TryGetValue(facebookUser.Email, out var user))
                {
                    user = new UserAccount { FirstName = facebookUser.FirstName, LastName = facebookUser.LastName, Email = facebookUser.Email };
                    Users.Add(user.Email, user);
                }

                return Reply.Json(IssueTokens(user));
            }

            return Reply.Json(new LoginError { ErrorMessage = "The external login could not be verified." });
        }

        /// <summary>Swaps a known refresh token, and the access token issued with it, for new ones.</summary>
        private Reply RefreshToken(ApiCall call)
        {
            var body = call.Body<Dictionary<string, string>>();
            if (body.TryGetValue("refreshToken", out var refreshToken) && refreshToken != null
                && accessTokenByRefreshToken.Remove(refreshToken, out var accessToken)
                && accessTokens.Remove(accessToken, out var user))
            {
                return Reply.Json(IssueTokens(user));
            }

            return Reply.Json(new LoginError { ErrorMessage = "The refresh token is not valid." });
        }
    }

    public partial class SeedData
    {
        /// <summary>Facebook access tokens the stand-in accepts, with the user each stands for.</summary>
        public Dictionary<string, UserAccount> FacebookTokens { get; set; }
    }

    public partial class UserAccount
    {
        public DateTime? PasswordResetRequestedAt { get; set; }
    }
}
