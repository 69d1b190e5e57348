/*
 * Holds one history entry for an order: an integer status code, a description and the time the
 * entry was created.
 */
using System;

namespace Services.Models.Models
{
    public class OrderHistoryVmServiceModel
    {
        public string IdOrder { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
