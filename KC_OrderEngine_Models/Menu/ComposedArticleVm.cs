using System.Collections.Generic;

namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// One part of a composed article; parts are navigated in Id order.
    /// </summary>
    public class ComposedArticleVm
    {
        public int Id { get; set; }
        public List<LevelVm> LevelList { get; set; }
    }
}
