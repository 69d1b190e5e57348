namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// Type of a basket row. Its name is part of the row's consolidation hash, so every value has
    /// one name only.
    /// </summary>
    public enum RitemTypeEnum
    {
        Article = (int)OrderItemEnum.ParentComposedArticle,
        Giftcard = 2,
        FundedGiftcard = 3,
        OptionalIngredientAddition = 6,
        OmittedOptIngredient = 8
    }
}
