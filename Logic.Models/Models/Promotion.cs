/*
 * A promotion on one Article with old and new prices, a label, an optional availability window, a
 * period type, and an optional discount rate or value.
 */
using System;

namespace Logic.Models.Models
{
    public class Promotion
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public decimal NewPrice { get; set; }
        public decimal OldPrice { get; set; }
        public string PromotionLabel { get; set; }
        /// <summary>
        /// Both bounds are nullable, and nothing here checks their order.
        /// </summary>
        public DateTime? AvailableFrom { get; set; }
        public DateTime? AvailableTo { get; set; }

        public int PeriodType { get; set; }
        public Article Article { get; set; }

        public decimal? DiscountRate { get; set; }
        public decimal? DiscountValue { get; set; }
    }
}
