/*
 * Ways an order is delivered or paid, stored as an int in DeliveryType.
 */
namespace KC_OrderEngine_Models.Order.Enum
{
    public enum OrderDeliveryTypeEnum
    {
        TakeAway = 1,
        CashDelivery = 2,
        CardDelivery = 3,
        InternetCardPayment = 4,
        TableMode = 5,
        Delivery = 6,
        PickUp = 7,
        CarryOut = 8
    }
}
