using System.Collections.Generic;
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Menu
{
    /// <summary>
    /// Level of a composed article; levels are navigated by DisplayWeight, lowest first.
    /// </summary>
    public class LevelVm
    {
        public int Id { get; set; }
        public LevelTypeEnum Type { get; set; }
        public int DisplayWeight { get; set; }
        public int MinItems { get; set; }
        public int MaxItems { get; set; }
        public List<SelectableItemVm> SelectableItemList { get; set; }
    }
}
