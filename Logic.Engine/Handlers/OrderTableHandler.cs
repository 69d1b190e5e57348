/*
 * Wraps the table-ordering endpoints of a remote service: checking a table by its QR code,
 * fetching a saved order, saving the current order to a table, paying for a saved order, and
 * looking up special and code discounts. Each method builds the same three headers, serializes its
 * payload with Json.NET, and sends it through the injected request handler with the caller's
 * access token and client handler. The service result is then converted into an operation result
 * of its own. Exceptions are reported to App Center and returned inside the result rather than
 * thrown, so callers inspect the result instead of catching.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Navigation;
using Logic.Engine.Interfaces;
using Logic.Models.Models;
using Logic.OrderEngine;
using Newtonsoft.Json;
using Services.Engine.Helpers;
using Services.Engine.Interfaces;

namespace Logic.Engine.Handlers
{
    class OrderTableHandler : IOrderTableHandler
    {
        /// <summary>
        /// This is the only dependency; every HTTP call in the class goes through it, and it is set
        /// once in the constructor.
        /// </summary>
        IRequestHandler requestHandler;

        /// <summary>
        /// The request handler is injected here, and the class holds no other state between calls.
        /// </summary>
        public OrderTableHandler(IRequestHandler requestHandler)
        {
            this.requestHandler = requestHandler;
        }

        public async Task<ObjectOperationResult<TableModelVm>> CheckRestaurantTable(
            string qrCode,
            string brandName,
            string storeName,
            string version,
            string accessToken,
            System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                // Brand, store and app version travel as headers on every call in this class,
                // while the access token is passed to the request handler separately.
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName},
                    {"AppVersion", version},
                };

                // Serializing a bare string yields a JSON string literal, so a code abc is sent as
                // "abc" with the quotes, and a null code is sent as null.
                var restInfoString = JsonConvert.SerializeObject(qrCode);
                var serviceResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<TableModelVm>("ordertable/checkrestauranttable", accessToken, headers, restInfoString, httpClientHandler);
                // Only IsSuccess is checked here. The payment, save and discount calls also reject
                // a success that carries a non-blank error message.
                if (serviceResult.IsSuccess)
                {
                    return new ObjectOperationResult<TableModelVm>(serviceResult.CurrentObject);
                }
                else
                {
                    // Failures keep the service's error message and HTTP status code so the caller
                    // can show them or branch on them.
                    return new ObjectOperationResult<TableModelVm>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from serialization or from the request handler, is
                // logged to App Center and folded into the result instead of propagating.
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<TableModelVm>(ex);
            }
        }

        public async Task<ObjectOperationResult<OrderVmModel>> GetSavedOrder(string brandName,
            string storeName,
            string version,
            string accessToken,
            System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };

                // This is a GET with no body, so the saved order is identified only by the headers
                // and the access token.
                var serviceResult = await requestHandler.GetServiceObjectOperationResultWithHeaders<OrderVmModel>("ordertable/getsaved", accessToken, headers, httpClientHandler);
                if (serviceResult.IsSuccess)
                {
                    // A successful call may return no order. In that case the result is built from
                    // flags, the status code and an empty message with no object, instead of
                    // wrapping null. This differs from the failure branch, which passes false,
                    // true and the service's error message.
                    if (serviceResult.CurrentObject == null)
                    {
                        return new ObjectOperationResult<OrderVmModel>(true, false, "", serviceResult.HttpStatusCode);
                    }

                    return new ObjectOperationResult<OrderVmModel>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<OrderVmModel>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<OrderVmModel>(ex);
            }
        }

        public async Task<ObjectOperationResult<Order_SubmitResponse>> PayForSavedTable(
            string orderId,
            List<PaymentAction> paymentList,
            string brandName,
            string storeName,
            string version,
            string accessToken,
            System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                // The order id and the payments are wrapped in one transport model so they post as
                // a single JSON object.
                var savedOrderPayment = new Order_PayForSavedOrderModel();
                savedOrderPayment.OrderId = orderId;
                savedOrderPayment.PaymentList = paymentList;

                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };

                var restInfoString = JsonConvert.SerializeObject(savedOrderPayment);
                var serviceResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<Order_SubmitResponse>("ordertable/payorder", accessToken, headers, restInfoString, httpClientHandler);

                // A success flag paired with a non-blank error message still counts as failure
                // here, and that message is passed on.
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<Order_SubmitResponse>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<Order_SubmitResponse>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<Order_SubmitResponse>(ex);
            }
        }

        public async Task<ObjectOperationResult<Order_SaveOrderToTableResponse>> SaveOrderToTable(Order_Mvvm current_Order_Mvvm,  string tableQRCode, string additionalInfo, string brandName, string storeName, string version, bool userIsAdultAgreed, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                // The transport model carries a hash of the basket rather than the order itself,
                // plus the menu update time, request history and creation time.
                var orderSaveModel = new OrderSave_TransportModel();
                orderSaveModel.BasketHash = OrderEngineHelper.GetHashFromOrder(current_Order_Mvvm.CurrentOrder);

                // The menu's last update time is stamped onto the hash object returned by
                // GetHashFromOrder, so it travels with the basket hash.
                orderSaveModel.BasketHash.LastMenuUpdatedTime = current_Order_Mvvm.StandardMenuVm.LastMenuUpdateTime;
                orderSaveModel.RequestHistory = current_Order_Mvvm.CurrentOrder.RequestHistory;
                // CreatedAt on the order is passed to DateTime's single-argument constructor,
                // which reads it as a tick count. A value outside DateTime's range throws, and the
                // catch below turns that into a failed result.
                orderSaveModel.CreatedAt = new DateTime(current_Order_Mvvm.CurrentOrder.CreatedAt);

                orderSaveModel.UserIsAdultAgreed = userIsAdultAgreed;
                // This writes into the caller's order, not into the transport model, and needs at
                // least one basket entry. An empty or null basket throws and is returned as a
                // failed result.
                current_Order_Mvvm.CurrentOrder.OrderBasket[0].ChairNumber = 1;
                orderSaveModel.AdditionalInfo = additionalInfo;
                
                orderSaveModel.TableQRCode = tableQRCode;

                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName },
                    {"AppVersion", version},
                };

                // The whole transport model, including the adult-agreement flag, the additional
                // info and the table QR code, is sent as one JSON body.
                var requestString = JsonConvert.SerializeObject(orderSaveModel);
                var serviceResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<Order_SaveOrderToTableResponse>("ordertable/savetotable", accessToken, headers, requestString, httpClientHandler);

                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<Order_SaveOrderToTableResponse>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<Order_SaveOrderToTableResponse>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<Order_SaveOrderToTableResponse>(ex);
            }
        }

        public async Task<ObjectOperationResult<SpecialDiscountModel>> GetSpecialDiscount(string orderId, string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName},
                    {"AppVersion", version},
                };

                // The order id is sent as a JSON string literal, so an id 42 is posted as "42"
                // with the quotes.
                var orderString = JsonConvert.SerializeObject(orderId);
                var serviceResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<SpecialDiscountModel>("ordertable/getspecialdiscount", accessToken, headers, orderString, httpClientHandler);
                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<SpecialDiscountModel>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<SpecialDiscountModel>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<SpecialDiscountModel>(ex);
            }
        }

        /// <summary>
        /// The discount code goes escaped into the URL path while the order id goes in the body, so
        /// path characters stay part of the code.
        /// </summary>
        public async Task<ObjectOperationResult<CodeDiscountModel>> GetCodeDiscount(string codeDiscount, string orderId, string brandName, string storeName, string version, string accessToken, System.Net.Http.HttpClientHandler httpClientHandler)
        {
            try
            {
                var headers = new Dictionary<string, string>
                {
                    {"BrandName", brandName},
                    {"StoreName", storeName},
                    {"AppVersion", version},
                };
                var orderString = JsonConvert.SerializeObject(orderId);
                // A null code becomes an empty string, which leaves the path ending in a slash. A
                // code such as A B/1 is sent as A%20B%2F1.
                var serviceResult = await requestHandler.PostServiceObjectOperationResultWithHeaders<CodeDiscountModel>($"ordertable/getcodediscount/{Uri.EscapeDataString(codeDiscount ?? string.Empty)}", accessToken, headers, orderString, httpClientHandler);


                if (serviceResult.IsSuccess && string.IsNullOrWhiteSpace(serviceResult.ErrorMessage))
                {
                    return new ObjectOperationResult<CodeDiscountModel>(serviceResult.CurrentObject);
                }
                else
                {
                    return new ObjectOperationResult<CodeDiscountModel>(false, true, serviceResult.ErrorMessage, serviceResult.HttpStatusCode);
                }
            }
            catch (Exception ex)
            {
                AppCenterCrashLogHelper.TrackException(ex);
                return new ObjectOperationResult<CodeDiscountModel>(ex);

            }
        }
    }
}
