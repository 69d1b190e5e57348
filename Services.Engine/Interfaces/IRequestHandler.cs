using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Services.Models.Models;

namespace Services.Engine.Interfaces
{
    /// <summary>
    /// Sends the handlers' requests to the API. Every url is a path relative to the base address,
    /// every body a JSON text, and an empty access token sends no Authorization header.
    /// </summary>
    public interface IRequestHandler
    {
        Task<ServiceObjectOperationResult<VersionResponseServiceModel>> PostVersionCheck(string url, string jsonBody, HttpClientHandler httpClientHandler);

        /// <summary>
        /// CurrentObject is the raw body text, which the caller parses itself.
        /// </summary>
        Task<ServiceObjectOperationResult<string>> PostForString(string url, string jsonBody, HttpClientHandler httpClientHandler);

        Task<ServiceObjectOperationResult<T>> GetServiceObjectOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler);

        Task<ServiceObjectOperationResult<T>> GetServiceStructOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler) where T : struct;

        /// <summary>
        /// Uses the caller's own HttpClient, with whatever headers are already set on it.
        /// </summary>
        Task<ServiceObjectOperationResult<T>> GetServiceObjectOperationResultForArticleImage<T>(string url, HttpClient httpClient);

        /// <summary>
        /// CurrentObject is the raw body bytes.
        /// </summary>
        Task<ServiceObjectOperationResult<byte[]>> GetFileResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler);

        Task<ServerBasicOperationResult> GetServerBasicOperationResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, HttpClientHandler httpClientHandler);

        Task<ServiceObjectOperationResult<T>> PostServiceObjectOperationResultWithHeaders<T>(string url, string accessToken, Dictionary<string, string> headers, string jsonBody, HttpClientHandler httpClientHandler);

        Task<ServerBasicOperationResult> PostServerBasicOperationResultWithHeaders(string url, string accessToken, Dictionary<string, string> headers, string jsonBody, HttpClientHandler httpClientHandler);
    }
}
