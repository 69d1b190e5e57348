/*
 * Kind of a composed article's level, which sets the menu state shown.
 */
namespace KC_OrderEngine_Models.Order.Enum
{
    public enum LevelTypeEnum
    {
        Product = 1,
        OtcondimentModifier = 2,
        Ingredient = 3
    }
}
