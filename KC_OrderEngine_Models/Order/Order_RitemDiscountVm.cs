/*
 * A discount on a basket row; its Value is subtracted from the order's total brutto price.
 */
namespace KC_OrderEngine_Models.Order
{
    public class Order_RitemDiscountVm
    {
        public decimal Rate { get; set; }
        public decimal Value { get; set; }
        public long AddedAt { get; set; }

        internal Order_RitemDiscountVm Copy()
        {
            return (Order_RitemDiscountVm)MemberwiseClone();
        }
    }
}
