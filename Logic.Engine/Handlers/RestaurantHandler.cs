namespace Logic.Engine.Handlers
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Logic.Engine.Interfaces;
    using Logic.Engine.Translators;
    using Logic.Models.Models;
    using LanguageResources = Members.Resources.LanguageResources;
    using Services.Engine.Helpers;
    using Services.Engine.Interfaces;

    /// <summary>
    /// Implementation of the <see cref="IRestaurantHandler"/> interface.
    /// </summary>
    internal class RestaurantHandler : IRestaurantHandler
    {
        private IRequestHandler requestHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="RestaurantHandler"/> class.
        /// </summary>
        /// <param name="requestHandler">The request handler.</param>
        public RestaurantHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Get restaurant image.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch images for.</param>
        /// <param name="version">The name of the version to fetch images for.</param>
        /// <param name="pictureHash">The picture ID.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the picture as a base64 string.</returns>
        public async Task<ObjectOperationResult<string>> GetRestaurantImage(string brandName, string version, string pictureHash, string accessToken, HttpClientHandler httpClientHandler)
        {
            var requestHeaderList = new Dictionary<string, string>();
            requestHeaderList.Add("BrandName", brandName);
            requestHeaderList.Add("AppVersion", version);

            // Unlike ResourceHandler, these methods have no try/catch, so exceptions from the
            // request handler reach the caller.
            var executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<string>($"resources/getimageglobal/{pictureHash}", accessToken, requestHeaderList, httpClientHandler);
            // A null body is treated as a failure even when the request itself succeeded.
            if (executionResult.IsSuccess && executionResult.CurrentObject != null)
            {
                return new ObjectOperationResult<string>(executionResult.CurrentObject);
            }
            else
            {
                var crashData = new Dictionary<string, string>();
                crashData.Add("pictureId", pictureHash);
                // Both a failed request and an empty body are logged under the same message,
                // tagged with the picture hash.
                AppCenterCrashLogHelper.TrackException(new Exception("Downloaded picture data is empty"), crashData, null);

                // The empty-response text replaces the server message only when no body arrived;
                // otherwise the server's error is kept.
                executionResult.ErrorMessage = executionResult.CurrentObject == null ? LanguageResources.ApplicationStrings.EmptyResponse : executionResult.ErrorMessage;
                return new ObjectOperationResult<string>(false, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
        }

        /// <summary>
        /// Get restaurant list.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch restaurants for.</param>
        /// <param name="version">The name of the version to fetch restaurants for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the list of restaurants.</returns>
        public async Task<ObjectOperationResult<List<Restaurant>>> GetRestaurantsList(string brandName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var requestHeaderList = new Dictionary<string, string>();
            requestHeaderList.Add("BrandName", brandName);
            requestHeaderList.Add("AppVersion", version);

            var executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<List<Services.Models.Models.RestaurantServiceModel>>("restaurant/list", accessToken, requestHeaderList, httpClientHandler);
            // Only IsSuccess is checked; a successful call with a null list yields an empty result.
            if (executionResult.IsSuccess)
            {
                List<Restaurant> tempRestaurants = new List<Restaurant>();
                // Each service model is translated one by one in server order; an empty list
                // yields an empty result.
                foreach (Services.Models.Models.RestaurantServiceModel restaurant in executionResult.CurrentObject ?? new List<Services.Models.Models.RestaurantServiceModel>())
                {
                    tempRestaurants.Add(RestaurantTranslator.TranslateToModel(restaurant));
                }

                return new ObjectOperationResult<List<Restaurant>>(tempRestaurants);
            }
            else
            {
                // IsSuccess is always false on this branch, so the result is a failure.
                return new ObjectOperationResult<List<Restaurant>>(executionResult.IsSuccess, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
        }

        /// <summary>
        /// Gets the brand settings.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch restaurant for.</param>
        /// <param name="version">The name of the version to fetch restaurant for.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the brand status.</returns>
        public async Task<ObjectOperationResult<RestaurantStatusModel>> GetBrandSettings(string brandName, string version, HttpClientHandler httpClientHandler)
        {
            var requestHeaderList = new Dictionary<string, string>();
            requestHeaderList.Add("BrandName", brandName);
            requestHeaderList.Add("AppVersion", version);

            // Brand settings are requested without an access token, so they are available before
            // login.
            var executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<RestaurantStatusModel>("restaurant/getbrandstatus", string.Empty, requestHeaderList, httpClientHandler);
            if (executionResult.IsSuccess)
            {
                // CurrentObject is passed through unchecked and may be null on success.
                return new ObjectOperationResult<RestaurantStatusModel>(executionResult.CurrentObject);
            }
            else
            {
                return new ObjectOperationResult<RestaurantStatusModel>(executionResult.IsSuccess, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
        }

        /// <summary>
        /// Get drop zone info.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch restaurant for.</param>
        /// <param name="storeName">The name of the store to fetch restaurant for.</param>
        /// <param name="version">The name of the version to fetch restaurant for.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the drop zone info.</returns>
        public async Task<ObjectOperationResult<DropZoneInfoVm>> GetDropZones(string brandName, string storeName, string version, HttpClientHandler httpClientHandler)
        {
            var requestHeaderList = new Dictionary<string, string>();
            requestHeaderList.Add("BrandName", brandName);
            requestHeaderList.Add("StoreName", storeName);
            requestHeaderList.Add("AppVersion", version);

            // Drop zones are fetched anonymously, scoped by the StoreName header.
            var executionResult = await this.requestHandler.GetServiceObjectOperationResultWithHeaders<DropZoneInfoVm>("restaurant/dropzones", string.Empty, requestHeaderList, httpClientHandler);
            if (executionResult.IsSuccess)
            {
                return new ObjectOperationResult<DropZoneInfoVm>(executionResult.CurrentObject);
            }
            else
            {
                return new ObjectOperationResult<DropZoneInfoVm>(executionResult.IsSuccess, true, executionResult.ErrorMessage, executionResult.HttpStatusCode);
            }
        }
    }
}
