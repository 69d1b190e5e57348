namespace Logic.Engine.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using KC_OrderEngine_Models.Order;
    using KC_OrderEngine_Models.Order.Enum;
    using KC_OrderEngine_Models.Order.Navigation;
    using Logic.Models.Models;

    /// <summary>
    /// Order handler interface.
    /// </summary>
    public interface IOrderHandler
    {
        /// <summary>
        /// Get user order history.
        /// </summary>
        /// <param name="brandName">Brand name.</param>
        /// <param name="storeName">Store name.</param>
        /// <param name="version">Version.</param>
        /// <param name="accessToken">Access token.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as the list of orders for the user.</returns>
        Task<ObjectOperationResult<List<OrderVmModel>>> GetUserOrderHistoryList(
            string brandName,
            string storeName,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Submits the order to the services.
        /// </summary>
        /// <param name="current_Order_Mvvm">The order model from view model.</param>
        /// <param name="paymentList">The payment list</param>
        /// <param name="orderDeliveryTypeEnum">The order delivery type</param>
        /// <param name="isAsapDelivery">If true, the delivery is as soon as possible.</param>
        /// <param name="tableQrCode">The table QR code if the order is placed in restaurant.</param>
        /// <param name="additionalInfo">Additional info about the order. E.g. number of people if booking a table.</param>
        /// <param name="opt_DeliveryDetalsVm">Optional address info for delivery orders.</param>
        /// <param name="optionalDeliveryTime">The optional delivery time in case the order is not ASAP.</param>
        /// <param name="brandName">The customers current brand name.</param>
        /// <param name="storeName">The customers current store name.</param>
        /// <param name="userIsAdultAgreed">True, if the customer has confirmed being above the age limit.</param>
        /// <param name="version">The name of the version to fetch.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result</returns>
        Task<ObjectOperationResult<Order_SubmitResponse>> SubmitOrder(
            Order_Mvvm current_Order_Mvvm,
            List<PaymentAction> paymentList,
            OrderDeliveryTypeEnum orderDeliveryTypeEnum,
            bool isAsapDelivery,
            string tableQrCode,
            string additionalInfo,
            Opt_DeliveryDetalsVm opt_DeliveryDetalsVm,
            DateTime? optionalDeliveryTime,
            string brandName,
            string storeName,
            bool userIsAdultAgreed,
            string version,
            string accessToken,
            HttpClientHandler httpClientHandler);

        /// <summary>
        /// Cancels the order.
        /// </summary>
        /// <param name="orderId">The order identity.</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result indicating whether if the order was successfully cancelled or not.</returns>
        Task<BaseOperationResult> CancelOrder(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the order status, using the order ID and day.
        /// </summary>
        /// <param name="orderId">The order identity.</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as with the activated order entity.</returns>
        Task<ObjectOperationResult<Order_StatusResponse>> GetOrderStatus(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the order points.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the list of order points.</returns>
        Task<ObjectOperationResult<List<OrderPointsVm>>> GetOrderPoints(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Confirms that the user wants the order for another date
        /// </summary>
        /// <param name="orderId">The order identity.</param>
        /// <param name="isDateAccepted">If true, the user is fine with the different date. If false, the order is cancelled</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result</returns>
        Task<BaseOperationResult> OrderDifferentDateConfirmation(string orderId, bool isDateAccepted, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the order history, using the order ID and day.
        /// </summary>
        /// <param name="orderId">The order identity.</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the order request history.</returns>
        Task<ObjectOperationResult<OrderHistoryVm>> GetOrderRequestHistory(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets the order delivery details.
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the delivery details.</returns>
        Task<ObjectOperationResult<Order_DeliveryDetailsResponse>> GetDeliveryDetails(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Check if user is elegible for special discount
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result indicating whether the user is eligible.</returns>
        Task<ObjectOperationResult<bool>> CheckUserForSpecialDiscount(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets special discounts available for the current user
        /// </summary>
        /// <param name="current_Order_Mvvm">The details about current order</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="normalizedName">The normalized store name to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the special discount.</returns>
        Task<ObjectOperationResult<SpecialDiscountModel>> GetSpecialDiscount(Order_Mvvm current_Order_Mvvm, string brandName, string normalizedName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Check if user is eligible for code discount
        /// </summary>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch.</param>
        /// <param name="codeDiscount">The code that user puts in for discount</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result indicating whether the code gives a discount.</returns>
        Task<ObjectOperationResult<bool>> CheckForCodeDiscount(string codeDiscount, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Gets Code discounts available for the current brand and store
        /// </summary>
        /// <param name="codeDiscount">The code that user puts in for discount</param>
        /// <param name="current_Order_Mvvm">The details about current order</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch.</param>
        /// <param name="accessToken">The access token used for authorization.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result with the code discount.</returns>
        Task<ObjectOperationResult<CodeDiscountModel>> GetCodeDiscount(string codeDiscount, Order_Mvvm current_Order_Mvvm, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);
    }
}
