/*
 * Request body starting an order that continues the order named by OrderId.
 */
namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_InitOrderAdditionalVm
    {
        public string OrderId { get; set; }
    }
}
