/*
 * Plain data for one condiment with a price, a display label and its owning ArticleId; IsMandatory
 * is stored, not derived.
 */
namespace Logic.Models.Models
{
    public class Condiment
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public string PriceLabel { get; set; }
        public int ArticleId { get; set; }
        public bool IsMandatory { get; set; }
    }
}
