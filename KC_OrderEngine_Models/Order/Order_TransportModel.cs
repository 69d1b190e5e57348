using System;
using System.Collections.Generic;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Veryfication;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// An order as it is submitted: the basket hash and the requests that rebuild the basket.
    /// </summary>
    public class Order_TransportModel
    {
        public OrderMvvmBasketHash BasketHash { get; set; }
        public List<SingleRequest> RequestHistory { get; set; }
        public DateTime CreatedAt { get; set; }
        public Order_DeliveryDetailsVm DeliveryDetails { get; set; }
        public string AdditionalInfo { get; set; }
        public bool UserIsAdultAgreed { get; set; }
        public List<PaymentAction> PaymentList { get; set; }
    }
}
