/*
 * Describes current opening hours, ordinary waiting minutes for delivery, takeaway and eat-in, and
 * the times when the standard and food-proposition menus start.
 */
using System;

namespace Logic.Models.Models
{
    public class Order_DeliveryDetailsResponse
    {
        //Response time details
        public bool IsCurrentlyOpened { get; set; }
        /// <summary>
        /// Nothing here checks that OpenedFrom precedes OpenedTo or that IsCurrentlyOpened agrees
        /// with them.
        /// </summary>
        public DateTime OpenedFrom { get; set; }
        public DateTime OpenedTo { get; set; }

        //Stock time elements
        public int OrdinaryDeliveryTimeInMinutesForCurrentMoment_Delivery { get; set; }
        public int OrdinaryDeliveryTimeInMinutesForCurrentMoment_TakeAway { get; set; }
        public int OrdinaryDeliveryTimeInMinutesForCurrentMoment_EatIn { get; set; }

        //Menu activation relation details
        public DateTime StandardMenuTimeFrom { get; set; }
        public DateTime FoodPropositionMenuTimeFrom { get; set; }
    }
}
