/*
 * Display model of an order with totals, status, delivery type and times, its receipts, and
 * several optional text fields.
 */
using KC_OrderEngine_Models.Order.Enum;
using Logic.Models.Enums;
using System;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class OrderVmModel
    {
        public string Id { get; set; }
        public decimal TotalBrutto { get; set; }
        public string Description { get; set; }
        public OrderStatusEnum Status { get; set; }
        public DateTime CreatedAt { get; set; }
        public List<ReceiptVmModel> Receipts { get; set; }
        public string ReceiptText { get; set; }

        /// <summary>
        /// Kept separate from TotalBrutto; nothing here derives one from the other or checks that
        /// they match.
        /// </summary>
        public decimal TotalPaid { get; set; }

        public bool UserConfirmedAdultAge { get; set; }
        public string Opt_FriendlyOrderId { get; set; }
        public DateTime ExpectedDeliveryTime { get; set; }
        public OrderDeliveryTypeEnum DeliveryType { get; set; }
        /// <summary>
        /// A plain auto-property, so changing it raises no change notification.
        /// </summary>
        public bool IsDetailsVisible { get; set; }
        public string Opt_TakeawayLink { get; set; }
    }
}
