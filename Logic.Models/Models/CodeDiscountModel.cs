/*
 * Plain data for a discount code: a fixed value, an integer percentage and a NotIncluding string
 * list, none of them checked here.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class CodeDiscountModel
    {
        public string Code {get;set;}
        public decimal DiscountValue { get; set; }
        public int PercentageDiscount { get; set; }
        public List<string> NotIncluding { get; set; }
    }
}
