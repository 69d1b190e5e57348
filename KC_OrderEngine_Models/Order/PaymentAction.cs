namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// A payment sent with an order.
    /// </summary>
    public class PaymentAction
    {
        public decimal Amount { get; set; }
    }
}
