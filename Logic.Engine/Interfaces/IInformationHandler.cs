namespace Logic.Engine.Interfaces
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using KC_OrderEngine_Models.Menu;
    using Logic.Models.Models;

    /// <summary>
    /// Information handler interface.
    /// </summary>
    public interface IInformationHandler
    {
        /// <summary>
        /// Get the FAQ list
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as a list of FAQ entities.</returns>
        Task<ObjectOperationResult<List<FAQ>>> GetFAQList(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get the news list
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as a list of news entities.</returns>
        Task<ObjectOperationResult<List<News>>> GetNewsList(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get the welcome picture hash.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the welcome picture hash.</returns>
        Task<ObjectOperationResult<string>> GetWelcomeImageHash(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get list of applicaple alergens.
        /// </summary>
        /// <param name="brandName">The current brand name.</param>
        /// <param name="storeName">The current normalized store name.</param>
        /// <param name="version">The current version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>The macthing alergens.</returns>
        Task<ObjectOperationResult<List<AlergenVm>>> GetAllergens(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get the restaurant status.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the restaurant status.</returns>
        Task<ObjectOperationResult<RestaurantStatusModel>> GetRestaurantStatus(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);
    }
}
