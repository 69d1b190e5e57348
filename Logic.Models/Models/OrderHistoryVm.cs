/*
 * One order history entry: order id, integer status, creation time, and the full
 * Order_TransportModel stored as its description.
 */
using KC_OrderEngine_Models.Order;
using System;

namespace Logic.Models.Models
{
    public class OrderHistoryVm
    {
        public string IdOrder { get; set; }
        public Order_TransportModel Description { get; set; }
        public int Status { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
