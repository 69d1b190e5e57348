/*
 * Adds an anonymous-order flag and the anonymous customer's contact details to the base delivery
 * details.
 */
using KC_OrderEngine_Models.Order;

namespace Logic.Models.Models
{
    public class Order_DeliveryDetailsVmExtended : Order_DeliveryDetailsVm
    {
        public bool IsAnonymousOrder { get; set; }
        public Opt_AnonymousOrderDetailsVm Opt_AnonymousOrderDetailsVm { get; set; }
    }
}
