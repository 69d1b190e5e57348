/*
 * A gift card definition: name, points to claim, price and loaded money, currency, string id,
 * active window, picture and groups.
 */
using System.Collections.Generic;
using Logic.Models.Helpers;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardDefinitionVm
    {
        public string Name { get; set; }
        public int PointsToClaim { get; set; }
        /// <summary>
        /// BuyPrice and LoadedMoney are nullable, so null stays distinct from zero.
        /// </summary>
        public decimal? BuyPrice { get; set; }
        public string Currency { get; set; }
        public string Id { get; set; }
        public decimal? LoadedMoney { get; set; }
        public long ActiveFrom { get; set; }
        public long ActiveTo { get; set; }
        public string Opt_PictureId { get; set; }
        public List<GiftcardGroupVm> GiftcardGroupList { get; set; }
    }
}
