/*
 * Request body jumping straight to a given level of a composed article.
 */
namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChooseCustomLevel
    {
        public int ComposedArticleIdToChoose { get; set; }
        public int LevelIdToChoose { get; set; }
    }
}
