namespace Logic.Engine.Interfaces
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using KC_OrderEngine_Models.Menu;
    using Logic.Models.Models;
    using Logic.Models.Models.Giftcard;

    /// <summary>
    /// Giftcard handler interface.
    /// </summary>
    public interface IGiftcardHandler
    {
        /// <summary>
        /// Get giftcars for a customer.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the giftcars.</returns>
        Task<ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>> GetCustomerGiftcards(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get giftcar sales info.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="cardQRCode">The card QR code.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the giftcars.</returns>
        Task<ObjectOperationResult<GiftCardSalesWithSpendPossibilityInfoVm>> GetGiftcardSalesInfo(
            string brandName,
            string storeName,
            string version,
            string cardQRCode,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Issue giftcard payment for an article.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="giftcardIssueAction">Payment action.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the giftcars.</returns>
        Task<ObjectOperationResult<GiftcardTransactionWithSpendInfoVm>> IssueArticleGiftcardPayment(
            string brandName,
            string storeName,
            string version,
            GiftcardNewArticleTransactionAction giftcardIssueAction,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Change giftcard transaction status.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="giftcardTransactionChangeStatusAction">Change status action.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<ObjectOperationResult<GiftCardIssueActionResultVm>> ChangeGiftcardTransactionStatus(
            string brandName,
            string storeName,
            string version,
            GiftcardTransactionChangeStatusAction giftcardTransactionChangeStatusAction,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get restaurant giftcard menu.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the giftcar menu.</returns>
        Task<ObjectOperationResult<GiftcardMenuVm>> GetRestaurantGiftcardMenu(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Get history for giftcards.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result containing the giftcard history.</returns>
        Task<ObjectOperationResult<List<GiftCardSalesWithSpendPossibilityInfoVm>>> GetGiftcardHistory(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Transfer customer giftcard to other customer.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="giftcardTransferAction">Transfer action.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result.</returns>
        Task<BaseOperationResult> TransferGiftcardToOtherCustomer(
            string brandName,
            string storeName,
            string version,
            GiftcardTransferAction giftcardTransferAction,
            string accessToken,
            HttpClientHandler httpClientHandler);
    }
}
