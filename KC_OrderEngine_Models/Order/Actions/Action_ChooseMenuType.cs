/*
 * Request body choosing which menu the order browses.
 */
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChooseMenuType
    {
        public OrderMvvmMenuTypeStateEnum MenuType { get; set; }
    }
}
