/*
 * Describes a whole order: totals, delivery type, status, creation and expected delivery times,
 * the adult age confirmation and the receipts that make it up. Each receipt holds its own item
 * list, so an order expands into receipts and then items.
 */
using System;
using System.Collections.Generic;

namespace Services.Models.Models
{
    public class OrderVmServiceModel
    {
        public OrderVmServiceModel()
        {
        }

        public string Id { get; set; }
        public decimal TotalBrutto { get; set; }
        public string Description { get; set; }
        public int DeliveryType { get; set; }
        public int Status { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime ExpectedDeliveryTime { get; set; }
        /// <summary>
        /// Stays null until assigned, because the empty constructor does not create the list.
        /// </summary>
        public List<ReceiptVmServiceModel> Receipts { get; set; }
        public string ReceiptText { get; set; }
        public decimal TotalPaid { get; set; }
        public bool UserConfirmedAdultAge { get; set; }

        /// <summary>
        /// Plain string with no default, so it is null whenever it is not set.
        /// </summary>
        public string Opt_FriendlyOrderId { get; set; }

        public string Opt_TakeawayLink { get; set; }
    }
}
