/*
 * Bundles an order for transport: basket hash, history of single requests, creation time, extended
 * delivery details, extra info, adult-age agreement and payment actions.
 */
using System;
using System.Collections.Generic;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Veryfication;

namespace Logic.Models.Models
{
    public class Order_TransportModelExtended
    {
        public OrderMvvmBasketHash BasketHash { get; set; }
        public List<SingleRequest> RequestHistory { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Uses the extended details, so anonymous-order data travels with the order.
        /// </summary>
        public Order_DeliveryDetailsVmExtended DeliveryDetails { get; set; }
        public string AdditionalInfo { get; set; }
        public bool UserIsAdultAgreed { get; set; }
        public List<PaymentAction> PaymentList { get; set; }
    }
}
