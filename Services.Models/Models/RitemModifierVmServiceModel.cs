/*
 * Holds one named modifier for a receipt item, with flags for whether it can be counted or divided
 * and a decimal count. It links back to its item by id and by reference.
 */
using System;

namespace Services.Models.Models
{
    public class RitemModifierVmServiceModel
    {
        public int Id { get; set; }
        public int IdRitem { get; set; }
        public string Name { get; set; }
        public bool IsCountable { get; set; }
        public bool IsDividable { get; set; }
        /// <summary>
        /// Decimal rather than integer, so fractional counts can be stored.
        /// </summary>
        public decimal Count { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Points back to the owning item, whose RitemModifiers list can hold this object, so the
        /// graph forms a cycle when both sides are set.
        /// </summary>
        public RitemVmServiceModel Ritem { get; set; }
    }
}
