using System;

namespace KC_OrderEngine_Models.Veryfication
{
    /// <summary>
    /// Fingerprint of a basket: the hash of its JSON and its total price, plus the time of the menu
    /// it was built from.
    /// </summary>
    public class OrderMvvmBasketHash
    {
        public string ItemsHash { get; set; }
        public decimal TotalPrice { get; set; }
        public DateTime LastMenuUpdatedTime { get; set; }
    }
}
