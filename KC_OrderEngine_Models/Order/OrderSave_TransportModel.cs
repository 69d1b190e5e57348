using System;
using System.Collections.Generic;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Veryfication;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// An order as it is saved to a table, to be paid later.
    /// </summary>
    public class OrderSave_TransportModel
    {
        public OrderMvvmBasketHash BasketHash { get; set; }
        public List<SingleRequest> RequestHistory { get; set; }
        public DateTime CreatedAt { get; set; }
        public string AdditionalInfo { get; set; }
        public bool UserIsAdultAgreed { get; set; }
        public string TableQRCode { get; set; }
    }
}
