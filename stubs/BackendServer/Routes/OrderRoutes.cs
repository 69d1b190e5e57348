// Stand-in for the brand's API server: orders, signed in and anonymous. A basket is taken only if the
// order engine, replaying its request history over the server's menus, gives the same hash and total
// (the engine's server-side consistency check). Taken orders get an id and a status, which the status,
// cancel, date confirmation and history routes read and change; a signed-in order books points, and
// the special and code discounts are priced on a checked basket.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using KC_OrderEngine.OrderEngineHelpers;
using KC_OrderEngine_Models.OperationResults;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Helpers;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.Veryfication;
using Logic.Models.Enums;
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Models.Models;

namespace BackendServer
{
    public partial class ApiServer
    {
        /// <summary>The states in which the customer may still cancel an order.</summary>
        private static readonly OrderStatusEnum[] CancellableStatuses =
        {
            OrderStatusEnum.PENDING_CLIENT_PAYMENT,
            OrderStatusEnum.PENDING_POS_ACCEPTANCE_ASAP,
            OrderStatusEnum.PENDING_POS_ACCEPTANCE_TIME_CHOSEN,
            OrderStatusEnum.PENDING_CLIENT_DIFFERENT_TIME_ACCEPTANCE,
            OrderStatusEnum.PENDING_POS_ACCEPTANCE_OPTIONAL_SECOND_STEP
        };

        private int lastPointsId;

        /// <summary>
        /// Off by default, and set only by a test's own call: then payments are answered as paid in
        /// full and count toward the order's TotalPaid.
        /// </summary>
        public bool PaymentsSucceed { get; set; }

        /// <summary>Taken orders by id.</summary>
        public Dictionary<string, StoredOrder> Orders { get; } = new Dictionary<string, StoredOrder>();

        private void AddOrderRoutes()
        {
            Add("POST", "order/submitorder", TokenRule.Required, call => SubmitOrder(call, call.User));
            Add("GET", "order/orderstatus/{orderId}", TokenRule.Required, call => OrderStatus(FindOrder(call.PathValues["orderId"], call.User)));
            Add("POST", "order/cancelorder", TokenRule.Required, CancelOrder);
            Add("POST", "order/optionalconfirmorder", TokenRule.Required, ConfirmOrderDate);
            Add("GET", "order/orderhistory", TokenRule.Required, OrderHistory);
            Add("GET", "order/orderrequesthistory/{orderId}", TokenRule.Required, OrderRequestHistory);
            Add("GET", "order/orderpoints", TokenRule.Required, call => Reply.Json(call.User.OrderPoints));
            Add("GET", "order/checkuserforspecialdiscount", TokenRule.Required, call => Reply.Json(HasSpecialDiscount(call.User)));
            Add("POST", "order/getspecialdiscount", TokenRule.Required, GetSpecialDiscount);
            Add("GET", "order/checkuserforcodediscount/{code}", TokenRule.Required, call => Reply.Json(FindDiscountCode(call.PathValues["code"]) != null));
            Add("POST", "order/getcodediscount/{code}", TokenRule.Required, GetCodeDiscount);
            Add("POST", "anonymous/submitorder", TokenRule.Optional, call => SubmitOrder(call, null));
            Add("GET", "anonymous/orderstatus/{orderId}", TokenRule.Optional, call => OrderStatus(FindOrder(call.PathValues["orderId"], null)));
        }

        /// <summary>Replays the request history over the server's menus; fails with the engine's message
        /// unless the rebuilt basket has the given hash and total.</summary>
        private ObjectOperationResultVm<Order_Mvvm> CheckBasket(List<SingleRequest> requestHistory, OrderMvvmBasketHash basketHash)
        {
            return new OrderEngine_ConsistencyCheck().AreResultsEqual(Seed.Menus.Standard, Seed.Menus.Giftcard, Seed.Menus.Promotion, requestHistory, basketHash ?? new OrderMvvmBasketHash());
        }

