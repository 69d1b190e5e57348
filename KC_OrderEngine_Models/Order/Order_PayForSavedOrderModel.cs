/*
 * Pays for a saved order, named by OrderId, with a list of payments.
 */
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Order
{
    public class Order_PayForSavedOrderModel
    {
        public string OrderId { get; set; }
        public List<PaymentAction> PaymentList { get; set; }
    }
}
