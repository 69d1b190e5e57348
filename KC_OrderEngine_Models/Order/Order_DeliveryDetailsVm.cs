using System;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// How an order is delivered; DeliveryType holds an OrderDeliveryTypeEnum value.
    /// </summary>
    public class Order_DeliveryDetailsVm
    {
        public bool IsAsapDelivery { get; set; }
        public int DeliveryType { get; set; }
        public string TableQRCode { get; set; }
        public Opt_DeliveryDetalsVm Opt_DeliveryDetailsVm { get; set; }
        public DateTime? OptionalDeliveryTime { get; set; }
    }
}