        /// <summary>Stores an order whose basket passed CheckBasket; owner is null for an anonymous order.</summary>
        public StoredOrder StoreOrder(UserAccount owner, Order_TransportModelExtended transport, Order_Vm order, OrderStatusEnum status, DateTime expectedDeliveryTime)
        {
            var stored = new StoredOrder
            {
                Id = Guid.NewGuid().ToString(),
                FriendlyId = (Orders.Count + 1).ToString("D4"),
                Owner = owner,
                Transport = transport,
                Order = order,
                Status = status,
                ExpectedDeliveryTime = expectedDeliveryTime
            };
            Orders.Add(stored.Id, stored);
            return stored;
        }

        /// <summary>Books points for the user (negative ones spend them).</summary>
        public OrderPointsVmServiceModel AddPoints(UserAccount user, int amount)
        {
            var points = new OrderPointsVmServiceModel { Id = ++lastPointsId, IdCustomer = user.Email, PointsAmount = amount, CreatedAt = DateTime.UtcNow.Ticks, Status = (int)BrandOperationStatusEnum.CREATED };
            user.OrderPoints.Add(points);
            return points;
        }

        /// <summary>The order with this id, if it belongs to the owner (null: an anonymous order).</summary>
        private StoredOrder FindOrder(string orderId, UserAccount owner)
        {
            return orderId != null && Orders.TryGetValue(orderId, out var order) && order.Owner == owner ? order : null;
        }

        /// <summary>
        /// Takes a checked basket. The store's usual minutes for the delivery type give the earliest
        /// time; a chosen time before it waits for the customer to accept the earliest one instead.
        /// A refused basket is a reply with HasError and the check's message.
        /// </summary>
        private Reply SubmitOrder(ApiCall call, UserAccount owner)
        {
            if (!Seed.RestaurantStatus.TryGetValue(call.StoreName, out var store))
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown store.");
            }

            var transport = call.Body<Order_TransportModelExtended>();
            var check = CheckBasket(transport.RequestHistory, transport.BasketHash);
            if (!check.IsSuccess)
            {
                return Reply.Json(new Order_SubmitResponse { HasError = true, OptionalMessage = check.ErrorMessage });
            }

            var details = transport.DeliveryDetails ?? new Order_DeliveryDetailsVmExtended { IsAsapDelivery = true };
            var earliest = DateTime.Now.AddMinutes(MinutesToDeliver(store, (OrderDeliveryTypeEnum)details.DeliveryType));
            var chosen = details.IsAsapDelivery ? null : details.OptionalDeliveryTime;
            var status = chosen == null ? OrderStatusEnum.PENDING_POS_ACCEPTANCE_ASAP
                : chosen < earliest ? OrderStatusEnum.PENDING_CLIENT_DIFFERENT_TIME_ACCEPTANCE : OrderStatusEnum.PENDING_POS_ACCEPTANCE_TIME_CHOSEN;
            var order = StoreOrder(owner, transport, check.CurrentObject.CurrentOrder, status, chosen == null || chosen < earliest ? earliest : chosen.Value);
            order.Paid = PaymentsSucceed;
            if (owner != null)
            {
                order.Points = AddPoints(owner, (int)Math.Floor(order.TotalBrutto * Seed.OrderPointsPerCurrencyUnit));
            }

            return Reply.Json(new Order_SubmitResponse
            {
                IsSuccess = true,
                OrderId = order.Id,
                OrderPaymentResponseList = PaymentResponses(transport.PaymentList)
            });
        }

        /// <summary>
        /// The answer to each payment. The stand-in performs no billing: unless PaymentsSucceed is set,
        /// each payment is pending from the customer with nothing paid.
        /// </summary>
        private List<OrderPaymentResponse> PaymentResponses(List<PaymentAction> payments)
        {
            return payments?.Select(p => PaymentsSucceed
                ? new OrderPaymentResponse { AmountPaid = p.Amount, Status = BrandOperationStatusEnum.CREATED }
                : new OrderPaymentResponse { AmountPaid = 0M, Status = BrandOperationStatusEnum.PENDING_FROM_CUSTOMER }).ToList();
        }

