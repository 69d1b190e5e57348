/*
 * Copies one item discount into RitemDiscountVmModel, including its id, the owning item's IdRitem,
 * rate, value and both timestamps. RitemVmModelTranslator calls it once per discount and keeps
 * their order.
 */
using Logic.Models.Models;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class RitemDiscountVmModelTranslator
    {
        internal static RitemDiscountVmModel TranslateToRitemDiscountVmModel(RitemDiscountVmServiceModel currentDiscountModel)
        {
            return new RitemDiscountVmModel()
            {
                CreatedAt = currentDiscountModel.CreatedAt,
                Id = currentDiscountModel.Id,
                IdRitem = currentDiscountModel.IdRitem,
                LastModified = currentDiscountModel.LastModified,
                Rate = currentDiscountModel.Rate,
                Value = currentDiscountModel.Value
            };
        }
    }
}
