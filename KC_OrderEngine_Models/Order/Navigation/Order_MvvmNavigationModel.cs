using System;
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order.Navigation
{
    /// <summary>
    /// Where the customer is: the menu and state, the selected category, item, composed article
    /// and level, and the basket row selected.
    /// </summary>
    public class Order_MvvmNavigationModel
    {
        public OrderMvvmMenuStateEnum MenuNav_MenuState { get; set; }
        public OrderMvvmMenuTypeStateEnum MenuNav_MenuTypeState { get; set; }
        public int? MenuNav_CurrentSelectedCategory { get; set; }
        public int? MenuNav_CurrentSelectedCategoryItem { get; set; }
        public int? MenuNav_CurrentSelectedComposedArticle { get; set; }
        public int? MenuNav_CurrentSelectedLevel { get; set; }
        public Guid? MenuNav_CurrentTemporaryChosenParentItemUniqueId { get; set; }
        public bool MenuNav_IsNoMorePreviousLevelsToChoose { get; set; }
        public bool MenuNav_IsNoMoreNextLevelsToChoose { get; set; }
        public Guid? Basket_CurrentSelectedItem { get; set; }
        public decimal? Temp_PrimaryParentQuantityAtLevelEdit { get; set; }
    }
}
