/*
 * Describes one receipt inside an order, linked back by IdOrder. It carries optional table and
 * chair numbers, offset-aware timestamps, receipt modifiers and the receipt's items.
 */
using System;
using System.Collections.Generic;

namespace Services.Models.Models
{
    public class ReceiptVmServiceModel
    {
        public ReceiptVmServiceModel()
        {
        }

        public int IdReceipt { get; set; }
        public string IdOrder { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a receipt without a table or chair keeps null rather than zero.
        /// </summary>
        public int? TableNumber { get; set; }
        public int? ChairNumber { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastModified { get; set; }
        /// <summary>
        /// Both lists stay null until assigned, because the empty constructor does not create them.
        /// </summary>
        public List<ReceiptModifierVmServiceModel> ReceiptModifiers { get; set; }
        public List<RitemVmServiceModel> RItems { get; set; }
    }
}
