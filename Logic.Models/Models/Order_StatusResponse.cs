/*
 * Reports an order's status, its expected delivery time as a long, and an optional friendly id,
 * message and reject reason.
 */
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public class Order_StatusResponse
    {
        //If request was successfully received
        public bool IsSuccess { get; set; }

        public string OrderId { get; set; }

        public string OptionalMessage { get; set; }

        /// <summary>
        /// A long stamp, unlike the DateTime ExpectedDeliveryTime in OrderVmModel.
        /// </summary>
        public long ExpectedDeliveryTime { get; set; }

        public OrderStatusEnum Status { get; set; }
        public string Opt_FriendlyOrderId { get; set; }
        public string Opt_RejectReason { get; set; }
    }
}
