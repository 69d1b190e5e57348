/*
 * Request body choosing a menu category by its Id.
 */
namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChooseCategory
    {
        public int CategoryId { get; set; }
    }
}
