/*
 * Maps an item modifier to RitemModifierVmModel, carrying over only the name, count, IsCountable
 * and IsDividable flags and the creation time; no id is copied. RitemVmModelTranslator calls it
 * once per modifier.
 */
using Logic.Models.Models;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class RitemModifierVmModelTranslator
    {
        internal static RitemModifierVmModel TranslateToRitemModifierVmModel(RitemModifierVmServiceModel ritemModifierModel)
        {
            return new RitemModifierVmModel()
            {
                Count = ritemModifierModel.Count,
                IsCountable = ritemModifierModel.IsCountable,
                IsDividable = ritemModifierModel.IsDividable,
                Name = ritemModifierModel.Name,
                CreatedAt = ritemModifierModel.CreatedAt
            };
        }
    }
}
