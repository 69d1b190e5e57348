/*
 * Item kind; its one value also gives RitemTypeEnum.Article its number.
 */
namespace KC_OrderEngine_Models.Order.Enum
{
    public enum OrderItemEnum
    {
        ParentComposedArticle = 1
    }
}
