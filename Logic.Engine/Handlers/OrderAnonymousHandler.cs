/*
 * Polls the status of an order and submits a new order for a user without an account. Both calls
 * send BrandName, StoreName and AppVersion headers, plus the access token from
 * ApplicationData.LoginResponse when one is stored (null otherwise). The status call parses the
 * service's status string into OrderStatusEnum and copies the remaining fields into an
 * Order_StatusResponse. The submit call builds an Order_TransportModelExtended from the current
 * order view model, serializes it with Json.NET and posts it. It then copies the response fields
 * into a fresh Order_SubmitResponse. Exceptions are sent to AppCenterCrashLogHelper and returned
 * as failure results.
 */
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using Logic.Engine.Interfaces;
using Logic.Models.Enums;
using Logic.Models.Models;
using Logic.OrderEngine;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using Services.Models.Models;
using Services.Models.UrlManagement;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    public class OrderAnonymousHandler : IOrderAnonymousHandler
    {
        private readonly IRequestHandler requestHandler;

        public OrderAnonymousHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        public async Task<ObjectOperationResult<Order_StatusResponse>> GetOrderStatusAnonymous(string orderId, string brandName, string storeName, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                // The order id is placed straight into the path. An orderId of "42" gives
                // "anonymous/orderstatus/42".
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<Order_StatusResponseServiceModel>(
                   string.Format("anonymous/orderstatus/{0}", orderId), ApplicationData.LoginResponse?.AccessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    // Enum.Parse needs a string naming a member of OrderStatusEnum. An unknown
                    // value throws ArgumentException and a null one throws ArgumentNullException;
                    // the catch turns either into a failure result.
                    OrderStatusEnum status = (OrderStatusEnum)System.Enum.Parse(typeof(OrderStatusEnum), serviceResult.CurrentObject.Status);
                    return new ObjectOperationResult<Order_StatusResponse>(new Order_StatusResponse
                    {
                        IsSuccess = serviceResult.CurrentObject.IsSuccess,
                        OptionalMessage = serviceResult.CurrentObject.OptionalMessage,
                        OrderId = serviceResult.CurrentObject.OrderId,
                        ExpectedDeliveryTime = serviceResult.CurrentObject.ExpectedDeliveryTime,
                        Status = status,
                        Opt_FriendlyOrderId = serviceResult.CurrentObject.Opt_FriendlyOrderId,
                        Opt_RejectReason = serviceResult.CurrentObject.Opt_RejectReason
                    });
                }
                else
                {
                    return new ObjectOperationResult<Order_StatusResponse>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<Order_StatusResponse>(false, true, ex.Message);
            }
        }

        /// <summary>
        /// The delivery parameters are applied selectively below, according to
        /// orderDeliveryTypeEnum.
        /// </summary>
        public async Task<ObjectOperationResult<Order_SubmitResponse>> SubmitOrderAnonymous(
            Order_Mvvm current_Order_Mvvm, List<PaymentAction> paymentList,
            OrderDeliveryTypeEnum orderDeliveryTypeEnum,
            bool isAsapDelivery, string tableQrCode, string additionalInfo,
            Opt_DeliveryDetalsVm opt_DeliveryDetalsVm,
            DateTime? optionalDeliveryTime, Opt_AnonymousOrderDetailsVm opt_AnonymousOrderDetailsVm,
            string brandName, string storeName, bool userIsAdultAgreed, string version, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                Order_TransportModelExtended model = new Order_TransportModelExtended();
                // The basket hash is built from the current order. Its LastMenuUpdatedTime is then
                // set from the menu view model, so the submitted hash also carries the menu update
                // time.
                model.BasketHash = OrderEngineHelper.GetHashFromOrder(current_Order_Mvvm.CurrentOrder);
                model.BasketHash.LastMenuUpdatedTime = current_Order_Mvvm.StandardMenuVm.LastMenuUpdateTime;
                model.RequestHistory = current_Order_Mvvm.CurrentOrder.RequestHistory;
                // CreatedAt is read as a tick count by the single-argument DateTime constructor.
                // For example, 0 ticks gives 0001-01-01 with an unspecified DateTimeKind.
                model.CreatedAt = new DateTime(current_Order_Mvvm.CurrentOrder.CreatedAt);
                // IsAnonymousOrder is always true on this path. The delivery type is sent as the
                // enum's integer value.
                model.DeliveryDetails = new Order_DeliveryDetailsVmExtended
                {
                    IsAsapDelivery = isAsapDelivery,
                    DeliveryType = (int)orderDeliveryTypeEnum,
                    IsAnonymousOrder = true,
                    Opt_AnonymousOrderDetailsVm = opt_AnonymousOrderDetailsVm
                };
                // This writes to the caller's order object rather than to the transport model,
                // setting the first basket entry's chair to 1. An empty basket makes the index
                // throw, which the catch turns into a failure result.
                current_Order_Mvvm.CurrentOrder.OrderBasket[0].ChairNumber = 1;
                model.UserIsAdultAgreed = userIsAdultAgreed;
                model.AdditionalInfo = additionalInfo;
                // The table QR code is attached only in TableMode. For every other type it stays
                // unset, even when tableQrCode is given.
                if (orderDeliveryTypeEnum == OrderDeliveryTypeEnum.TableMode)
                {
                    model.DeliveryDetails.TableQRCode = tableQrCode;
                }

                // Delivery details are attached only for Delivery, PickUp and CarryOut. For any
                // other type opt_DeliveryDetalsVm is not sent.
                if (orderDeliveryTypeEnum == OrderDeliveryTypeEnum.Delivery || orderDeliveryTypeEnum == OrderDeliveryTypeEnum.PickUp || orderDeliveryTypeEnum == OrderDeliveryTypeEnum.CarryOut)
                {
                    model.DeliveryDetails.Opt_DeliveryDetailsVm = opt_DeliveryDetalsVm;
                }

                // When no time is given, OptionalDeliveryTime keeps whatever default the model
                // has.
                if (optionalDeliveryTime.HasValue)
                {
                    model.DeliveryDetails.OptionalDeliveryTime = optionalDeliveryTime.Value;
                }

                model.PaymentList = paymentList;

                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("BrandName", brandName);
                headers.Add("StoreName", storeName);
                headers.Add("AppVersion", version);

                // Json.NET serializes all the fields set above into the request body.
                string data = JsonConvert.SerializeObject(model);

                var result = await requestHandler.PostServiceObjectOperationResultWithHeaders<Order_SubmitResponse>(
                    "anonymous/submitorder", ApplicationData.LoginResponse?.AccessToken, headers, data, httpClientHandler);

                if (result.IsSuccess && string.IsNullOrWhiteSpace(result.ErrorMessage))
                {
                    // The response fields are copied one by one into a new Order_SubmitResponse.
                    // Fields not listed here are not carried over.
                    return new ObjectOperationResult<Order_SubmitResponse>(new Order_SubmitResponse
                    {
                        HasError = result.CurrentObject.HasError,
                        IsSuccess = result.CurrentObject.IsSuccess,
                        OptionalMessage = result.CurrentObject.OptionalMessage,
                        OrderId = result.CurrentObject.OrderId,
                        OrderPaymentResponseList = result.CurrentObject.OrderPaymentResponseList
                    });
                }
                else
                {
                    return new ObjectOperationResult<Order_SubmitResponse>(false, true, result.ErrorMessage, result.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                // Unlike the status call, this failure result is built from the exception object
                // itself rather than from its message.
                return new ObjectOperationResult<Order_SubmitResponse>(ex);
            }
        }
    }
}