        private static int MinutesToDeliver(RestaurantStatusModel store, OrderDeliveryTypeEnum deliveryType)
        {
            switch (deliveryType)
            {
                case OrderDeliveryTypeEnum.TableMode:
                    return store.ExpectedDeliveryTime_Eatin;
                case OrderDeliveryTypeEnum.CashDelivery:
                case OrderDeliveryTypeEnum.CardDelivery:
                case OrderDeliveryTypeEnum.InternetCardPayment:
                case OrderDeliveryTypeEnum.Delivery:
                    return store.ExpectedDeliveryTime_Delivery;
                default:
                    return store.ExpectedDeliveryTime_TakeAway;
            }
        }

        /// <summary>The status by name; the expected time in ticks.</summary>
        private static Reply OrderStatus(StoredOrder order)
        {
            if (order == null)
            {
                return NoSuchOrder();
            }

            return Reply.Json(new Order_StatusResponseServiceModel
            {
                IsSuccess = true,
                OrderId = order.Id,
                ExpectedDeliveryTime = order.ExpectedDeliveryTime.Ticks,
                Status = order.Status.ToString(),
                Opt_FriendlyOrderId = order.FriendlyId
            });
        }

        private static Reply NoSuchOrder()
        {
            return Reply.Error(HttpStatusCode.NotFound, "No such order.");
        }

        private Reply CancelOrder(ApiCall call)
        {
            var order = FindOrder(call.Body<CancelOrderModel>().OrderId, call.User);
            if (order == null)
            {
                return NoSuchOrder();
            }

            if (!CancellableStatuses.Contains(order.Status))
            {
                return Reply.Error(HttpStatusCode.Conflict, "The order can no longer be cancelled.");
            }

            Cancel(order);
            return Reply.Ok();
        }

        private static void Cancel(StoredOrder order)
        {
            order.Status = OrderStatusEnum.CANCELLED_CLIENT;
            if (order.Points != null)
            {
                order.Points.Status = (int)BrandOperationStatusEnum.CANCELLED;
            }
        }

        /// <summary>The customer's answer to the earliest time offered: accepted, the order goes on to
        /// the restaurant; declined, it is cancelled.</summary>
        private Reply ConfirmOrderDate(ApiCall call)
        {
            var confirmation = call.Body<Order_OptionalDateConfirmation>();
            var order = FindOrder(confirmation.OrderId, call.User);
            if (order == null)
            {
                return NoSuchOrder();
            }

            if (order.Status != OrderStatusEnum.PENDING_CLIENT_DIFFERENT_TIME_ACCEPTANCE)
            {
                return Reply.Error(HttpStatusCode.Conflict, "The order does not wait for a date confirmation.");
            }

            if (confirmation.DoesClientAcceptOrder)
            {
                order.Status = OrderStatusEnum.PENDING_POS_ACCEPTANCE_OPTIONAL_SECOND_STEP;
            }
            else
            {
                Cancel(order);
            }

            return Reply.Ok();
        }

        private Reply OrderHistory(ApiCall call)
        {
            return Reply.Json(Orders.Values.Where(o => o.Owner == call.User).OrderByDescending(o => o.Transport.CreatedAt).Select(ToServiceModel).ToList());
        }

