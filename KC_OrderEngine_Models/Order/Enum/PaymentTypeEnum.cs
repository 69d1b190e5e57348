/*
 * Enumeration of payment types.
 */
namespace KC_OrderEngine_Models.Order.Enum
{
    public enum PaymentTypeEnum
    {
    }
}
