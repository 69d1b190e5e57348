/*
 * Fetches store information (news, FAQ entries, a welcome image hash, allergens and restaurant
 * status) from the backend through the injected request handler, and wraps each outcome in an
 * ObjectOperationResult. Every method follows the same path. It builds BrandName, StoreName and
 * AppVersion headers, then issues a GET with the caller's access token and HttpClientHandler. It
 * returns either the payload (run through a translator for news and FAQ) or a failure result
 * carrying the service's error message and HTTP status code. Exceptions raised inside the try
 * blocks are sent to AppCenterCrashLogHelper and turned into failure results. The only state is
 * the request handler.
 */
using KC_OrderEngine_Models.Menu;
using Logic.Engine.Interfaces;
using Logic.Engine.Translators;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using Services.Models.Models;
using Services.Models.UrlManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    internal class InformationHandler : IInformationHandler
    {
        /// <summary>
        /// Shared by all calls. Set once in the constructor and never replaced.
        /// </summary>
        private readonly IRequestHandler requestHandler;

        public InformationHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }


        /// <summary>
        /// Returns the news list converted from service models into local News models.
        /// </summary>
        public async Task<ObjectOperationResult<List<News>>> GetNewsList(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                // These three headers scope every request in this class to one brand, store and
                // app version. The same block is repeated in each method.
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<List<NewsServiceModel>>(
                    "information/news", accessToken, headers, httpClientHandler);
                // Both checks must pass. A response flagged as successful but carrying a non-blank
                // ErrorMessage still takes the failure branch.
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    // Each NewsServiceModel is mapped one by one through NewsTranslator. If
                    // CurrentObject is null, Select throws ArgumentNullException, and the catch
                    // below turns it into a failure result.
                    return new ObjectOperationResult<List<News>>(serviceResult.CurrentObject.Select(x =>
                    {
                        return NewsTranslator.TranslateToLocalModel(x);
                    }).ToList());
                }
                else
                {
                    // Forwards the service's message and HTTP status code, so callers can react to
                    // the status (for example 401 versus 500).
                    return new ObjectOperationResult<List<News>>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged first, then reported as a failure with its own message.
                // No status code is passed because no response exists here.
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<List<News>>(false, true, ex.Message);
            }
        }


        /// <summary>
        /// Same flow as GetNewsList, against the FAQ endpoint, with each item converted by
        /// FAQTranslator.
        /// </summary>
        public async Task<ObjectOperationResult<List<FAQ>>> GetFAQList(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<List<FAQServiceModel>>(
                    "information/faq", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<List<FAQ>>(serviceResult.CurrentObject.Select(x =>
                    {
                        return FAQTranslator.TranslateToLocalModel(x);
                    }).ToList());
                }
                else
                {
                    return new ObjectOperationResult<List<FAQ>>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<List<FAQ>>(false, true, ex.Message);
            }
        }


        /// <summary>
        /// The hash is a plain string and is returned exactly as received, including null if the
        /// service sent none.
        /// </summary>
        public async Task<ObjectOperationResult<string>> GetWelcomeImageHash(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<string>(
                    "information/welcomeimagehash", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<string>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<string>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<string>(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Allergens are deserialized straight into AlergenVm with no translator, so the list (or
        /// null) is passed through unchanged.
        /// </summary>
        public async Task<ObjectOperationResult<List<AlergenVm>>> GetAllergens(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<List<AlergenVm>>("information/alergen", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<List<AlergenVm>>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<List<AlergenVm>>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<List<AlergenVm>>(false, true, ex.Message);
            }
        }


        /// <summary>
        /// Returns the restaurant status model as the service sent it, with no mapping step.
        /// </summary>
        public async Task<ObjectOperationResult<RestaurantStatusModel>> GetRestaurantStatus(string brandName, string storeName, string version, string accessToken,
    System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<RestaurantStatusModel>(
                   "information/getrestaurantstatus", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<RestaurantStatusModel>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<RestaurantStatusModel>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<RestaurantStatusModel>(false, true, ex.Message);
            }
        }
    }
}
