/*
 * Turns order basket lines into text fingerprints so that equal lines can be found and merged, and
 * grows lines by a quantity step. FindCandidateToConsolidateWith hashes each top-level line
 * together with its child lines and compares the result with a hash the caller built with
 * GetRitemHash. Modifiers and discounts enter the hash per unit of quantity, and TotalQuantity
 * itself is left out, so the same item at different quantities hashes alike. IncrementItemByValue
 * scales modifiers, and optionally discounts, in proportion to the new quantity, which keeps their
 * per-unit values and so their hash parts unchanged.
 */
using KC_OrderEngine_Models.Order;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KC_OrderEngine.OrderEngineHelpers
{
    public static class OrderEngine_RitemHelper
    {
        /// <summary>
        /// Fields are joined with ';' in a fixed order, and prices and tax amount are rounded to
        /// three places. Children are sorted by IdArticle and hashed without children of their own.
        /// Null and empty child lists both give N/A.
        /// </summary>
        public static string GetRitemHash(Order_RitemVm order_RitemVm, List<Order_RitemVm> childRitems)
        {
            string childRitemsHashString = "N/A";

            if (childRitems != null && childRitems.Any())
            {
                List<string> childRitemsHashList = new List<string>();

                foreach(Order_RitemVm childRitem in childRitems.OrderBy(x => x.IdArticle))
                {
                    //childRitems should not have Child Ritems!
                    childRitemsHashList.Add(GetRitemHash(childRitem, null));
                }

                childRitemsHashString = String.Join("|", childRitemsHashList);
            }

            // The closing P? part keeps a child line from matching an otherwise equal top-level
            // line.
            string currentRitemHash = $"{order_RitemVm.IdArticle};{order_RitemVm.Name};{Math.Round(order_RitemVm.OneNetto, 3, MidpointRounding.AwayFromZero)};{Math.Round(order_RitemVm.OneBrutto, 3, MidpointRounding.AwayFromZero)};{order_RitemVm.OneMeasure};{order_RitemVm.OneTaxrate};{Math.Round(order_RitemVm.OneTaxamount, 3, MidpointRounding.AwayFromZero)};{order_RitemVm.MeasureType};{order_RitemVm.Type};{(string.IsNullOrWhiteSpace(order_RitemVm.AdditionalInfo) ? "N/A" : order_RitemVm.AdditionalInfo)};{(order_RitemVm.VM_Opt_MinQuantity.HasValue ? order_RitemVm.VM_Opt_MinQuantity.Value.ToString() : "N/A")};{(order_RitemVm.VM_Opt_MaxQuantity.HasValue ? order_RitemVm.VM_Opt_MaxQuantity.Value.ToString() : "N/A")};(mods:{getHashFromModifiers(order_RitemVm.TotalQuantity, order_RitemVm.ModifierList)});(disc:{getHashFromDiscountList(order_RitemVm.DiscountList, order_RitemVm.TotalQuantity)});(children:{childRitemsHashString});P?{order_RitemVm.VM_IdParent.HasValue}";

            return currentRitemHash;
        }

        /// <summary>
        /// Each discount Value is divided by the quantity and rounded to three places, so a
        /// discount of 6 on quantity 3 shows as V2. A zero quantity counts as one. Sorting by Rate
        /// and then Value makes the string independent of list order.
        /// </summary>
        private static string getHashFromDiscountList(List<Order_RitemDiscountVm> discountList, decimal totalQuantity)
        {
            if (totalQuantity == decimal.Zero)
            {
                totalQuantity = decimal.One;
            }

            if (discountList == null || !discountList.Any())
            {
                // Null and empty discount lists hash alike.
                return "DISC_EMPTY";
            }

            //We use rates instead of names, because names are often translated and can mismatch if in the order there is a modifier with different language
            List<string> discountStrings = new List<string>();

            foreach (Order_RitemDiscountVm discount in discountList.OrderBy(x => x.Rate).ThenBy(x => x.Value))
            {
                discountStrings.Add($"<DISCOUNT;V{Math.Round(discount.Value / totalQuantity, 3)};P{discount.Rate}>");
            }

            return String.Join(" ", discountStrings);
        }

        /// <summary>
        /// Modifiers are sorted by Name, and each Count is divided by the parent quantity without
        /// rounding, so Count 4 on quantity 2 gives R2. A zero quantity counts as one.
        /// </summary>
        private static string getHashFromModifiers(decimal parentQuantity, List<Order_RitemModifierVm> modifierList)
        {
            if (parentQuantity == decimal.Zero)
            {
                parentQuantity = decimal.One;
            }

            if (modifierList == null || !modifierList.Any())
            {
                return "MODS_EMPTY";
            }

            List<string> modifierStrings = new List<string>();

            foreach (Order_RitemModifierVm modifier in modifierList.OrderBy(x => x.Name))
            {
                modifierStrings.Add($"<MODIFIER;{modifier.Name};R{modifier.Count / parentQuantity};{modifier.IsMessageFromCustomer};{modifier.IsCountable};{modifier.IsDividable}>");
            }

            return String.Join(" ", modifierStrings);
        }

        /// <summary>
        /// Only top-level lines are candidates. Each one's children are the lines in the same list
        /// whose VM_IdParent equals its VM_Id. The first candidate with a matching hash is
        /// returned, or null if none matches.
        /// </summary>
        internal static Order_RitemVm FindCandidateToConsolidateWith(List<Order_RitemVm> ritemList, string currentRitemToAddHash)
        {
            foreach (Order_RitemVm potentialCandidateToConsolidateWith in ritemList.Where(x => !x.VM_IdParent.HasValue))
            {
                //Childs can not have childs!
                string potentialCandidateHash = GetRitemHash(potentialCandidateToConsolidateWith, ritemList.Where(x => x.VM_IdParent.HasValue && x.VM_IdParent.Value.Equals(potentialCandidateToConsolidateWith.VM_Id)).ToList());

                if (potentialCandidateHash.Equals(currentRitemToAddHash))
                {
                    return potentialCandidateToConsolidateWith;
                }
            }

            return null;
        }

        /// <summary>
        /// The step is Opt_StartTotalQuantity times incrementValue, or just incrementValue when it
        /// is unset. Discounts (when allowed) and modifiers grow by the step divided by the old
        /// quantity. For example, quantity 2 and step 1 give a rate of 0.5, so a discount of 4 becomes 6.
        /// </summary>
        internal static void IncrementItemByValue(List<Order_RitemVm> orderBasketItems, List<Order_RitemVm> itemsToIncrement, decimal incrementValue, bool allowIncrementDiscountVALUES)
        {
            // Zero or negative steps are refused before any line changes.
            if (incrementValue <= decimal.Zero)
            {
                throw new Exception("Cannot increment by value equal or less than zero!");
            }

            // This first pass only checks max quantities, so a breach on any item throws before
            // the second pass changes anything. Ordering by a nullable VM_IdParent puts top-level
            // lines, whose value is null, first.
            foreach (Order_RitemVm itemToIncrement in itemsToIncrement.OrderBy(x => x.VM_IdParent))
            {
                decimal quantityToAdd = itemToIncrement.Opt_StartTotalQuantity.HasValue ? (itemToIncrement.Opt_StartTotalQuantity.Value * incrementValue) : (decimal.One * incrementValue);

                // TotalQuantity must be non-zero here, since decimal division by zero throws.
                decimal increasePositionFromOneToManyRate = quantityToAdd / itemToIncrement.TotalQuantity;

                if (itemToIncrement.VM_Opt_MaxQuantity.HasValue)
                {
                    // The limit covers the sum over all basket lines with the same IdArticle, not
                    // just this line, after the other lines of that article in the group have grown.
                    decimal alreadyIncrementedTotalPartialQuantity = orderBasketItems.Where(x => x.IdArticle == itemToIncrement.IdArticle).Sum(x => x.TotalQuantity)
                        + itemsToIncrement.Where(x => x != itemToIncrement && x.IdArticle == itemToIncrement.IdArticle).Sum(x => (x.Opt_StartTotalQuantity ?? decimal.One) * incrementValue);

                    // For example, take max 5, basket lines of this article summing to 3, and
                    // another item of the same article in this group with step 1. This item adding
                    // 1 gives 3 + 1 + 1 = 5, which passes, while one more unit would throw.
                    if ((alreadyIncrementedTotalPartialQuantity + quantityToAdd) > itemToIncrement.VM_Opt_MaxQuantity.Value)
                    {
                        throw new Exception($"Cannot increment partial item because it reached its max value! {itemToIncrement.Name}");
                    }
                }
            }

            // This second pass changes each line in place and rechecks the limit against the
            // basket as it stands at that moment.
            foreach (Order_RitemVm itemToIncrement in itemsToIncrement.OrderBy(x => x.VM_IdParent))
            {
                decimal quantityToAdd = itemToIncrement.Opt_StartTotalQuantity.HasValue ? (itemToIncrement.Opt_StartTotalQuantity.Value * incrementValue) : (decimal.One * incrementValue);

                decimal increasePositionFromOneToManyRate = quantityToAdd / itemToIncrement.TotalQuantity;
                
                if(itemToIncrement.VM_Opt_MaxQuantity.HasValue)
                {
                    decimal alreadyIncrementedTotalPartialQuantity = orderBasketItems.Where(x => x.IdArticle == itemToIncrement.IdArticle).Sum(x => x.TotalQuantity);

                    if((alreadyIncrementedTotalPartialQuantity+quantityToAdd) > itemToIncrement.VM_Opt_MaxQuantity.Value)
                    {
                        throw new Exception($"Cannot increment partial item because it reached its max value! {itemToIncrement.Name}");
                    }
                }

                itemToIncrement.TotalQuantity += quantityToAdd;

                // Measure is recomputed after the quantity has grown, so 3 units of OneMeasure 0.5
                // give 1.5.
                itemToIncrement.TotalMeasure = itemToIncrement.TotalQuantity * itemToIncrement.OneMeasure;

                // Only positive discounts scale, which keeps the discount per unit and so the line
                // hash unchanged. With the flag off, the total discount stays fixed and its
                // per-unit share in the hash drops.
                if (allowIncrementDiscountVALUES && itemToIncrement.DiscountList != null && itemToIncrement.DiscountList.Any())
                {
                    foreach (Order_RitemDiscountVm discount in itemToIncrement.DiscountList.Where(x => x.Value > decimal.Zero))
                    {
                        discount.Value = discount.Value + (discount.Value * increasePositionFromOneToManyRate);
                    }
                }

                if (itemToIncrement.ModifierList != null && itemToIncrement.ModifierList.Any())
                {
                    // Modifier counts always scale, with no flag. Count divided by quantity, and
                    // so the modifier part of the hash, stays the same.
                    foreach (Order_RitemModifierVm modifier in itemToIncrement.ModifierList.Where(x => x.Count > decimal.Zero))
                    {
                        modifier.Count = modifier.Count + (modifier.Count * increasePositionFromOneToManyRate);
                    }
                }
            }
        }
    }
}
