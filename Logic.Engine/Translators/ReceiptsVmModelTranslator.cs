/*
 * Translates one receipt by copying chair number, table number and creation time and translating
 * its modifiers. It then rebuilds the item tree from the flat RItems list, where top-level items
 * have no IdParent and each child holds its parent's Id in IdParent. Lists are created only when a
 * first entry is added, so a receipt without modifiers or items keeps those lists null.
 */
using Logic.Models.Models;
using Services.Models.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logic.Engine.Translators
{
    internal class ReceiptsVmModelTranslator
    {
        internal static ReceiptVmModel TranslateToReceiptsVmModel(ReceiptVmServiceModel receiptVmServiceModel)
        {
            var receiptVmModel = new ReceiptVmModel();
            receiptVmModel.ChairNumber = receiptVmServiceModel.ChairNumber;
            receiptVmModel.TableNumber = receiptVmServiceModel.TableNumber;
            // Rebuilding from Ticks keeps the same clock value but sets Kind to Unspecified.
            receiptVmModel.CreatedAt = new DateTime(receiptVmServiceModel.CreatedAt.Ticks);

            if (receiptVmServiceModel.ReceiptModifiers != null)
            {
                if (receiptVmServiceModel.ReceiptModifiers.Any())
                {
                    foreach (ReceiptModifierVmServiceModel currentReceiptModifierModelToTranslate in receiptVmServiceModel.ReceiptModifiers)
                    {
                        var translatedReceiptModifierVmModel = ReceiptModifierVmModelTranslator.TranslateToReceiptModifierVmMode(currentReceiptModifierModelToTranslate);
                        // The list is created only when a first modifier is translated, so a
                        // receipt without modifiers keeps ReceiptModifiers null.
                        if (receiptVmModel.ReceiptModifiers == null)
                        {
                            receiptVmModel.ReceiptModifiers = new List<ReceiptModifierVmModel>();
                        }
                        receiptVmModel.ReceiptModifiers.Add(translatedReceiptModifierVmModel);
                    }
                }
            }
            if (receiptVmServiceModel.RItems != null)
            {
                if (receiptVmServiceModel.RItems.Any())
                {
                    // Only items without IdParent start a branch. For example, with A (Id 1), B
                    // (IdParent 1) and C (IdParent 2, B's Id), A is a root, B is passed as A's
                    // child, and C is found later through the full list. An item whose IdParent
                    // matches no item in the list is never emitted.
                    foreach (RitemVmServiceModel currentRitemToTranslate in receiptVmServiceModel.RItems.Where(x => !x.IdParent.HasValue))
                    {
                        // Nullable Equals compares the parent id's value and a missing IdParent
                        // never matches, so only direct children are passed here; the full list
                        // goes along for deeper levels.
                        var translatedVmModel = RitemVmModelTranslator.TranslateToRitemVmModel(currentRitemToTranslate, receiptVmServiceModel.RItems.Where(x => x.IdParent.Equals(currentRitemToTranslate.Id)).ToList(), receiptVmServiceModel.RItems);
                        if (receiptVmModel.RItems == null)
                        {
                            receiptVmModel.RItems = new List<RitemVmModel>();
                        }
                        receiptVmModel.RItems.Add(translatedVmModel);
                    }
                }
            }

            return receiptVmModel;
        }
    }
}
