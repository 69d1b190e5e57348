/*
 * Snapshot of a placed order: id, integer delivery type, anonymity flag, creation time, table
 * number as text and restaurant id.
 */
using System;

namespace Logic.Models.Models
{
    public class LastOrderModel
    {
        public string OrderId { get; set; }
        public int DeliveryType { get; set; }
        public bool IsAnonymousOrder { get; set; }
        public DateTime CreatedAt { get; set; }
        public string TableNumber { get; set; }
        public int SelectedRestaurantId { get; set; }
    }
}
