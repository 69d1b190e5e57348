/*
 * Exchanges either a username and password, or a Facebook access token, for an access/refresh
 * token pair. It posts JSON to the "login" or "externallogin" endpoint and reads the raw string
 * body. Both methods use the same order when the HTTP call succeeds. They first try to read the
 * body as a token response, accepted only when both tokens are non-blank. Failing that, they read
 * it as a LoginError and return its message, or fall back to the localized OperationFailed text.
 * When the HTTP call itself fails, they return the request handler's error message and status
 * code.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Engine.Interfaces;
using Services.Models.Models;
using Services.Models.UrlManagement;
using System;
using System.Threading.Tasks;
using LanguageResources = Members.Resources.LanguageResources;
using LoginResponse = Logic.Models.Models.LoginResponse;

namespace Logic.Engine.Handlers
{
    internal class LoginHandler : ILoginHandler
    {
        private readonly IRequestHandler requestHandler;

        public LoginHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }


        /// <summary>
        /// Password login. Produces a local LoginResponse only when the body holds both an access
        /// and a refresh token.
        /// </summary>
        public async Task<ObjectOperationResult<LoginResponse>> Login(string username, string password, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            // The anonymous object serializes to {"username":…,"password":…}. The JSON property
            // names come from the variable names, so renaming the parameters changes the request
            // body.
            var model = new
            {
                username,
                password
            };

            // PostForString returns the body as a raw string. This lets the same text be tried
            // first as a token response and then as an error object.
            var serviceResponse = await requestHandler.PostForString("login", JsonConvert.SerializeObject(model), httpClientHandler);
            if (serviceResponse.IsSuccess)
            {
                try
                {
                    // If the body deserializes to null, tokenResponse.access_token throws. The empty catch
                    // then falls through to the error parse.
                    var tokenResponse = JsonConvert.DeserializeObject<Services.Models.Models.LoginResponse>(serviceResponse.CurrentObject);
                    // A body with an access_token but a blank refresh_token is not accepted as a
                    // login. It falls through to the error parse.
                    if (!string.IsNullOrWhiteSpace(tokenResponse.access_token) && !string.IsNullOrWhiteSpace(tokenResponse.refresh_token))
                    {
                        return new ObjectOperationResult<LoginResponse>(new LoginResponse
                        {
                            AccessToken = tokenResponse.access_token,
                            ExpiresIn = tokenResponse.expires_in,
                            RefreshToken = tokenResponse.refresh_token,
                            TokenType = tokenResponse.token_type
                        });
                    }
                }
                catch { }

                // Reached when the body did not parse into a usable token pair. Here the same text
                // is read as a LoginError.
                try
                {
                    var loginError = JsonConvert.DeserializeObject<LoginError>(serviceResponse.CurrentObject);
                    // If the body deserializes to null, this line throws NullReferenceException.
                    // The catch below then answers with OperationFailed.
                    if (!string.IsNullOrWhiteSpace(loginError.ErrorMessage))
                    {
                        return new ObjectOperationResult<LoginResponse>(false, true, loginError.ErrorMessage, serviceResponse.HttpStatusCode);
                    }
                    // The body parsed as a LoginError but had no message, so the generic localized
                    // text is used instead.
                    return new ObjectOperationResult<LoginResponse>(false, true, LanguageResources.ApplicationStrings.OperationFailed, serviceResponse.HttpStatusCode);
                }
                catch
                {
                    return new ObjectOperationResult<LoginResponse>(false, true, LanguageResources.ApplicationStrings.OperationFailed, serviceResponse.HttpStatusCode);
                }
            }
            else
            {
                // The transport-level failure is passed on unchanged, without trying to parse any
                // body.
                return new ObjectOperationResult<LoginResponse>(false, true, serviceResponse.ErrorMessage, serviceResponse.HttpStatusCode);
            }
        }


        /// <summary>
        /// External login. The provider is fixed to Facebook, and the caller's token is sent as
        /// externalAccessToken.
        /// </summary>
        public async Task<ObjectOperationResult<LoginResponse>> LoginFacebook(string accessToken, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            var model = new
            {
                provider = "facebook",
                externalAccessToken = accessToken
            };

            var serviceResponse = await requestHandler.PostForString("externallogin", JsonConvert.SerializeObject(model), httpClientHandler);
            if (serviceResponse.IsSuccess)
            {
                try
                {
                    var tokenResponse = JsonConvert.DeserializeObject<Services.Models.Models.LoginResponse>(serviceResponse.CurrentObject);
                    // Unlike Login, a null deserialization result is checked explicitly here
                    // rather than left to throw into the empty catch.
                    if (tokenResponse != null && !string.IsNullOrWhiteSpace(tokenResponse.access_token) && !string.IsNullOrWhiteSpace(tokenResponse.refresh_token))
                    {
                        return new ObjectOperationResult<LoginResponse>(new LoginResponse
                        {
                            AccessToken = tokenResponse.access_token,
                            ExpiresIn = tokenResponse.expires_in,
                            RefreshToken = tokenResponse.refresh_token,
                            TokenType = tokenResponse.token_type
                        });
                    }
                }
                catch { }

                try
                {
                    // Same error parsing as in Login. A null result throws, and the catch below
                    // maps it to OperationFailed.
                    var loginError = JsonConvert.DeserializeObject<LoginError>(serviceResponse.CurrentObject);
                    if (!string.IsNullOrWhiteSpace(loginError.ErrorMessage))
                    {
                        return new ObjectOperationResult<LoginResponse>(false, true, loginError.ErrorMessage, serviceResponse.HttpStatusCode);
                    }
                    return new ObjectOperationResult<LoginResponse>(false, true, LanguageResources.ApplicationStrings.OperationFailed, serviceResponse.HttpStatusCode);
                }
                catch
                {
                    return new ObjectOperationResult<LoginResponse>(false, true, LanguageResources.ApplicationStrings.OperationFailed, serviceResponse.HttpStatusCode);
                }
            }
            else
            {
                return new ObjectOperationResult<LoginResponse>(false, true, serviceResponse.ErrorMessage, serviceResponse.HttpStatusCode);
            }
        }
    }
}
