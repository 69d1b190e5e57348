using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// An accepted composition, kept so that it can be edited again. It holds copies of the chosen
    /// items, so later changes to the basket rows leave it as it was accepted.
    /// </summary>
    public class Order_ItemSelectedHistoryVm
    {
        public Guid AbsoluteParentId { get; set; }
        public int? MenuNav_CurrentSelectedCategory { get; set; }
        public int? MenuNav_CurrentSelectedCategoryItem { get; set; }
        public OrderMvvmMenuTypeStateEnum MenuNav_CurrentNavigationMenuType { get; set; }
        public List<Order_ItemSelectedVm> ChosenItems { get; set; }

        public Order_ItemSelectedHistoryVm(List<Order_ItemSelectedVm> chosenItems, Order_MvvmNavigationModel navigationPath)
        {
            AbsoluteParentId = chosenItems.First(x => x.VM_ParentId == null).VM_AbsoluteParentId;
            MenuNav_CurrentSelectedCategory = navigationPath.MenuNav_CurrentSelectedCategory;
            MenuNav_CurrentSelectedCategoryItem = navigationPath.MenuNav_CurrentSelectedCategoryItem;
            MenuNav_CurrentNavigationMenuType = navigationPath.MenuNav_MenuTypeState;
            ChosenItems = chosenItems.Select(x => x.DeepCopy()).ToList();
        }
    }
}
