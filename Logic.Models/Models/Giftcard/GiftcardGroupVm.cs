/*
 * A group view with an id, a name, one decimal quantity for the whole group and its article views.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardGroupVm
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public List<GiftcardArticleVm> GiftcardArticleList { get; set; }
    }
}
