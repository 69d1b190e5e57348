using System;

namespace Services.Models.Models
{
    /// <summary>
    /// Modifier on a whole receipt.
    /// </summary>
    public class ReceiptModifierVmServiceModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
