/*
 * Request body removing a chosen level item, named by its Guid.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_DeselectCurrentLevelItem
    {
        public Guid ItemToDeselectId { get; set; }
    }
}
