/*
 * Runs the app's order operations against a remote order service and turns each reply into an
 * operation result for the caller. Every method builds the same BrandName, StoreName and
 * AppVersion headers and calls one endpoint under "order/" through the injected request handler,
 * using GET for lookups and POST with a Newtonsoft JSON body for submits, confirmations,
 * cancellations and discount pricing. A reply counts as success only when its IsSuccess flag is
 * set and its ErrorMessage is blank; otherwise the message and HTTP status are copied into a
 * failed result. The basket-based methods (SubmitOrder, GetSpecialDiscount, GetCodeDiscount) build
 * an Order_TransportModel from the current Order_Mvvm before posting. The only state shared
 * between calls is the request handler, and no call depends on another having run first.
 */
using KC_OrderEngine_Models;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using Logic.Engine.Interfaces;
using Logic.Engine.Translators;
using Logic.Models.Enums;
using Logic.Models.Interfaces;
using Logic.Models.Models;
using Logic.OrderEngine;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Logic.Engine.Handlers
{
    /// <summary>
    /// Brand, store, version, token and HTTP handler all arrive as parameters on each call, so
    /// nothing about a particular store or user is kept on the instance.
    /// </summary>
    public class OrderHandler : IOrderHandler
    {
        /// <summary>
        /// The handler is stored as given and used by every method; passing null makes the first
        /// request throw, which only the methods with a try block turn into a failed result.
        /// </summary>
        public OrderHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        /// <summary>
        /// Assigned only in the constructor and read by every method in the class.
        /// </summary>
        private IRequestHandler requestHandler;

        public async Task<ObjectOperationResult<Order_StatusResponse>> GetOrderStatus(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                // The same three headers are built in every method; Dictionary.Add accepts null
                // values, so a null brand, store or version is handed on to the request handler as
                // it is.
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // The order id goes into the path as given, so id "12" requests
                // order/orderstatus/12, and a null id formats as an empty string, giving a path
                // that ends in a slash.
                var getServiceOperationResults = await requestHandler.GetServiceObjectOperationResultWithHeaders<Order_StatusResponseServiceModel>(string.Format("order/orderstatus/{0}", orderId), accessToken, optionalHeaders, httpClientHandler);
                // Both conditions must hold: a reply with IsSuccess true but ErrorMessage
                // "timeout" falls through to the failure return below, which carries "timeout" and
                // the reply's HTTP status.
                if (getServiceOperationResults.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResults.ErrorMessage))
                {
                    // This Enum.Parse overload matches member names case-sensitively; an unknown
                    // name or a null status throws, and the catch turns that into a failed result.
                    // A numeric string parses even when no member has that value.
                    var parsedEnumOrderStatus = (OrderStatusEnum)Enum.Parse(typeof(OrderStatusEnum), getServiceOperationResults.CurrentObject.Status);

                    // The service model is copied field by field into the client model, and only
                    // Status changes type, from text to the parsed enum.
                    return new ObjectOperationResult<Order_StatusResponse>(new Order_StatusResponse
                    {
                        IsSuccess = getServiceOperationResults.CurrentObject.IsSuccess,
                        OptionalMessage = getServiceOperationResults.CurrentObject.OptionalMessage,
                        OrderId = getServiceOperationResults.CurrentObject.OrderId,
                        ExpectedDeliveryTime = getServiceOperationResults.CurrentObject.ExpectedDeliveryTime,
                        Status = parsedEnumOrderStatus,
                        Opt_FriendlyOrderId = getServiceOperationResults.CurrentObject.Opt_FriendlyOrderId,
                        Opt_RejectReason = getServiceOperationResults.CurrentObject.Opt_RejectReason
                    });
                }

                // Service-reported failures always take this shape, with the flags false and true
                // plus the reply's message and HTTP status, in every method of the class.
                return new ObjectOperationResult<Order_StatusResponse>(false, true, getServiceOperationResults.ErrorMessage, getServiceOperationResults.HttpStatusCode);
            }
            catch (Exception ex)
            {
                // Any exception here, including a failed enum parse or a null CurrentObject, is
                // reported to the crash log and then returned as a failure that holds only its
                // message and no HTTP status.
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<Order_StatusResponse>(false, true, ex.Message);
            }
        }

        /// <summary>
        /// Unlike most methods here, this one has no try block, so an exception from the request
        /// handler, the loop or the translator reaches the caller instead of becoming a failed
        /// result.
        /// </summary>
        public async Task<ObjectOperationResult<List<OrderVmModel>>> GetUserOrderHistoryList(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var optionalHeaders = new Dictionary<string, string>();
            optionalHeaders.Add("BrandName", brandName);
            optionalHeaders.Add("StoreName", storeName);
            optionalHeaders.Add("AppVersion", version);

            var getServiceOperationResults = await requestHandler.GetServiceObjectOperationResultWithHeaders<List<OrderVmServiceModel>>("order/orderhistory", accessToken, optionalHeaders, httpClientHandler);
            if (getServiceOperationResults.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResults.ErrorMessage))
            {
                var orderViewModelList = new List<OrderVmModel>();
                // A successful reply with a null list throws at this loop. An empty list gives an
                // empty but successful result, and the service's item order is kept.
                foreach (var serviceModel in getServiceOperationResults.CurrentObject)
                {
                    // Items are translated one at a time, so the output has exactly as many
                    // entries as the reply, for example three service orders give three view
                    // models.
                    orderViewModelList.Add(OrderVmModelTranslator.TranslateToOrderVmModel(serviceModel));
                }

                return new ObjectOperationResult<List<OrderVmModel>>(orderViewModelList);
            }

            return new ObjectOperationResult<List<OrderVmModel>>(false, true, getServiceOperationResults.ErrorMessage, getServiceOperationResults.HttpStatusCode);
        }

        /// <summary>
        /// Follows the same steps as GetUserOrderHistoryList, but with the orderpoints endpoint and
        /// OrderPointsVmTranslator. It also has no try block, so exceptions propagate to the
        /// caller.
        /// </summary>
        public async Task<ObjectOperationResult<List<OrderPointsVm>>> GetOrderPoints(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            var optionalHeaders = new Dictionary<string, string>();
            optionalHeaders.Add("BrandName", brandName);
            optionalHeaders.Add("StoreName", storeName);
            optionalHeaders.Add("AppVersion", version);

            var getServiceOperationResults = await requestHandler.GetServiceObjectOperationResultWithHeaders<List<OrderPointsVmServiceModel>>("order/orderpoints", accessToken, optionalHeaders, httpClientHandler);
            if (getServiceOperationResults.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResults.ErrorMessage))
            {
                var orderViewModelList = new List<OrderPointsVm>();
                foreach (var serviceModel in getServiceOperationResults.CurrentObject)
                {
                    orderViewModelList.Add(OrderPointsVmTranslator.TranslateToModel(serviceModel));
                }

                return new ObjectOperationResult<List<OrderPointsVm>>(orderViewModelList);
            }

            return new ObjectOperationResult<List<OrderPointsVm>>(false, true, getServiceOperationResults.ErrorMessage, getServiceOperationResults.HttpStatusCode);
        }

        public async Task<BaseOperationResult> OrderDifferentDateConfirmation(string orderId, bool isDateAccepted, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                // The answer to a proposed different date goes out in a JSON body that holds the
                // order id and the accept flag, not in the path.
                var optionalDateConfirmation = new Order_OptionalDateConfirmation();
                optionalDateConfirmation.DoesClientAcceptOrder = isDateAccepted;
                optionalDateConfirmation.OrderId = orderId;

                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // Serialized with Newtonsoft's default settings, the same way as every other body
                // posted from this class.
                var optionalDateConfirmationJson = JsonConvert.SerializeObject(optionalDateConfirmation);

                // Only IsSuccess, ErrorMessage and HttpStatusCode are read from this basic result;
                // no object is returned to the caller.
                var getServiceOperationResults = await requestHandler.PostServerBasicOperationResultWithHeaders("order/optionalconfirmorder", accessToken, optionalHeaders, optionalDateConfirmationJson, httpClientHandler);
                if (getServiceOperationResults.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResults.ErrorMessage))
                {
                    // IsSuccess is known to be true at this point, so this builds a success result
                    // with an empty message.
                    return new BaseOperationResult(getServiceOperationResults.IsSuccess, false, string.Empty);
                }

                return new BaseOperationResult(false, true, getServiceOperationResults.ErrorMessage, getServiceOperationResults.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                // Here the exception itself goes into the result, whereas GetOrderStatus passes
                // only its message.
                return new BaseOperationResult(ex);
            }
        }

        /// <summary>
        /// Builds the full submit payload from the current order and the checkout choices, then
        /// posts it. The caller's order object is changed along the way (see the chair number
        /// below).
        /// </summary>
        public async Task<ObjectOperationResult<Order_SubmitResponse>> SubmitOrder(Order_Mvvm current_Order_Mvvm, List<PaymentAction> paymentList, OrderDeliveryTypeEnum orderDeliveryTypeEnum, bool isAsapDelivery, string tableQrCode, string additionalInfo, Opt_DeliveryDetalsVm opt_DeliveryDetalsVm, DateTime? optionalDeliveryTime, string brandName, string storeName, bool userIsAdultAgreed, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var transportModel = new Order_TransportModel();
                // The hash object returned by the helper is changed in place to carry the menu's
                // last update time; a null hash would throw here and end in the catch.
                transportModel.BasketHash = OrderEngineHelper.GetHashFromOrder(current_Order_Mvvm.CurrentOrder);
                transportModel.BasketHash.LastMenuUpdatedTime = current_Order_Mvvm.StandardMenuVm.LastMenuUpdateTime;
                transportModel.RequestHistory = current_Order_Mvvm.CurrentOrder.RequestHistory;
                // CreatedAt is held on the order as a tick count. A value outside DateTime's range
                // throws, and the resulting DateTime has Kind Unspecified.
                transportModel.CreatedAt = new DateTime(current_Order_Mvvm.CurrentOrder.CreatedAt);
                // The delivery type is sent as the enum's integer value, so renumbering
                // OrderDeliveryTypeEnum changes what the server receives.
                transportModel.DeliveryDetails = new Order_DeliveryDetailsVm()
                {
                    IsAsapDelivery = isAsapDelivery,
                    DeliveryType = (int)orderDeliveryTypeEnum,
                };
                transportModel.UserIsAdultAgreed = userIsAdultAgreed;
                // This writes into the caller's order, not into the payload. An empty OrderBasket
                // throws ArgumentOutOfRangeException, which the catch turns into a failed result.
                current_Order_Mvvm.CurrentOrder.OrderBasket[0].ChairNumber = 1;
                transportModel.AdditionalInfo = additionalInfo;

                // Only the TakeAway type sends the table QR code; for every other type it is left
                // unset, even when the caller passed one.
                if (orderDeliveryTypeEnum == OrderDeliveryTypeEnum.TakeAway) //take away
                {
                    transportModel.DeliveryDetails.TableQRCode = tableQrCode;
                }

                // The optional delivery details go out only for these three delivery types; any
                // other type leaves them unset, whatever the caller passed.
                if (orderDeliveryTypeEnum == OrderDeliveryTypeEnum.CashDelivery
                    || orderDeliveryTypeEnum == OrderDeliveryTypeEnum.CardDelivery
                    || orderDeliveryTypeEnum == OrderDeliveryTypeEnum.InternetCardPayment)
                {
                    transportModel.DeliveryDetails.Opt_DeliveryDetailsVm = opt_DeliveryDetalsVm;
                }

                // Without a value the field keeps its default. Neither check looks at the other,
                // so an ASAP flag and an explicit time can both be sent.
                if (optionalDeliveryTime.HasValue)
                {
                    transportModel.DeliveryDetails.OptionalDeliveryTime = optionalDeliveryTime.Value;
                }

                // The payment list goes into the payload as the caller gave it.
                transportModel.PaymentList = paymentList;

                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                var transportModelJson = JsonConvert.SerializeObject(transportModel);

                var getServiceOperationResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<Order_SubmitResponse>("order/submitorder", accessToken, optionalHeaders, transportModelJson, httpClientHandler);
                // Unlike the discount methods, this check does not test CurrentObject for null, so
                // a success with no body throws on the copy below and ends in the catch.
                if (getServiceOperationResult.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    // A new response is built rather than the service object being returned, and
                    // only these five fields are copied into it.
                    return new ObjectOperationResult<Order_SubmitResponse>(new Order_SubmitResponse
                    {
                        HasError = getServiceOperationResult.CurrentObject.HasError,
                        IsSuccess = getServiceOperationResult.CurrentObject.IsSuccess,
                        OptionalMessage = getServiceOperationResult.CurrentObject.OptionalMessage,
                        OrderId = getServiceOperationResult.CurrentObject.OrderId,
                        OrderPaymentResponseList = getServiceOperationResult.CurrentObject.OrderPaymentResponseList
                    });
                }

                return new ObjectOperationResult<Order_SubmitResponse>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<Order_SubmitResponse>(ex);
            }
        }

        public async Task<ObjectOperationResult<OrderHistoryVm>> GetOrderRequestHistory(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // As in GetOrderStatus, the order id goes into the path as given, so id "12"
                // requests order/orderrequesthistory/12.
                var getServiceOperationResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<OrderHistoryVmServiceModel>(string.Format("order/orderrequesthistory/{0}", orderId), accessToken, optionalHeaders, httpClientHandler);
                if (getServiceOperationResult.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    // The translator does the whole mapping from service model to client model;
                    // this method adds nothing on top of it.
                    return new ObjectOperationResult<OrderHistoryVm>(OrderHistoryVmTranslator.TranslateToModel(getServiceOperationResult.CurrentObject));
                }

                return new ObjectOperationResult<OrderHistoryVm>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<OrderHistoryVm>(ex);
            }
        }

        public async Task<ObjectOperationResult<Order_DeliveryDetailsResponse>> GetDeliveryDetails(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // The reply type is the same as the returned type, so the service object is passed
                // through without any translation.
                var getServiceOperationResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<Order_DeliveryDetailsResponse>("order/deliverydetails", accessToken, optionalHeaders, httpClientHandler);
                if (getServiceOperationResult.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    return new ObjectOperationResult<Order_DeliveryDetailsResponse>(getServiceOperationResult.CurrentObject);
                }

                return new ObjectOperationResult<Order_DeliveryDetailsResponse>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<Order_DeliveryDetailsResponse>(ex);
            }
        }

        public async Task<ObjectOperationResult<bool>> CheckUserForSpecialDiscount(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // The bool comes back through the struct variant of the request and is returned as
                // it is on success, so false means the service answered no, not that the call
                // failed.
                var getServiceOperationResult = await requestHandler.GetServiceStructOperationResultWithHeaders<bool>("order/checkuserforspecialdiscount", accessToken, optionalHeaders, httpClientHandler);
                if (getServiceOperationResult.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    return new ObjectOperationResult<bool>(getServiceOperationResult.CurrentObject);
                }

                return new ObjectOperationResult<bool>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<bool>(ex);
            }
        }

        public async Task<ObjectOperationResult<SpecialDiscountModel>> GetSpecialDiscount(Order_Mvvm current_Order_Mvvm, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                // Builds the same basket payload as SubmitOrder, minus delivery, payments and
                // extra info, and with the adult flag fixed to true.
                var transportModel = new Order_TransportModel();
                transportModel.BasketHash = OrderEngineHelper.GetHashFromOrder(current_Order_Mvvm.CurrentOrder);
                transportModel.BasketHash.LastMenuUpdatedTime = current_Order_Mvvm.StandardMenuVm.LastMenuUpdateTime;
                transportModel.RequestHistory = current_Order_Mvvm.CurrentOrder.RequestHistory;
                transportModel.CreatedAt = new DateTime(current_Order_Mvvm.CurrentOrder.CreatedAt);
                // Fixed to true here because this method takes no such parameter from the caller.
                transportModel.UserIsAdultAgreed = true;

                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                var transportModelJson = JsonConvert.SerializeObject(transportModel);

                var getServiceOperationResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<SpecialDiscountModel>("order/getspecialdiscount", accessToken, optionalHeaders, transportModelJson, httpClientHandler);
                // This check also rejects a null object: a success with an empty body becomes a
                // failure, and its message may then be blank.
                if (getServiceOperationResult.IsSuccess
                    && getServiceOperationResult.CurrentObject != null
                    && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    return new ObjectOperationResult<SpecialDiscountModel>(getServiceOperationResult.CurrentObject);
                }

                return new ObjectOperationResult<SpecialDiscountModel>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<SpecialDiscountModel>(ex);
            }
        }

        public async Task<BaseOperationResult> CancelOrder(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                // The order id goes in a JSON body here, whereas the status and history lookups
                // put it in the path.
                var cancelOrderModel = new CancelOrderModel
                {
                    OrderId = orderId,
                };

                var cancelOrderModelJson = JsonConvert.SerializeObject(cancelOrderModel);

                // Like OrderDifferentDateConfirmation, this uses the basic POST variant, so the
                // caller learns only whether the cancellation succeeded.
                var getServiceOperationResults = await requestHandler.PostServerBasicOperationResultWithHeaders("order/cancelorder", accessToken, optionalHeaders, cancelOrderModelJson, httpClientHandler);
                if (getServiceOperationResults.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResults.ErrorMessage))
                {
                    return new BaseOperationResult(getServiceOperationResults.IsSuccess, false, string.Empty);
                }

                return new BaseOperationResult(false, true, getServiceOperationResults.ErrorMessage, getServiceOperationResults.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new BaseOperationResult(ex);
            }
        }

        /// <summary>
        /// The code is escaped into the URL path, so characters such as '/' or '?' stay part of
        /// the code. A null or empty code gives a path that ends in a slash.
        /// </summary>
        public async Task<ObjectOperationResult<bool>> CheckForCodeDiscount(string codeDiscount, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                var getServiceOperationResult = await requestHandler.GetServiceStructOperationResultWithHeaders<bool>(string.Format("order/checkuserforcodediscount/{0}", Uri.EscapeDataString(codeDiscount ?? string.Empty)),
                                                                                                                      accessToken,
                                                                                                                      optionalHeaders,
                                                                                                                      httpClientHandler);

                // For example, the code "10% OFF" is sent as 10%25%20OFF in the path, and the
                // boolean answer is returned as it is.
                if (getServiceOperationResult.IsSuccess && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    return new ObjectOperationResult<bool>(getServiceOperationResult.CurrentObject);
                }

                return new ObjectOperationResult<bool>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                return new ObjectOperationResult<bool>(ex);
            }
        }

        /// <summary>
        /// This prices a discount code against the current basket. The basket payload matches
        /// GetSpecialDiscount, and the code goes escaped into the path, as in
        /// CheckForCodeDiscount.
        /// </summary>
        public async Task<ObjectOperationResult<CodeDiscountModel>> GetCodeDiscount(string codeDiscount, Order_Mvvm current_Order_Mvvm, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler)
        {
            try
            {
                var transportModel = new Order_TransportModel();
                // Same basket payload as GetSpecialDiscount; the discount code reaches the server
                // only through the path below.
                transportModel.BasketHash = OrderEngineHelper.GetHashFromOrder(current_Order_Mvvm.CurrentOrder);
                transportModel.BasketHash.LastMenuUpdatedTime = current_Order_Mvvm.StandardMenuVm.LastMenuUpdateTime;
                transportModel.RequestHistory = current_Order_Mvvm.CurrentOrder.RequestHistory;
                transportModel.CreatedAt = new DateTime(current_Order_Mvvm.CurrentOrder.CreatedAt);
                transportModel.UserIsAdultAgreed = true;

                var optionalHeaders = new Dictionary<string, string>();
                optionalHeaders.Add("BrandName", brandName);
                optionalHeaders.Add("StoreName", storeName);
                optionalHeaders.Add("AppVersion", version);

                var transportModelJson = JsonConvert.SerializeObject(transportModel);

                var getServiceOperationResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<CodeDiscountModel>(string.Format("order/getcodediscount/{0}", Uri.EscapeDataString(codeDiscount ?? string.Empty)),
                                                                                                                                     accessToken,
                                                                                                                                     optionalHeaders,
                                                                                                                                     transportModelJson,
                                                                                                                                     httpClientHandler);
                // As in GetSpecialDiscount, a null discount object counts as failure even when the
                // flag is set and the message is blank.
                if (getServiceOperationResult.IsSuccess
                    && getServiceOperationResult.CurrentObject != null
                    && string.IsNullOrWhiteSpace(getServiceOperationResult.ErrorMessage))
                {
                    return new ObjectOperationResult<CodeDiscountModel>(getServiceOperationResult.CurrentObject);
                }

                return new ObjectOperationResult<CodeDiscountModel>(false, true, getServiceOperationResult.ErrorMessage, getServiceOperationResult.HttpStatusCode);
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);

                // Exceptions from the payload build, the escaping or the request end here as a
                // failed result that holds the exception.
                return new ObjectOperationResult<CodeDiscountModel>(ex);
            }
        }
    }
}
