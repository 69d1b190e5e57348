/*
 * Builds an OrderHistoryVm from a service record by copying id, status and creation time and
 * parsing the JSON text in Description into an Order_TransportModel; malformed JSON there makes
 * Newtonsoft throw.
 */
using Logic.Models.Models;
using Newtonsoft.Json;
using Services.Models.Models;

namespace Logic.Engine.Translators
{
    internal class OrderHistoryVmTranslator
    {
        internal static OrderHistoryVm TranslateToModel(OrderHistoryVmServiceModel item)
        {
            return new OrderHistoryVm()
            {
                CreatedAt = item.CreatedAt,
                IdOrder = item.IdOrder,
                Description = JsonConvert.DeserializeObject<KC_OrderEngine_Models.Order.Order_TransportModel>(item.Description),
                Status = item.Status
            };
        }
    }
}
