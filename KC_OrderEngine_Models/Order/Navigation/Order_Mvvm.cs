using System.Collections.Generic;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Actions;

namespace KC_OrderEngine_Models.Order.Navigation
{
    /// <summary>
    /// An order in the making: the order, the menus it is built from, where the customer is in
    /// those menus, and the composition under way. A new one has no navigation path yet.
    /// </summary>
    public class Order_Mvvm
    {
        public Order_Vm CurrentOrder { get; set; }
        public Order_MvvmNavigationModel CurrentNavigationPath { get; set; }
        public StandardMenuVm StandardMenuVm { get; set; }
        public PromotionMenuVm PromotionMenuVm { get; set; }
        public GiftcardMenuVm GiftcardMenuVm { get; set; }
        public List<SingleRequest> FullRequestHistory { get; set; }
        public List<Order_ItemSelectedVm> TemporaryChosenItems { get; set; }
        public List<Order_ItemSelectedHistoryVm> TemporaryChosenItemsHistory { get; set; }
        public bool IsContinuationOfPreviousOrder { get; set; }
        public string OriginOrderId { get; set; }

        public Order_Mvvm()
        {
            TemporaryChosenItems = new List<Order_ItemSelectedVm>();
            TemporaryChosenItemsHistory = new List<Order_ItemSelectedHistoryVm>();
        }
    }
}
