/*
 * A gift card group with an integer id, a name and its list of articles.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<GiftcardArticle> GiftcardArticles { get; set; }
    }
}
