/*
 * Carries a client's accept or decline answer for the order with the given id.
 */
namespace Logic.Models.Models
{
    public class Order_OptionalDateConfirmation
    {
        public bool DoesClientAcceptOrder { get; set; }
        public string OrderId { get; set; }
    }
}
