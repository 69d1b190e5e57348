/*
 * Carries the string id of an order to cancel.
 */
namespace Logic.Models.Models
{
    public class CancelOrderModel
    {
        public string OrderId { get; set; }
    }
}
