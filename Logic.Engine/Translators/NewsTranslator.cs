/*
 * Maps a service-layer news item onto the logic-layer News model by copying the title,
 * description, id, creation and modification times and the ValidFrom and ValidTo window as they
 * are, with no conversion or checks.
 */
using Logic.Models.Models;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class NewsTranslator
    {
        public static News TranslateToLocalModel(NewsServiceModel newsServiceModel)
        {
            return new News()
            {
                Description = newsServiceModel.Description,
                CreatedAt = newsServiceModel.CreatedAt,
                Id = newsServiceModel.Id,
                LastModified = newsServiceModel.LastModified,
                Title = newsServiceModel.Title,
                ValidFrom = newsServiceModel.ValidFrom,
                ValidTo = newsServiceModel.ValidTo

            };
        }
    }
}
