/*
 * An article view with one id, a name and a list of linked menu article ids.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardArticleVm
    {
        public int Id { get; set; }
        public List<int> MenuArticleId { get; set; }
        public string ArticleName { get; set; }
    }
}
