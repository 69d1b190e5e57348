using System;

namespace Logic.Models.Models
{
    /// <summary>
    /// A modifier on a whole receipt.
    /// </summary>
    public class ReceiptModifierVmModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
