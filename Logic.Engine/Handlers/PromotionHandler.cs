/*
 * Fetches the restaurant promotion menu through the injected request handler, sending brand, store
 * and version headers with the caller's access token. Unlike the other handlers here it has no
 * try/catch, so an exception from the request reaches the caller instead of being logged and
 * wrapped.
 */
using KC_OrderEngine_Models.Menu;
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    public class PromotionHandler : IPromotionHandler
    {
        private IRequestHandler requestHandler;

        public PromotionHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        public async Task<ObjectOperationResult<PromotionMenuVm>> GetPromotionList(string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version}
                };
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<PromotionMenuVm>("restaurant/restaurantpromotion", accessToken, headers, httpClientHandler);
                // Only IsSuccess decides the outcome: an error message on a successful response is
                // ignored and the object is returned.
                if (serviceResult.IsSuccess)
                {
                    return new ObjectOperationResult<PromotionMenuVm>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<PromotionMenuVm>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
        }
    }
}
