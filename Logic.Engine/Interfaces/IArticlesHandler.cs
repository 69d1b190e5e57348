namespace Logic.Engine.Interfaces
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using KC_OrderEngine_Models.Menu;
    using Logic.Models.Models;

    /// <summary>
    /// Articles handler interface.
    /// </summary>
    public interface IArticlesHandler
    {
        /// <summary>
        /// Get the standard menu.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as a list of menu entities.</returns>
        Task<ObjectOperationResult<StandardMenuVm>> GetArticles(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get the article image.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="pictureId">The picture ID.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the picture as a base64 string.</returns>
        Task<ObjectOperationResult<string>> GetArticleImage(string brandName, string storeName, string version, string pictureId, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get the article image.
        /// </summary>
        /// <param name="pictureId">The picture ID.</param>
        /// <param name="httpClient">The http client to use to fetch the image.</param>
        /// <returns>An operation result with the picture as a base64 string.</returns>
        Task<ObjectOperationResult<string>> GetArticleImageWithPerformance(string pictureId, HttpClient httpClient);

        /// <summary>
        /// Gets the last menu update time.
        /// </summary>
        /// <param name="brandName">The brand name.</param>
        /// <param name="storeName">The store name.</param>
        /// <param name="version">The version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the last menu update time.</returns>
        Task<ObjectOperationResult<DateTime>> GetLastMenuUpdateTime(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);
    }
}
