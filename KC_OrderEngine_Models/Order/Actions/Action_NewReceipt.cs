/*
 * Request body opening a new receipt for one table and chair.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_NewReceipt
    {
        public Guid UniqueId { get; set; }
        public int TableNr { get; set; }
        public int ChairNr { get; set; }
    }
}
