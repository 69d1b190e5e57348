using System.Collections.Generic;

namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Menu article. The per-unit values and the optional quantity limits are copied onto every
    /// basket row made from it; an article with composed articles is built level by level.
    /// </summary>
    public class ArticleVm
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public decimal OneNetto { get; set; }
        public decimal OneBrutto { get; set; }
        public decimal OneMeasure { get; set; }
        public decimal OneTaxrate { get; set; }
        public decimal OneTaxamount { get; set; }
        public string MeasureType { get; set; }

        public decimal? Opt_MinQuantity { get; set; }
        public decimal? Opt_MaxQuantity { get; set; }

        public List<ComposedArticleVm> ComposedArticleList { get; set; }
    }
}
