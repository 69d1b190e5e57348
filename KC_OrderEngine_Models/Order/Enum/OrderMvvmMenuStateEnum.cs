namespace KC_OrderEngine_Models.Order.Enum
{
    /// <summary>
    /// Browsing state of an order. While an item is composed, the state follows the type of the
    /// level shown (LevelTypeEnum Product, OtcondimentModifier, Ingredient); editing a basket item
    /// reopens it in ExtraComponentChoice until a level move sets its level's state. The value is
    /// stored on basket rows, so it must not change.
    /// </summary>
    public enum OrderMvvmMenuStateEnum
    {
        NotInitialized = 0,
        /// <summary>Browsing the menus and the basket; no item is being composed.</summary>
        Browse = 1,
        /// <summary>Choosing extras on a condiment modifier level.</summary>
        ExtraComponentChoice = 2,
        /// <summary>Choosing the components on a product level.</summary>
        ComponentChoice = 3,
        /// <summary>Leaving out or adding back ingredients on an ingredient level.</summary>
        RemoveExtraIngredientComponent = 4,
        /// <summary>Marks the ingredient rows the engine adds by itself.</summary>
        OptionsChoose = 5
    }
}
