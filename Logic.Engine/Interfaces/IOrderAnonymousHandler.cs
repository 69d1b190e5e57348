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
    /// Anonymous order handler interface.
    /// </summary>
    public interface IOrderAnonymousHandler
    {
        /// <summary>
        /// Gets the order status, using the order ID and day.
        /// </summary>
        /// <param name="orderId">The order identity.</param>
        /// <param name="brandName">The name of the brand to fetch order for.</param>
        /// <param name="storeName">The name of the store to fetch order for.</param>
        /// <param name="version">The name of the version to fetch order for.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result as with the activated order entity.</returns>
        Task<ObjectOperationResult<Order_StatusResponse>> GetOrderStatusAnonymous(string orderId, string brandName, string storeName, string version, HttpClientHandler httpClientHandler);

        /// <summary>
        /// Submits the order anonymously
        /// </summary>
        /// <param name="current_Order_Mvvm">The order model from view model.</param>
        /// <param name="paymentList">The payment list</param>
        /// <param name="orderDeliveryTypeEnum">The order delivery type</param>
        /// <param name="isAsapDelivery">If true, the delivery is as soon as possible.</param>
        /// <param name="tableQrCode">The table QR code if the order is placed in restaurant.</param>
        /// <param name="additionalInfo">Additional info about the order. E.g. number of people if booking a table.</param>
        /// <param name="opt_DeliveryDetalsVm">Optional address info for delivery orders.</param>
        /// <param name="optionalDeliveryTime">The optional delivery time in case the order is not ASAP.</param>
        /// <param name="opt_AnonymousOrderDetailsVm">Optional details about the anonymous customer.</param>
        /// <param name="brandName">The customers current brand name.</param>
        /// <param name="storeName">The customers current store name.</param>
        /// <param name="userIsAdultAgreed">True, if the customer has confirmed being above the age limit.</param>
        /// <param name="version">The name of the version to fetch.</param>
        /// <param name="httpClientHandler">Http client handler used to enable ssl validation by fingerprint thumbrint.</param>
        /// <returns>An operation result</returns>
        Task<ObjectOperationResult<Order_SubmitResponse>> SubmitOrderAnonymous(
            Order_Mvvm current_Order_Mvvm,
            List<PaymentAction> paymentList,
            OrderDeliveryTypeEnum orderDeliveryTypeEnum,
            bool isAsapDelivery,
            string tableQrCode,
            string additionalInfo,
            Opt_DeliveryDetalsVm opt_DeliveryDetalsVm,
            DateTime? optionalDeliveryTime,
            Opt_AnonymousOrderDetailsVm opt_AnonymousOrderDetailsVm,
            string brandName,
            string storeName,
            bool userIsAdultAgreed,
            string version,
            HttpClientHandler httpClientHandler);
    }
}
