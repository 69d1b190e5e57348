/*
 * Fetches the menu, its last update time and article pictures from the backend through
 * IRequestHandler, and wraps each reply in an ObjectOperationResult. GetArticleImage, GetArticles
 * and GetLastMenuUpdateTime send BrandName, StoreName and AppVersion headers plus an access token
 * over a given HttpClientHandler. GetArticleImageWithPerformance instead passes the caller's
 * HttpClient with only the path. Both image methods treat a missing payload as a failure, report
 * it through AppCenterCrashLogHelper with the picture id, and substitute the localized
 * EmptyResponse text for the error message.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Members.Resources.LanguageResources;
using Services.Engine.Interfaces;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Threading.Tasks;
using Services.Engine.Helpers;
using KC_OrderEngine_Models.Menu;
using StandardMenuVm = KC_OrderEngine_Models.Menu.StandardMenuVm;
using System.Net.Http;

namespace Logic.Engine.Handlers
{
    internal class ArticlesHandler : IArticlesHandler
    {
        IRequestHandler requestHandler;
        public ArticlesHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        public async Task<ObjectOperationResult<string>> GetArticleImage(string brandName, string storeName, string version, string pictureId, string accessToken, HttpClientHandler httpClientHandler)
        {
            // The same three headers, identifying brand, store and app version, are built again in
            // GetArticles and GetLastMenuUpdateTime.
            var headerValues = new Dictionary<string, string>();
            headerValues.Add("BrandName", brandName);
            headerValues.Add("StoreName", storeName);
            headerValues.Add("AppVersion", version);

            // The picture id is inserted into the path as given, e.g. pictureId "42" gives
            // "resources/getimage/42", and the payload is read as a string.
            var serviceObject = await requestHandler.GetServiceObjectOperationResultWithHeaders<string>(string.Format("resources/getimage/{0}", pictureId), accessToken, headerValues, httpClientHandler);

            // A successful call with a null payload still counts as a failure here.
            if (serviceObject.IsSuccess && serviceObject.CurrentObject != null)
            {
                return new ObjectOperationResult<string>(serviceObject.CurrentObject);
            }

            // Every failure path reaches this line, so the same "empty" exception is logged with
            // the picture id whether the request failed or simply returned nothing.
            AppCenterCrashLogHelper.TrackException(new Exception("Downloaded picture data is empty"),
                new Dictionary<string, string>() { { "pictureId", pictureId } });

            // A null payload replaces the service's message with the localized EmptyResponse text,
            // otherwise the service's own message is kept; this assignment changes serviceObject
            // itself.
            serviceObject.ErrorMessage = serviceObject.CurrentObject == null
                ? ApplicationStrings.EmptyResponse
                : serviceObject.ErrorMessage;

            return new ObjectOperationResult<string>(false, hasError: true, serviceObject.ErrorMessage, serviceObject.HttpStatusCode);
        }

        /// <summary>
        /// Handles the result the same way as GetArticleImage, but no brand, store, version headers
        /// or access token are passed from here, only the path and the caller's HttpClient.
        /// </summary>
        public async Task<ObjectOperationResult<string>> GetArticleImageWithPerformance(string pictureId, HttpClient httpClient)
        {
            var serviceObject = await requestHandler.GetServiceObjectOperationResultForArticleImage<string>(string.Format("resources/getimage/{0}", pictureId), httpClient);


            if (serviceObject.IsSuccess && serviceObject.CurrentObject != null)
            {
                return new ObjectOperationResult<string>(serviceObject.CurrentObject);
            }

            AppCenterCrashLogHelper.TrackException(new Exception("Downloaded picture data is empty"),
                new Dictionary<string, string>() { { "pictureId", pictureId } });

            serviceObject.ErrorMessage = serviceObject.CurrentObject == null
                ? ApplicationStrings.EmptyResponse
                : serviceObject.ErrorMessage;

            return new ObjectOperationResult<string>(false, hasError: true, serviceObject.ErrorMessage, serviceObject.HttpStatusCode);
        }

        /// <summary>
        /// Unlike the image methods, success alone decides, so a successful reply with a null menu
        /// is returned as a successful result.
        /// </summary>
        public async Task<ObjectOperationResult<StandardMenuVm>> GetArticles(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headerValues = new Dictionary<string, string>();
            headerValues.Add("BrandName", brandName);
            headerValues.Add("StoreName", storeName);
            headerValues.Add("AppVersion", version);

            var serviceObject = await requestHandler.GetServiceObjectOperationResultWithHeaders<StandardMenuVm>("restaurant/restaurantmenu", accessToken, headerValues, httpClientHandler);

            if (serviceObject.IsSuccess)
            {
                return new ObjectOperationResult<StandardMenuVm>(serviceObject.CurrentObject);
            }
            else
            {
                return new ObjectOperationResult<StandardMenuVm>(serviceObject.IsSuccess, hasError: true, serviceObject.ErrorMessage, serviceObject.HttpStatusCode);
            }
        }

        public async Task<ObjectOperationResult<DateTime>> GetLastMenuUpdateTime(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headerValues = new Dictionary<string, string>();
            headerValues.Add("BrandName", brandName);
            headerValues.Add("StoreName", storeName);
            headerValues.Add("AppVersion", version);

            // The struct variant of the request is used because DateTime is a value type.
            var serviceObject = await requestHandler.GetServiceStructOperationResultWithHeaders<DateTime>("restaurant/lastmenuupdate", accessToken, headerValues, httpClientHandler);

            if (serviceObject.IsSuccess)
            {
                return new ObjectOperationResult<DateTime>(serviceObject.CurrentObject);
            }
            else
            {
                return new ObjectOperationResult<DateTime>(serviceObject.IsSuccess, hasError: true, serviceObject.ErrorMessage, serviceObject.HttpStatusCode);
            }
        }
    }
}
