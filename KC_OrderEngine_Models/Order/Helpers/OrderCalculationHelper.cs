using System.Linq;
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order.Helpers
{
    public static class OrderCalculationHelper
    {
        /// <summary>
        /// Sum over every row of every receipt of OneBrutto times TotalQuantity, less the row's
        /// discount values. Rows of switched-off ingredients (OmittedOptIngredient) are not served
        /// and not charged.
        /// </summary>
        public static decimal GetTotalBruttoPriceForCurrentOrder(Order_Vm currentOrder)
        {
            var total = 0M;

            if (currentOrder.OrderBasket == null)
                return total;

            foreach (var ritem in currentOrder.OrderBasket.Where(x => x.RitemList != null).SelectMany(x => x.RitemList).Where(x => x.Type != RitemTypeEnum.OmittedOptIngredient))
            {
                total += ritem.OneBrutto * ritem.TotalQuantity;

                if (ritem.DiscountList != null)
                    total -= ritem.DiscountList.Sum(x => x.Value);
            }

            return total;
        }
    }
}
