/*
 * A discount given as a decimal value and an integer percentage, with a list of string exclusions.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class SpecialDiscountModel
    {
        public decimal DiscountValue { get; set; }
        public int PercentageDiscount { get; set; }
        public List<string> NotIncluding { get; set; }
    }
}
