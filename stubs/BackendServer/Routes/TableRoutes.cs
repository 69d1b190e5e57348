// Stand-in for the brand's API server: orders saved to a restaurant table, to be paid later. A table
// is known by the QR code on it; a saved basket is checked like a submitted one and kept with the
// orders, waiting at the table until the customer pays it (which books the order's points); a payment
// answered unpaid leaves it waiting for the customer's payment. The special and code discounts are
// priced on the saved order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using Logic.Models.Enums;
using Logic.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddTableRoutes()
        {
            Add("POST", "ordertable/checkrestauranttable", TokenRule.Required, CheckTable);
            Add("POST", "ordertable/savetotable", TokenRule.Required, SaveToTable);
            Add("GET", "ordertable/getsaved", TokenRule.Required, call => Reply.Json(SavedOrders(call.User).Select(ToServiceModel).LastOrDefault()));
            Add("POST", "ordertable/payorder", TokenRule.Required, PaySavedOrder);
            Add("POST", "ordertable/getspecialdiscount", TokenRule.Required, GetTableSpecialDiscount);
            Add("POST", "ordertable/getcodediscount/{code}", TokenRule.Required, GetTableCodeDiscount);
        }

        /// <summary>The table with this QR code in the store named by the StoreName header, or null.</summary>
        private TableModelVm FindTable(ApiCall call, string qrCode)
        {
            return Seed.Tables.TryGetValue(call.StoreName, out var tables) && qrCode != null && tables.TryGetValue(qrCode, out var table) ? table : null;
        }

        private Reply CheckTable(ApiCall call)
        {
            var table = FindTable(call, call.Body<string>());
            return table == null ? NoSuchTable() : Reply.Json(table);
        }

        private static Reply NoSuchTable()
        {
            return Reply.Error(HttpStatusCode.NotFound, "Unknown table.");
        }

        /// <summary>The user's orders waiting at a table, oldest first.</summary>
        private IEnumerable<StoredOrder> SavedOrders(UserAccount user)
        {
            return Orders.Values.Where(o => o.Owner == user && (o.Status == OrderStatusEnum.SAVED_AT_TABLE || o.Status == OrderStatusEnum.SAVED_AT_TABLE_PENDING_CLIENT_PAYMENT));
        }

        /// <summary>A refused basket is a reply with HasError and the check's message.</summary>
        private Reply SaveToTable(ApiCall call)
        {
            var save = call.Body<OrderSave_TransportModel>();
            if (FindTable(call, save.TableQRCode) == null)
            {
                return NoSuchTable();
            }

            var check = CheckBasket(save.RequestHistory, save.BasketHash);
            if (!check.IsSuccess)
            {
                return Reply.Json(new Order_SaveOrderToTableResponse { HasError = true, OptionalMessage = check.ErrorMessage });
            }

            var transport = new Order_TransportModelExtended
            {
                BasketHash = save.BasketHash,
                RequestHistory = save.RequestHistory,
                CreatedAt = save.CreatedAt,
                AdditionalInfo = save.AdditionalInfo,
                UserIsAdultAgreed = save.UserIsAdultAgreed,
                DeliveryDetails = new Order_DeliveryDetailsVmExtended { IsAsapDelivery = true, DeliveryType = (int)OrderDeliveryTypeEnum.TableMode, TableQRCode = save.TableQRCode }
            };
            var minutes = MinutesToDeliver(Seed.RestaurantStatus[call.StoreName], OrderDeliveryTypeEnum.TableMode);
            var order = StoreOrder(call.User, transport, check.CurrentObject.CurrentOrder, OrderStatusEnum.SAVED_AT_TABLE, DateTime.Now.AddMinutes(minutes));
            return Reply.Json(new Order_SaveOrderToTableResponse { IsSuccess = true, OrderId = order.Id });
        }

        /// <summary>The user's order with this id if it still waits at its table, else null.</summary>
        private StoredOrder FindSavedOrder(string orderId, UserAccount user)
        {
            return SavedOrders(user).FirstOrDefault(o => o.Id == orderId);
        }

        private static Reply NoSavedOrder()
        {
            return Reply.Error(HttpStatusCode.NotFound, "No such order waiting at a table.");
        }

        private Reply PaySavedOrder(ApiCall call)
        {
            var payment = call.Body<Order_PayForSavedOrderModel>();
            var order = FindSavedOrder(payment.OrderId, call.User);
            if (order == null)
            {
                return NoSavedOrder();
            }

            order.Transport.PaymentList = payment.PaymentList;
            order.Paid = PaymentsSucceed;
            if (PaymentsSucceed)
            {
                order.Status = OrderStatusEnum.SAVED_AT_TABLE_PAID_CLIENT;
                order.Points = AddPoints(call.User, (int)Math.Floor(order.TotalBrutto * Seed.OrderPointsPerCurrencyUnit));
            }
            else
            {
                order.Status = OrderStatusEnum.SAVED_AT_TABLE_PENDING_CLIENT_PAYMENT;
            }

            return Reply.Json(new Order_SubmitResponse
            {
                IsSuccess = true,
                OrderId = order.Id,
                OrderPaymentResponseList = PaymentResponses(payment.PaymentList)
            });
        }

        private Reply GetTableSpecialDiscount(ApiCall call)
        {
            var order = FindSavedOrder(call.Body<string>(), call.User);
            if (order == null)
            {
                return NoSavedOrder();
            }

            if (!HasSpecialDiscount(call.User))
            {
                return Reply.Error(HttpStatusCode.Forbidden, "The user has no special discount.");
            }

            var discount = Seed.SpecialDiscount;
            return Reply.Json(new SpecialDiscountModel
            {
                PercentageDiscount = discount.PercentageDiscount,
                NotIncluding = discount.NotIncluding,
                DiscountValue = DiscountValue(order.Order, discount.PercentageDiscount, discount.NotIncluding)
            });
        }

        private Reply GetTableCodeDiscount(ApiCall call)
        {
            var order = FindSavedOrder(call.Body<string>(), call.User);
            if (order == null)
            {
                return NoSavedOrder();
            }

            var discount = FindDiscountCode(call.PathValues["code"]);
            if (discount == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown discount code.");
            }

            return Reply.Json(new CodeDiscountModel
            {
                Code = discount.Code,
                PercentageDiscount = discount.PercentageDiscount,
                NotIncluding = discount.NotIncluding,
                DiscountValue = DiscountValue(order.Order, discount.PercentageDiscount, discount.NotIncluding)
            });
        }
    }

    public partial class SeedData
    {
        /// <summary>The tables of each store (by NormalizedName), by the QR code on the table.</summary>
        public Dictionary<string, Dictionary<string, TableModelVm>> Tables { get; set; }
    }
}
