/*
 * Copies the id, name and creation time of a receipt modifier into ReceiptModifierVmModel;
 * ReceiptsVmModelTranslator calls it once per modifier.
 */
using Logic.Models.Models;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class ReceiptModifierVmModelTranslator
    {
        internal static ReceiptModifierVmModel TranslateToReceiptModifierVmMode(ReceiptModifierVmServiceModel receiptModifierModel)
        {
            return new ReceiptModifierVmModel
            {
                CreatedAt = receiptModifierModel.CreatedAt,
                Id = receiptModifierModel.Id,
                Name = receiptModifierModel.Name
            };
        }
    }
}
