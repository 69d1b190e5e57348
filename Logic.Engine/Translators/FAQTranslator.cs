/*
 * Copies a service-layer FAQ record into the logic-layer FAQ model field by field, with no
 * conversion. The question, answer, display weight, id and both timestamps carry over unchanged.
 */
using Logic.Models.Models;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class FAQTranslator
    {
        public static FAQ TranslateToLocalModel(FAQServiceModel fAQServiceModel)
        {
            return new FAQ()
            {
                Answer = fAQServiceModel.Answer,
                CreatedAt = fAQServiceModel.CreatedAt,
                DisplayWeight = fAQServiceModel.DisplayWeight,
                Id = fAQServiceModel.Id,
                LastModified = fAQServiceModel.LastModified,
                Question = fAQServiceModel.Question
            };
        }
    }
}
