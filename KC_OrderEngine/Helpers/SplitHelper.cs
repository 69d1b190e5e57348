/*
 * Splits part of an order line, with all its nested lines, into new lines under a destination id.
 * The source lines are changed in place. SplitRitems checks the amount and passes each matched
 * basket line to splitSubRitem with a running index. splitSubRitem builds the new line, lowers the
 * source's quantity and measure, copies modifiers and divides discount values by quantity.
 */
using KC_OrderEngine_Models.Order;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KC_OrderEngine.Helpers
{
	internal class SplitHelper
	{
		internal static List<Order_RitemVm> SplitRitems(Order_RitemVm sourceRitem, List<Order_RitemVm> basketRitemList, decimal totalQuantityToSplit, Guid optionalDestinationRitemUniqueId)
		{
			var result = new List<Order_RitemVm>();
			// The split amount must be strictly below the source quantity so a remainder stays
			// behind; only the top line is checked here.
			if (sourceRitem.TotalQuantity <= totalQuantityToSplit)
			{
				throw new Exception("This item cannot be splitted, because its totalQuantity is less or equal than value to split!");
			}
			int iteration = 0;
			// Sorting by VM_IdParent decides which line gets iteration 0, and so gets the
			// destination id unchanged; later lines get ids derived from it.
			foreach (var item in basketRitemList.Where(x => x.VM_AbsoluteParentId.Equals(sourceRitem.VM_Id)).OrderBy(x => x.VM_IdParent)
				)
			{
				result.Add(splitSubRitem(item, totalQuantityToSplit, optionalDestinationRitemUniqueId, iteration++));
			}

			return result;
		}
		private static Order_RitemVm splitSubRitem(Order_RitemVm sourceRitem, decimal totalQuantityToSplit, Guid optionalDestinationRitemUniqueId, int iteration)
		{
			var guidToSave = iteration == 0 ? optionalDestinationRitemUniqueId : IdHelper.CreateCustomSlaveGuidForParent(optionalDestinationRitemUniqueId, iteration);
			// Captured before the source is reduced, because the discount ratio below needs the
			// original quantity.
			var sourceTotalQuantity = sourceRitem.TotalQuantity;

			var newRitem = new Order_RitemVm()
			{
				VM_Id = guidToSave,
				IsFromStandardMenu = sourceRitem.IsFromStandardMenu,
				IdArticle = sourceRitem.IdArticle,
				Name = sourceRitem.Name,
				MeasureType = sourceRitem.MeasureType,
				Type = sourceRitem.Type,
				AddedAt = sourceRitem.AddedAt,
				AdditionalInfo = sourceRitem.AdditionalInfo,
				CalledFromState = sourceRitem.CalledFromState,
				VM_AbsoluteParentId = optionalDestinationRitemUniqueId,
				OneNetto = sourceRitem.OneNetto,
				OneBrutto = sourceRitem.OneBrutto,
				OneMeasure = sourceRitem.OneMeasure,
				OneTaxrate = sourceRitem.OneTaxrate,
				OneTaxamount = sourceRitem.OneTaxamount,

				TotalQuantity = totalQuantityToSplit,
				TotalMeasure = totalQuantityToSplit * sourceRitem.OneMeasure,

				Opt_StartTotalQuantity = sourceRitem.Opt_StartTotalQuantity,
				VM_Opt_MinQuantity = sourceRitem.VM_Opt_MinQuantity,
				VM_Opt_MaxQuantity = sourceRitem.VM_Opt_MaxQuantity,
			};
			// Nested lines are re-parented straight to the destination id; a line without a parent
			// stays without one.
			if (sourceRitem.VM_IdParent != null)
			{
				newRitem.VM_IdParent = optionalDestinationRitemUniqueId;
			}

			//alter source TotalQuantity
			sourceRitem.TotalQuantity = sourceRitem.TotalQuantity - totalQuantityToSplit; //Opt_StartTotalQuantity stays
			// Example: quantity 5 split by 2 leaves 3, and the measure is recomputed from the unit
			// measure.
			sourceRitem.TotalMeasure = sourceRitem.TotalQuantity * sourceRitem.OneMeasure;

			//copy modifiers
			if (sourceRitem.ModifierList != null)
			{
				newRitem.ModifierList = new List<Order_RitemModifierVm>();
				foreach (var modifierItem in sourceRitem.ModifierList)
				{
					// Each modifier keeps its VM_Id but is attached to the new line and its
					// absolute parent.
					var newModiRitem = new Order_RitemModifierVm()
					{
						AddedAt = modifierItem.AddedAt,
						Count = modifierItem.Count,
						IsCountable = modifierItem.IsCountable,
						IsDividable = modifierItem.IsDividable,
						Name = modifierItem.Name,
						VM_Id = modifierItem.VM_Id,
						VM_AbsoluteParentId = newRitem.VM_AbsoluteParentId,
						VM_ParentId = newRitem.VM_Id,
						IsMessageFromCustomer = modifierItem.IsMessageFromCustomer
					};
					newRitem.ModifierList.Add(newModiRitem);
				}
			}

			//split and copy discounts
			if (sourceRitem.DiscountList != null)
			{
				newRitem.DiscountList = new List<Order_RitemDiscountVm>();
				foreach (var discountItem in sourceRitem.DiscountList)
				{
					var newDiscountRitem = new Order_RitemDiscountVm()
					{
						Rate = discountItem.Rate,
						Value = discountItem.Value,
						AddedAt = discountItem.AddedAt,
					};
					if (newDiscountRitem.Value != 0)
					{
						// Dividing by this ratio gives the split's share: quantity 4, split 1,
						// value 8 gives ratio 4, so the new line gets 2 and the source keeps 6.
						// Rate is copied unchanged.
						decimal splitRatio = sourceTotalQuantity / totalQuantityToSplit;
						if (splitRatio == 0)
						{
							newDiscountRitem.Value = 0;
						}
						else
						{
							decimal sourceSplittedAmount = discountItem.Value / splitRatio;
							discountItem.Value = discountItem.Value - sourceSplittedAmount;
							newDiscountRitem.Value = sourceSplittedAmount;
						}
					}
					newRitem.DiscountList.Add(newDiscountRitem);
				}
			}
			return newRitem;
		}


	}
}
