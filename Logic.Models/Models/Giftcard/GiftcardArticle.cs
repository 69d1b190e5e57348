/*
 * An article with an integer id, a name, a decimal quantity and the DateTime of its transaction.
 */
using System;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardArticle
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public DateTime TransactionDate { get; set; }
    }
}