        /// <summary>
        /// The order as history shows it: its receipts, their rows numbered through the order and
        /// each naming its parent row's number (the app builds the item tree from these).
        /// </summary>
        private static OrderVmServiceModel ToServiceModel(StoredOrder order)
        {
            var receipts = order.Order.OrderBasket ?? new List<Order_ReceiptVm>();
            var rowIds = new Dictionary<Guid, int>();
            foreach (var row in Rows(order.Order))
            {
                rowIds.Add(row.VM_Id, rowIds.Count + 1);
            }

            return new OrderVmServiceModel
            {
                Id = order.Id,
                TotalBrutto = order.TotalBrutto,
                Description = order.Transport.AdditionalInfo,
                DeliveryType = order.Transport.DeliveryDetails?.DeliveryType ?? 0,
                Status = (int)order.Status,
                CreatedAt = order.Transport.CreatedAt,
                ExpectedDeliveryTime = order.ExpectedDeliveryTime,
                TotalPaid = order.TotalPaid,
                UserConfirmedAdultAge = order.Transport.UserIsAdultAgreed,
                Opt_FriendlyOrderId = order.FriendlyId,
                Receipts = receipts.Select((receipt, i) => new ReceiptVmServiceModel
                {
                    Id = i + 1,
                    IdReceipt = i + 1,
                    IdOrder = order.Id,
                    TableNumber = receipt.TableNumber,
                    ChairNumber = receipt.ChairNumber,
                    CreatedAt = new DateTime(receipt.AddedAt),
                    LastModified = new DateTime(receipt.AddedAt),
                    RItems = (receipt.RitemList ?? new List<Order_RitemVm>()).Select(row => new RitemVmServiceModel
                    {
                        Id = rowIds[row.VM_Id],
                        IdParent = row.VM_IdParent.HasValue ? rowIds[row.VM_IdParent.Value] : (int?)null,
                        IdReceipt = i + 1,
                        Name = row.Name,
                        OneNetto = row.OneNetto,
                        OneBrutto = row.OneBrutto,
                        OneMeasure = row.OneMeasure,
                        OneTaxrate = row.OneTaxrate,
                        OneTaxamount = row.OneTaxamount,
                        TotalQuantity = row.TotalQuantity,
                        TotalMeasure = row.TotalMeasure,
                        MeasureType = row.MeasureType,
                        Type = (int)row.Type,
                        CreatedAt = new DateTime(row.AddedAt),
                        LastModified = new DateTime(row.AddedAt),
                        RitemModifiers = row.ModifierList?.Select(m => new RitemModifierVmServiceModel { IdRitem = rowIds[row.VM_Id], Name = m.Name, IsCountable = m.IsCountable, IsDividable = m.IsDividable, Count = m.Count, CreatedAt = new DateTime(m.AddedAt) }).ToList(),
                        RitemDiscounts = row.DiscountList?.Select(d => new RitemDiscountVmServiceModel { IdRitem = rowIds[row.VM_Id], Rate = d.Rate, Value = d.Value, CreatedAt = new DateTime(d.AddedAt), LastModified = new DateTime(d.AddedAt) }).ToList()
                    }).ToList()
                }).ToList()
            };
        }

        private static IEnumerable<Order_RitemVm> Rows(Order_Vm order)
        {
            return (order.OrderBasket ?? new List<Order_ReceiptVm>()).SelectMany(r => r.RitemList ?? new List<Order_RitemVm>());
        }

        /// <summary>The transport model as submitted, as JSON text.</summary>
        private Reply OrderRequestHistory(ApiCall call)
        {
            var order = FindOrder(call.PathValues["orderId"], call.User);
            if (order == null)
            {
                return NoSuchOrder();
            }

            return Reply.Json(new OrderHistoryVmServiceModel { IdOrder = order.Id, Description = JsonConvert.SerializeObject(order.Transport), Status = (int)order.Status, CreatedAt = order.Transport.CreatedAt });
        }

        /// <summary>A customer with an order that was not cancelled has the special discount.</summary>
        private bool HasSpecialDiscount(UserAccount user)
        {
            return Orders.Values.Any(o => o.Owner == user && o.Status != OrderStatusEnum.CANCELLED_CLIENT);
        }

