/*
 * A modifier linked to its RitemVmModel both by IdRitem and by the Ritem reference, with countable
 * and dividable flags and a decimal count.
 */
using System;

namespace Logic.Models.Models
{
    public class RitemModifierVmModel
    {
        public int Id { get; set; }
        public int IdRitem { get; set; }
        public string Name { get; set; }
        public bool IsCountable { get; set; }
        public bool IsDividable { get; set; }
        public decimal Count { get; set; }
        public DateTime CreatedAt { get; set; }

        public RitemVmModel Ritem { get; set; }
    }
}
