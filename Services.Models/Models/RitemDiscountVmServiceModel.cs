/*
 * Holds one discount for a receipt item, linked by IdRitem, with both a rate and a value as
 * decimals plus creation and modification times.
 */
using System;

namespace Services.Models.Models
{
    public class RitemDiscountVmServiceModel
    {
        public int Id { get; set; }
        public int IdRitem { get; set; }
        public decimal Rate { get; set; }
        public decimal Value { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModified { get; set; }
    }
}
