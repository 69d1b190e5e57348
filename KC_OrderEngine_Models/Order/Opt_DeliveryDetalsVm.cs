namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// Delivery address details of an order that is delivered.
    /// </summary>
    public class Opt_DeliveryDetalsVm
    {
    }
}
