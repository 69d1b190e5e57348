namespace Logic.Engine.Interfaces
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Models.Models;

    /// <summary>
    /// Login handler interface.
    /// </summary>
    public interface ILoginHandler
    {
        /// <summary>
        /// Login to the app using a valid username and password.
        /// </summary>
        /// <param name="username">Valid username.</param>
        /// <param name="password">Valid password.</param>
        /// <param name="version">Valid version.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the login response.</returns>
        Task<ObjectOperationResult<LoginResponse>> Login(string username, string password, string version, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Login to the app using a valid facebook access token.
        /// </summary>
        /// <param name="accessToken">Valid facebook access token.</param>
        /// <param name="version">Valid version.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the login response.</returns>
        Task<ObjectOperationResult<LoginResponse>> LoginFacebook(string accessToken, string version, HttpClientHandler httpClientHandler);
    }
}
