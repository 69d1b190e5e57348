namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// Browsing state of an order. The engine, the verification and the client each name the
    /// states their own way; the names of one state are aliases of one value. The value is stored
    /// on basket rows, so it must not change.
    /// </summary>
    public enum OrderMvvmMenuStateEnum
    {
        Initialise = 0,
        Browse = 1, DefaultMenu = 1, NoArticleMenuPath = 1, ItemChoose = 1,
        LevelChoosing = 2, Compposition = 2, ExtraComponentChoice = 2, GiftCards = 2,
        LevelChoosing_StandardArticle = 3, ComponentChoice = 3, Standard = 3,
        LevelChoosing_Promotion = 4, RemoveExtraIngredientComponent = 4, Promotions = 4,
        OptionsChoose = 5
    }
}