        private Reply GetSpecialDiscount(ApiCall call)
        {
            if (!HasSpecialDiscount(call.User))
            {
                return Reply.Error(HttpStatusCode.Forbidden, "The user has no special discount.");
            }

            var transport = call.Body<Order_TransportModel>();
            var check = CheckBasket(transport.RequestHistory, transport.BasketHash);
            if (!check.IsSuccess)
            {
                return Reply.Error(HttpStatusCode.BadRequest, check.ErrorMessage);
            }

            var discount = Seed.SpecialDiscount;
            return Reply.Json(new SpecialDiscountModel
            {
                PercentageDiscount = discount.PercentageDiscount,
                NotIncluding = discount.NotIncluding,
                DiscountValue = DiscountValue(check.CurrentObject.CurrentOrder, discount.PercentageDiscount, discount.NotIncluding)
            });
        }

        private CodeDiscountModel FindDiscountCode(string code)
        {
            return Seed.DiscountCodes.FirstOrDefault(d => string.Equals(d.Code, code, StringComparison.OrdinalIgnoreCase));
        }

        private Reply GetCodeDiscount(ApiCall call)
        {
            var discount = FindDiscountCode(call.PathValues["code"]);
            if (discount == null)
            {
                return Reply.Error(HttpStatusCode.NotFound, "Unknown discount code.");
            }

            var transport = call.Body<Order_TransportModel>();
            var check = CheckBasket(transport.RequestHistory, transport.BasketHash);
            if (!check.IsSuccess)
            {
                return Reply.Error(HttpStatusCode.BadRequest, check.ErrorMessage);
            }

            return Reply.Json(new CodeDiscountModel
            {
                Code = discount.Code,
                PercentageDiscount = discount.PercentageDiscount,
                NotIncluding = discount.NotIncluding,
                DiscountValue = DiscountValue(check.CurrentObject.CurrentOrder, discount.PercentageDiscount, discount.NotIncluding)
            });
        }

        /// <summary>The percentage of the order's rows not named in notIncluding, to the cent.</summary>
        private static decimal DiscountValue(Order_Vm order, int percentage, List<string> notIncluding)
        {
            var included = Rows(order).Where(row => notIncluding == null || !notIncluding.Contains(row.Name));
            return Math.Round(included.Sum(row => row.OneBrutto * row.TotalQuantity - (row.DiscountList?.Sum(d => d.Value) ?? 0M)) * percentage / 100M, 2);
        }
    }

    /// <summary>
    /// An order the server took: the transport model as submitted, the order the engine rebuilt from
    /// its request history, and its state.
    /// </summary>
    public class StoredOrder
    {
        public string Id { get; set; }

        /// <summary>The short number shown to the customer.</summary>
        public string FriendlyId { get; set; }

        /// <summary>Null for an anonymous order.</summary>
        public UserAccount Owner { get; set; }

        public Order_TransportModelExtended Transport { get; set; }

        public Order_Vm Order { get; set; }

        public OrderStatusEnum Status { get; set; }

        public DateTime ExpectedDeliveryTime { get; set; }

        /// <summary>The points booked for the order, if any.</summary>
        public OrderPointsVmServiceModel Points { get; set; }

        public decimal TotalBrutto => OrderCalculationHelper.GetTotalBruttoPriceForCurrentOrder(Order);

        /// <summary>Whether its payments were answered as paid.</summary>
        public bool Paid { get; set; }

        public decimal TotalPaid => Paid ? Transport.PaymentList?.Sum(p => p.Amount) ?? 0M : 0M;
    }

    public partial class SeedData
    {
        /// <summary>Points booked per currency unit of an order's total.</summary>
        public decimal OrderPointsPerCurrencyUnit { get; set; }

        /// <summary>The discount of a customer who has ordered before; DiscountValue is priced per basket.</summary>
        public SpecialDiscountModel SpecialDiscount { get; set; }

        public List<CodeDiscountModel> DiscountCodes { get; set; }
    }

    public partial class UserAccount
    {
        public List<OrderPointsVmServiceModel> OrderPoints { get; } = new List<OrderPointsVmServiceModel>();
    }
}
