/*
 * Describes one receipt item with unit net, gross, tax and measure values, totals, an article and
 * lists of discounts, modifiers and child items. IdParent is nullable and Childrens holds items of
 * this same type, so items can nest into a tree.
 */
using KC_OrderEngine_Models.Menu;
using System;
using System.Collections.Generic;

namespace Services.Models.Models
{
    public class RitemVmServiceModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? IdParent { get; set; }
        public int IdReceipt { get; set; }
        /// <summary>
        /// The One prefix marks values for a single unit, while the Total prefix below marks values
        /// for the whole line.
        /// </summary>
        public decimal OneNetto { get; set; }
        public decimal OneBrutto { get; set; }
        public decimal OneMeasure { get; set; }
        public decimal OneTaxrate { get; set; }
        public decimal OneTaxamount { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal TotalMeasure { get; set; }
        public string MeasureType { get; set; }
        public int Type { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset LastModified { get; set; }

        public ArticleVm Article { get; set; }
        /// <summary>
        /// Back reference to the owning receipt, whose RItems list can hold this item, so the
        /// object graph can contain cycles.
        /// </summary>
        public ReceiptVmServiceModel Receipt { get; set; }
        public List<RitemDiscountVmServiceModel> RitemDiscounts { get; set; }
        public List<RitemModifierVmServiceModel> RitemModifiers { get; set; }
        /// <summary>
        /// Stays null until assigned, since the class declares no constructor that creates the
        /// list.
        /// </summary>
        public List<RitemVmServiceModel> Childrens { get; set; }
    }
}
