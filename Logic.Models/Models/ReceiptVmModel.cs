/*
 * One receipt of an order, with optional table and chair numbers, timestamps, and lists of
 * modifiers and items.
 */
using System;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class ReceiptVmModel
    {
        /// <summary>
        /// Explicit parameterless constructor; the lists start null, so callers must assign them
        /// before use.
        /// </summary>
        public ReceiptVmModel()
        { }

        public int IdReceipt { get; set; }

        public string IdOrder { get; set; }

        public int Id { get; set; }

        public int? TableNumber { get; set; }
        public int? ChairNumber { get; set; }


        public DateTime CreatedAt { get; set; }

        public DateTime LastModified { get; set; }

        public List<ReceiptModifierVmModel> ReceiptModifiers { get; set; }
        public List<RitemVmModel> RItems { get; set; }
    }
}
