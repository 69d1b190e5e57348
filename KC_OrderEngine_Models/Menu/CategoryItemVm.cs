namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Entry of a category or of the promotion list, pointing at its article.
    /// </summary>
    public class CategoryItemVm
    {
        public int Id { get; set; }
        public ArticleVm Article { get; set; }
    }
}
