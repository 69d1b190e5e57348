namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Item of a level: an article, a modifier or an ingredient (an ingredient is an article that
    /// is added automatically and can be switched off).
    /// </summary>
    public class SelectableItemVm
    {
        public int Id { get; set; }
        public bool IsStandaloneArticle { get; set; }
        public ArticleVm OptionalArticle { get; set; }
        public ModifierVm OptionalModifier { get; set; }
        public ArticleVm OptionalIngredient { get; set; }
    }
}
