/*
 * Exchanges a refresh token for a new access and refresh token pair through the injected request
 * handler and, on success, replaces the shared ApplicationData.LoginResponse that later requests
 * read. The string reply is parsed first as a login response, then as a login error. A failure
 * therefore carries the server's message when one can be parsed, a generic failure text when it
 * cannot, and the request handler's own message when the call itself fails.
 */
namespace Logic.Engine.Handlers
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Engine.Interfaces;
    using Logic.Models.Models;
    using LanguageResources = Members.Resources.LanguageResources;
    using Newtonsoft.Json;
    using Services.Engine.Interfaces;
    using Services.Models.Models;

    /// <summary>
    /// Implementation of the <see cref="ITokenHandler"/> interface.
    /// </summary>
    public class TokenHandler : ITokenHandler
    {
        private IRequestHandler requestHandler;

        /// <summary>
        /// Refresh token.
        /// </summary>
        /// <param name="refreshToken">The current refresh token.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        public async Task<BaseOperationResult> RefreshToken(string refreshToken, HttpClientHandler httpClientHandler)
        {
            // A blank token is rejected without any network call, so the status reported is OK
            // because no request was made.
            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                return new BaseOperationResult(false, true, LanguageResources.ApplicationStrings.OperationFailed, System.Net.HttpStatusCode.OK);
            }

            // The anonymous type serializes as a JSON object with one property, refreshToken,
            // named after the variable.
            var refreshTokenRequest = new { refreshToken };
            var executionResult = await this.requestHandler.PostForString("refreshtoken", JsonConvert.SerializeObject(refreshTokenRequest), httpClientHandler);
            if (executionResult.IsSuccess)
            {
                try
                {
                    Services.Models.Models.LoginResponse deserializedModel = JsonConvert.DeserializeObject<Services.Models.Models.LoginResponse>(executionResult.CurrentObject);
                    // Both tokens must be non-blank. A body that parses but lacks them, such as an
                    // error reply, falls through to the error parse below.
                    if (!string.IsNullOrWhiteSpace(deserializedModel.access_token) && !string.IsNullOrWhiteSpace(deserializedModel.refresh_token))
                    {
                        // Overwrites the global login state, so callers see the new tokens as soon
                        // as this method returns.
                        Logic.Models.Models.ApplicationData.LoginResponse = new Logic.Models.Models.LoginResponse()
                        {
                            AccessToken = deserializedModel.access_token,
                            ExpiresIn = deserializedModel.expires_in,
                            RefreshToken = deserializedModel.refresh_token,
                            TokenType = deserializedModel.token_type,
                        };

                        return new BaseOperationResult(true, false, string.Empty);
                    }
                }
                catch
                {
                    // No implementation
                }

                // Any exception from the first parse, whether malformed JSON or a null model, is
                // swallowed so that the same body gets a second try as LoginError.
                try
                {
                    LoginError deserializedModel = JsonConvert.DeserializeObject<LoginError>(executionResult.CurrentObject);
                    // The server's own error text is preferred; otherwise the generic
                    // OperationFailed text is returned with the HTTP status.
                    if (!string.IsNullOrWhiteSpace(deserializedModel.ErrorMessage))
                    {
                        return new BaseOperationResult(false, true, deserializedModel.ErrorMessage, executionResult.HttpStatusCode);
                    }
                    else
                    {
                        return new BaseOperationResult(false, true, LanguageResources.ApplicationStrings.OperationFailed, executionResult.HttpStatusCode);
                    }
                }
                catch
                {
                    return new BaseOperationResult(false, true, LanguageResources.ApplicationStrings.OperationFailed, executionResult.HttpStatusCode);
                }
            }
            else
            {
                // The request itself failed, so its error message and status pass through
                // unchanged.
                return new BaseOperationResult(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TokenHandler"/> class.
        /// </summary>
        /// <param name="requestHandler">The request handler.</param>
        public TokenHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }
    }
}
