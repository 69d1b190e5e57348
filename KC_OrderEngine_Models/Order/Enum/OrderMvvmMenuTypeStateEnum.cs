namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// The menu an order is browsing; the names of one menu are aliases of one value.
    /// </summary>
    public enum OrderMvvmMenuTypeStateEnum
    {
        Initialise = 0, Unknown = 0,
        Standard = 1, StandardMenu = 1, StandardMenuSelection = 1,
        Promotion = 2, PromotionMenu = 2, MainMenuSelection = 2,
        FoodGiftcard = 3, GiftcardMenu = 3
    }
}
