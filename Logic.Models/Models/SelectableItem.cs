/*
 * An entry that may hold a Modifier or an Article, with a pre-added flag and price.
 */
namespace Logic.Models.Models
{
    public class SelectableItem
    {
        public bool IsPreAdded { get; set; }
        public decimal PreAddedPrice { get; set; }
        public Modifier OptionalModifier { get; set; }
        public Article OptionalArticle { get; set; }
    }
}
