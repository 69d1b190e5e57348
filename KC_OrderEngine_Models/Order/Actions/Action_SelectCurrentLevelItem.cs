/*
 * Request body choosing an item of a level, to sit under the item ParentId names.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_SelectCurrentLevelItem
    {
        public Guid UniqueId { get; set; }
        public Guid ParentId { get; set; }
        public int LevelId { get; set; }
        public int SelectedLevelItemId { get; set; }
    }
}
