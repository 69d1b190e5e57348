namespace Services.Models.Models
{
    /// <summary>
    /// Reply to an order status query; Status is a string here and ExpectedDeliveryTime a long.
    /// </summary>
    public class Order_StatusResponseServiceModel
    {
        public bool IsSuccess { get; set; }
        public string OrderId { get; set; }
        public string OptionalMessage { get; set; }
        public long ExpectedDeliveryTime { get; set; }
        public string Status { get; set; }

        public string Opt_FriendlyOrderId { get; set; }

        // optional, MIGHT contain some explanation why the order was rejected
        public string Opt_RejectReason { get; set; }
    }
}
