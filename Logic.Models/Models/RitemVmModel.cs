/*
 * An item tied to a receipt through IdReceipt and Receipt. It carries per-unit netto, brutto,
 * measure and tax values, total quantity and measure, its article, and lists of discounts,
 * modifiers and child items of the same type.
 */
using KC_OrderEngine_Models.Menu;
using System;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class RitemVmModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// IdParent is nullable, and Childrens nests further items of this type, so items can form
        /// a tree.
        /// </summary>
        public int? IdParent { get; set; }

        public int IdReceipt { get; set; }

        public int IdArticlePOS { get; set; }

        public decimal OneNetto { get; set; }

        public decimal OneBrutto { get; set; }

        public decimal OneMeasure { get; set; }

        public decimal OneTaxrate { get; set; }

        public decimal OneTaxamount { get; set; }

        public decimal TotalQuantity { get; set; }

        public decimal TotalMeasure { get; set; }

        public string MeasureType { get; set; }

        public int Type { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime LastModified { get; set; }

        public ArticleVm Article { get; set; }

        public ReceiptVmModel Receipt { get; set; }

        public List<RitemDiscountVmModel> RitemDiscounts { get; set; }

        /// <summary>
        /// Each modifier points back through its Ritem property, so a recursive walk that follows
        /// both directions must stop at objects it has already visited.
        /// </summary>
        public List<RitemModifierVmModel> RitemModifiers { get; set; }

        public List<RitemVmModel> Childrens { get; set; }
    }
}
