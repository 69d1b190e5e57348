/*
 * Keeps app-wide state in static properties that every caller shares, such as the table, currency,
 * selected restaurant and drop zone. Only the LoginResponse setter notifies: it stores the value
 * and then calls NotifyDataRefreshed, which raises DataRefreshed even when the same object or null
 * is assigned again. All other properties change silently.
 */
using System;
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public static class ApplicationData
    {
        /// <summary>
        /// The empty starting handler keeps the event non-null. Handlers receive a Type as sender
        /// and null arguments, so they must not rely on either.
        /// </summary>
        public static event EventHandler<EventArgs> DataRefreshed = delegate { };

        public static void NotifyDataRefreshed()
        {
            DataRefreshed?.Invoke(typeof(EventHandler), null);
        }

        public static HowToEatDialogEnum HowToEat { get; set; }
        public static string TableQRCode { get; set; }
        public static string TableName { get; set; }

        public static string PriceCurrency { get; set; }

        public static Restaurant SelectedRestaurant { get; set; }

        private static LoginResponse loginResponse;
        public static LoginResponse LoginResponse
        {
            set
            {
                loginResponse = value;

                NotifyDataRefreshed();
            }
            get
            {
                return loginResponse;
            }
        }

        public static DropZoneTrackVm SelectedDropZone { get; set; }

        public static CheckpointInfoVm SelectedDropZoneCheckpoint { get; set; }

        public static bool IsAllergensDisplayedOnArticles { get;set; } = true;
        
        public static string CurrentRestaurantDateTime { get; set; }

        public static int? LastSelectedCategoryVmId { get; set; } = null;
        public static double StatusBarHeight { get; set; }
    }
}
