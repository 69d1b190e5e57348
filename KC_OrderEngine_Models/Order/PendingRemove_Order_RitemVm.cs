using System.Collections.Generic;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// Rows to be removed from the receipt at index CurrentReceiptIterator.
    /// </summary>
    public class PendingRemove_Order_RitemVm
    {
        public List<Order_RitemVm> ItemsToRemoveAtCurrentReceipt { get; set; }
        public int CurrentReceiptIterator { get; set; }

        public PendingRemove_Order_RitemVm(List<Order_RitemVm> itemsToRemoveAtCurrentReceipt, int currentReceiptIterator)
        {
            ItemsToRemoveAtCurrentReceipt = itemsToRemoveAtCurrentReceipt;
            CurrentReceiptIterator = currentReceiptIterator;
        }
    }
}
