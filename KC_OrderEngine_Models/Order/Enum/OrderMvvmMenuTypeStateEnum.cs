namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// The menu an order is browsing. NotChosen is the state of a new order; a request to choose
    /// it is refused.
    /// </summary>
    public enum OrderMvvmMenuTypeStateEnum
    {
        NotChosen = 0,
        StandardMenu = 1,
        PromotionMenu = 2,
        GiftcardMenu = 3
    }
}
