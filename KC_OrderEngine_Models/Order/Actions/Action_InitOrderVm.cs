namespace KC_OrderEngine_Models.Order.Actions
{
    /// <summary>
    /// Body of the request that starts a new order; it carries no values.
    /// </summary>
    public class Action_InitOrderVm
    {
    }
}
