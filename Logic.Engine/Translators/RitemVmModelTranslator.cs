/*
 * Recursively turns one receipt item, with its discounts, modifiers and child items, into a
 * RitemVmModel. Children come from two sources: childRitemList, built from the receipt's flat list
 * by IdParent, and the item's own nested Childrens collection. Both sources are appended to the
 * same Childrens list, flat-list children first. Nested children are translated without lists, so
 * below them only further nested Childrens are followed.
 */
using Logic.Models.Models;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.Engine.Translators
{
    internal class RitemVmModelTranslator
    {
        /// <summary>
        /// childRitemList holds only the direct children of this item, as ReceiptsVmModelTranslator
        /// passes them; allRitemList is the receipt's full item list, where deeper levels are found.
        /// </summary>
        internal static RitemVmModel TranslateToRitemVmModel(RitemVmServiceModel currentRitemToTranslate, List<RitemVmServiceModel> childRitemList = null, List<RitemVmServiceModel> allRitemList = null)
        {
            var ritemVmModel = new RitemVmModel();
            ritemVmModel.Type = currentRitemToTranslate.Type;
            ritemVmModel.MeasureType = currentRitemToTranslate.MeasureType;
            ritemVmModel.TotalMeasure = currentRitemToTranslate.TotalMeasure;
            ritemVmModel.OneNetto = currentRitemToTranslate.OneNetto;
            ritemVmModel.OneBrutto = currentRitemToTranslate.OneBrutto;
            ritemVmModel.OneMeasure = currentRitemToTranslate.OneMeasure;
            ritemVmModel.OneTaxrate = currentRitemToTranslate.OneTaxrate;
            ritemVmModel.OneTaxamount = currentRitemToTranslate.OneTaxamount;
            ritemVmModel.TotalQuantity = currentRitemToTranslate.TotalQuantity;
            ritemVmModel.Name = currentRitemToTranslate.Name;
            // Rebuilding from Ticks keeps the clock value but sets Kind to Unspecified.
            ritemVmModel.CreatedAt = new DateTime(currentRitemToTranslate.CreatedAt.Ticks);

            if (currentRitemToTranslate.RitemDiscounts != null)
            {
                if (currentRitemToTranslate.RitemDiscounts.Any())
                {
                    foreach (RitemDiscountVmServiceModel currentDiscountModel in currentRitemToTranslate.RitemDiscounts)
                    {
                        var translatedRitemDiscountModel = RitemDiscountVmModelTranslator.TranslateToRitemDiscountVmModel(currentDiscountModel);

                        // The discount and modifier lists are created only on their first entry,
                        // so an item with none keeps them null rather than empty.
                        if (ritemVmModel.RitemDiscounts == null)
                        {
                            ritemVmModel.RitemDiscounts = new List<RitemDiscountVmModel>();
                        }

                        ritemVmModel.RitemDiscounts.Add(translatedRitemDiscountModel);
                    }
                }
            }

            if (currentRitemToTranslate.RitemModifiers != null)
            {
                if (currentRitemToTranslate.RitemModifiers.Any())
                {
                    foreach (RitemModifierVmServiceModel currentModifierToTranslate in currentRitemToTranslate.RitemModifiers)
                    {
                        var translatedRitemModifierModel = RitemModifierVmModelTranslator.TranslateToRitemModifierVmModel(currentModifierToTranslate);

                        if (ritemVmModel.RitemModifiers == null)
                        {
                            ritemVmModel.RitemModifiers = new List<RitemModifierVmModel>();
                        }

                        ritemVmModel.RitemModifiers.Add(translatedRitemModifierModel);
                    }
                }
            }


            // Each child's own children are looked up in the receipt's full item list.
            if (childRitemList != null)
            {
                if (childRitemList.Any())
                {
                    // Flat-list children are added first, in list order; e.g. a root A with
                    // flat-list children B and C gets Childrens [B, C] before any nested entries.
                    foreach (RitemVmServiceModel currentChildRitemToTranslate in childRitemList)
                    {
                        // Each call descends one level. allRitemList must be non-null whenever
                        // childRitemList has entries, because Where on a null list throws
                        // ArgumentNullException.
                        var chileTranslatedVmModel = TranslateToRitemVmModel(currentChildRitemToTranslate, allRitemList.Where(x => x.IdParent.Equals(currentChildRitemToTranslate.Id)).ToList(), allRitemList); ;
                        if (ritemVmModel.Childrens == null)
                        {
                            ritemVmModel.Childrens = new List<RitemVmModel>();
                        }
                        ritemVmModel.Childrens.Add(chileTranslatedVmModel);
                    }
                }
            }

            // The service item's nested Childrens are appended after the flat-list children, into
            // the same list.
            if (currentRitemToTranslate.Childrens != null)
            {
                if (currentRitemToTranslate.Childrens.Any())
                {
                    foreach (RitemVmServiceModel currentChildRitemToTranslate in currentRitemToTranslate.Childrens)
                    {
                        // This call passes no lists, so below this child only its own nested
                        // Childrens are followed, not matches by IdParent.
                        var chileTranslatedVmModel = TranslateToRitemVmModel(currentChildRitemToTranslate); ;
                        if (ritemVmModel.Childrens == null)
                        {
                            ritemVmModel.Childrens = new List<RitemVmModel>();
                        }
                        ritemVmModel.Childrens.Add(chileTranslatedVmModel);
                    }
                }
            }
            return ritemVmModel;
        }
    }
}
