/*
 * Wraps the customer gift card endpoints and the restaurant gift card menu endpoint behind
 * IGiftcardHandler. Each method builds a header dictionary, may serialize an action object to
 * JSON, and calls the injected IRequestHandler. Every method sends the BrandName, StoreName and
 * AppVersion headers. Success is decided by IsSuccess alone, so ErrorMessage plays no part in it.
 * No method catches exceptions, so failures from serialization or the request reach the caller's
 * await.
 */
using KC_OrderEngine_Models.Menu;
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Logic.Models.Models.Giftcard;
using Newtonsoft.Json;
using Services.Engine.Interfaces;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly and used through
    /// IGiftcardHandler.
    /// </summary>
    class GiftcardHandler : IGiftcardHandler
    {
        /// <summary>
        /// The only collaborator, assigned once in the constructor; if it is null, the first call
        /// on it throws straight to the caller.
        /// </summary>
        IRequestHandler requestHandler;

        public GiftcardHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Lists the customer's gift cards from customergiftcard/gitcardlist. The list is taken
        /// from CurrentObject with no filtering or null handling applied here.
        /// </summary>
        public async Task<ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>> GetCustomerGiftcards(string brandName, string storeName,
            string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string getCustomerGiftcardsUrl = "customergiftcard/gitcardlist";

            var getCustomerGiftcardsResult = await requestHandler
                .GetServiceObjectOperationResultWithHeaders<List<GiftCardSalesWithSpendPossibilityInfoVm>>(getCustomerGiftcardsUrl,
                accessToken, headers, httpClientHandler);

            // Only IsSuccess is tested, so a successful result that carries an ErrorMessage is
            // still returned as success.
            if (getCustomerGiftcardsResult.IsSuccess)
            {
                return new ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>(getCustomerGiftcardsResult.CurrentObject);
            }

            // The failure path forwards the service's message and HTTP status code.
            return new ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>(false, true, getCustomerGiftcardsResult.ErrorMessage, getCustomerGiftcardsResult.HttpStatusCode);
        }

        /// <summary>
        /// Looks up a single card by its QR code text.
        /// </summary>
        public async Task<ObjectOperationResult<GiftCardSalesWithSpendPossibilityInfoVm>> GetGiftcardSalesInfo(string brandName, string storeName, string version,
            string cardQRCode, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            // The code is placed into the path exactly as given. Since string.Format renders a
            // null argument as empty, a null code gives customergiftcard/cardinfo/.
            string getCustomerGiftcardUrl = string.Format("customergiftcard/cardinfo/{0}", cardQRCode);

            var getCustomerGiftcardResult = await requestHandler
                .GetServiceObjectOperationResultWithHeaders<GiftCardSalesWithSpendPossibilityInfoVm>(getCustomerGiftcardUrl,
                accessToken, headers, httpClientHandler);

            if (getCustomerGiftcardResult.IsSuccess)
            {
                return new ObjectOperationResult<GiftCardSalesWithSpendPossibilityInfoVm>(getCustomerGiftcardResult.CurrentObject);
            }

            return new ObjectOperationResult<GiftCardSalesWithSpendPossibilityInfoVm>(false, true, getCustomerGiftcardResult.ErrorMessage, getCustomerGiftcardResult.HttpStatusCode);
        }

        /// <summary>
        /// Posts a payment against a new article to customergiftcard/articlepayment and returns the
        /// resulting transaction with its spend information.
        /// </summary>
        public async Task<ObjectOperationResult<GiftcardTransactionWithSpendInfoVm>> IssueArticleGiftcardPayment(string brandName, string storeName, string version,
            GiftcardNewArticleTransactionAction giftcardIssueAction, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string urlpath = "customergiftcard/articlepayment";

            // Any exception thrown by serialization or by the awaited request propagates to the
            // caller, because no try block surrounds these calls.
            var jsonStringPostBodty = JsonConvert.SerializeObject(giftcardIssueAction);

            var giftcardIssueResult = await requestHandler
                .PostServiceObjectOperationResultWithHeaders<GiftcardTransactionWithSpendInfoVm>(urlpath,
                accessToken, headers, jsonStringPostBodty, httpClientHandler);

            if (giftcardIssueResult.IsSuccess)
            {
                return new ObjectOperationResult<GiftcardTransactionWithSpendInfoVm>(giftcardIssueResult.CurrentObject);
            }

            return new ObjectOperationResult<GiftcardTransactionWithSpendInfoVm>(false, true, giftcardIssueResult.ErrorMessage, giftcardIssueResult.HttpStatusCode);
        }

        /// <summary>
        /// Posts a status change to customergiftcard/edittransactionstatus; on success the response
        /// object is returned as GiftCardIssueActionResultVm.
        /// </summary>
        public async Task<ObjectOperationResult<GiftCardIssueActionResultVm>> ChangeGiftcardTransactionStatus(string brandName, string storeName, string version,
            GiftcardTransactionChangeStatusAction giftcardTransactionChangeStatusAction, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string urlpath = "customergiftcard/edittransactionstatus";

            var jsonStringPostBodty = JsonConvert.SerializeObject(giftcardTransactionChangeStatusAction);

            var giftcardIssueResult = await requestHandler
                .PostServiceObjectOperationResultWithHeaders<GiftCardIssueActionResultVm>(urlpath,
                accessToken, headers, jsonStringPostBodty, httpClientHandler);

            if (giftcardIssueResult.IsSuccess)
            {
                return new ObjectOperationResult<GiftCardIssueActionResultVm>(giftcardIssueResult.CurrentObject);
            }

            return new ObjectOperationResult<GiftCardIssueActionResultVm>(false, true, giftcardIssueResult.ErrorMessage, giftcardIssueResult.HttpStatusCode);
        }

        /// <summary>
        /// The gift card menu comes from a restaurant route rather than customergiftcard, but it
        /// uses the same headers and result mapping.
        /// </summary>
        public async Task<ObjectOperationResult<GiftcardMenuVm>> GetRestaurantGiftcardMenu(string brandName, string storeName,
            string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string getRestaurantGiftcardMenuUrl = "restaurant/restaurantgiftcardmenu";

            var getRestaurantCardResult = await requestHandler
                .GetServiceObjectOperationResultWithHeaders<GiftcardMenuVm>(getRestaurantGiftcardMenuUrl,
                accessToken, headers, httpClientHandler);

            if (getRestaurantCardResult.IsSuccess)
            {
                return new ObjectOperationResult<GiftcardMenuVm>(getRestaurantCardResult.CurrentObject);
            }

            return new ObjectOperationResult<GiftcardMenuVm>(false, true, getRestaurantCardResult.ErrorMessage, getRestaurantCardResult.HttpStatusCode);
        }

        /// <summary>
        /// Works like GetCustomerGiftcards but reads customergiftcard/usedgitcardlist, returning
        /// the same item type.
        /// </summary>
        public async Task<ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>> GetGiftcardHistory(string brandName, string storeName,
            string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string getCustomerGiftcardsUrl = "customergiftcard/usedgitcardlist";

            var getCustomerGiftcardsResult = await requestHandler
                .GetServiceObjectOperationResultWithHeaders<List<GiftCardSalesWithSpendPossibilityInfoVm>>(getCustomerGiftcardsUrl,
                accessToken, headers, httpClientHandler);

            if (getCustomerGiftcardsResult.IsSuccess)
            {
                return new ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>(getCustomerGiftcardsResult.CurrentObject);
            }

            return new ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>(false, true, getCustomerGiftcardsResult.ErrorMessage, getCustomerGiftcardsResult.HttpStatusCode);
        }

        /// <summary>
        /// Posts a transfer of a card to another customer through the basic-result helper, so only
        /// success or failure comes back.
        /// </summary>
        public async Task<BaseOperationResult> TransferGiftcardToOtherCustomer(string brandName, string storeName,
            string version, GiftcardTransferAction giftcardTransferAction,
            string accessToken, HttpClientHandler httpClientHandler)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("BrandName", brandName);
            headers.Add("StoreName", storeName);
            headers.Add("AppVersion", version);

            string urlpath = "customergiftcard/transfertocustomer";

            var jsonStringPostBodty = JsonConvert.SerializeObject(giftcardTransferAction);

            var giftcardTransferResult = await requestHandler
                .PostServerBasicOperationResultWithHeaders(urlpath,
                accessToken, headers, jsonStringPostBodty, httpClientHandler);

            if (giftcardTransferResult.IsSuccess)
            {
                // IsSuccess is always true in this branch, so the result is a success with an
                // empty message; the service's status code is not carried over.
                return new BaseOperationResult(giftcardTransferResult.IsSuccess, false, string.Empty);
            }

            return new BaseOperationResult(false, true, giftcardTransferResult.ErrorMessage, giftcardTransferResult.HttpStatusCode);
        }
    }
}
