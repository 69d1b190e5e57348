/*
 * Calls the customer points endpoints to read the money-load and coupon definitions, load money
 * onto the account from points, and fetch a detailed record of money loaded. Every method sends
 * brand, store and version headers with the caller's access token through the injected request
 * handler. A response counts as successful only when it reports success and carries no non-blank
 * error message. Failures keep the service's message and status code, and exceptions are logged to
 * App Center and returned inside the result.
 */
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Logic.Models.Models.Giftcard;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    internal class PointsHandler : IPointsHandler
    {
        /// <summary>
        /// Set only by the constructor at the end of the class and used by every method.
        /// </summary>
        IRequestHandler requestHandler;

        public async Task<ObjectOperationResult<DefaultAccountLoadMoneyDefinition>> LoadMoneyDefinition(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };
                // This is a GET with no body, so the definition returned depends only on the
                // headers and the token.
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<DefaultAccountLoadMoneyDefinition>("customerpoints/loadmoneydefinition", accessToken, headers, httpClientHandler);
                // A success flag alone is not enough: a non-blank error message turns the response
                // into a failure that keeps that message.
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(ex);
            }
        }

        public async Task<BaseOperationResult> LoadAccountWithMoneyFromPoints(string brandName, string storeName, string version, LoadAccountWithMoneyAction loadMoneyAction, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };


                // The whole load action is sent as the JSON body of a POST.
                var actionString = JsonConvert.SerializeObject(loadMoneyAction);

                // This call returns only an outcome and no object, so the result below is a
                // BaseOperationResult.
                var serviceResult = await requestHandler.PostServerBasicOperationResultWithHeaders("customerpoints/loadaccountwithmoney", accessToken, headers, actionString, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    // IsSuccess is always true in this branch, so the result is built as a success
                    // with an empty message.
                    return new BaseOperationResult(serviceResult.IsSuccess, false, "");
                }
                else
                {
                    return new BaseOperationResult(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from serialization or from the request are logged and returned as a
                // failed result rather than thrown.
                AppCenterCrashLogHelper.TrackException(ex);
                return new BaseOperationResult(ex);
            }
        }

        public async Task<ObjectOperationResult<MoneyGiftcardSalesInfoModel>> LoadDetailedMoneyLoaded(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };

                // The gift card sales info model for money loaded is read with a GET and no body.
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<MoneyGiftcardSalesInfoModel>("customerpoints/detailedmoneyloaded", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<MoneyGiftcardSalesInfoModel>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<MoneyGiftcardSalesInfoModel>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<MoneyGiftcardSalesInfoModel>(ex);
            }
        }

        public async Task<ObjectOperationResult<DefaultAccountLoadMoneyDefinition>> LoadCouponsDefinition(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };
                // The coupon definition is read into the same model type as the money-load
                // definition above; only the endpoint differs.
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<DefaultAccountLoadMoneyDefinition>("customerpoints/loadcoupondefinition", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<DefaultAccountLoadMoneyDefinition>(ex);
            }
        }

        /// <summary>
        /// The request handler is injected here, and the class keeps no other state.
        /// </summary>
        public PointsHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }
    }
}
