/*
 * Bundles a restaurant's current status and settings into one flat object. It holds whether the
 * restaurant is open, per-mode expected times and allowed delays, and flags for order modes, gift
 * card and coupon kinds, logins, payments and mobile tabs. Most members are plain bool or int, so
 * an unset member reads as false or zero rather than unknown. The lists and strings start as null,
 * and the two delivery price values are nullable decimals.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class RestaurantStatusModel
    {
        public bool IsRestaurantOpen { get; set; }
        /// <summary>
        /// The three expected-time and three max-delay ints pair up by order mode. Their unit is
        /// not fixed here, so keep it consistent with the code that fills them.
        /// </summary>
        public int ExpectedDeliveryTime_TakeAway { get; set; }
        public int ExpectedDeliveryTime_Delivery { get; set; }
        public int ExpectedDeliveryTime_Eatin { get; set; }
        public int MaxAllowedDelay_TakeAway { get; set; }
        public int MaxAllowedDelay_Delivery { get; set; }
        public int MaxAllowedDelay_Eatin { get; set; }
        public bool TakeAway_Available { get; set; }
        public bool Delivery_Available { get; set; }
        public bool EatIn_Available { get; set; }
        public bool EatInPayLater_Available { get; set; }
        public bool DropZone_Available { get; set; }
        public bool IsArticleGiftcardsEnabled { get; set; }
        public bool IsMoneyGiftcardsEnabled { get; set; }
        public bool IsDefaultAccountForMoneyEnabled { get; set; }
        public bool IsCouponMoneyEnabled { get; set; }
        public bool IsCouponArticleEnabled { get; set; }
        /// <summary>
        /// There is one flag per mobile tab, and a new instance starts with every tab hidden
        /// because each flag defaults to false.
        /// </summary>
        public bool IsMobileTabVisibleDailyLunchMenu { get; set; }
        public bool IsMobileTabVisibleNews { get; set; }
        public bool IsMobileTabVisibleFaq { get; set; }
        public bool IsMobileTabVisibleQrcodeinfo { get; set; }
        public bool IsMobileTabVisibleLoyaltyinfo { get; set; }
        public bool IsMobileTabVisibleAllergens { get; set; }
        public bool IsMobileTabVisibleRestaurantinfo { get; set; }
        public bool IsMobileTabVisibleSupport { get; set; }
        public bool IsMobileTabVisibleBusinesscustomer { get; set; }
        public bool IsMobileTabVisibleMypoints { get; set; }
        public bool IsMobileTabVisibleOrderhistory { get; set; }
        public bool IsMobileTabVisibleMyaccount { get; set; }
        public bool IsMobileTabVisibleDeliveryInfo { get; set; }
        public bool IsMobileTabVisibleAbout { get; set; }
        public bool IsMobileTabVisiblePromotions { get; set; }
        public bool IsFirstAndLastNameVisible { get; set; }
        public bool EatInManualTableNr_Available { get; set; }
        public string MenuTabName { get; set; }
        public bool IsFacebookLoginEnabled { get; set; }
        public bool IsAppleLoginEnabled { get; set; }
        public bool IsGoogleLoginEnabled { get; set; }
        public List<CustomTextStyleVm> CustomTextStyles { get; set; }
        public bool IsSpecialDiscountAvailable { get; set; }
        public bool IsCodeDiscountAvailable { get; set; }
        public bool IsCondimentsHeaderVisible { get; set; }
        public bool IsPaymentSwishEnabled { get; set; }
        public bool IsPaymentCardEnabled { get; set; }
        public bool IsPaymentCardDebugModeEnabled { get; set; }
        public bool IsMobileDeliveryTimeChooserEnabled { get; set; }
        /// <summary>
        /// The name gives meters, while CalculationByDistance returns kilometres, so a 2.5 km
        /// result corresponds to 2500 here.
        /// </summary>
        public int DeliveryRangeInMeters { get; set; }
        /// <summary>
        /// These mirror the nullable delivery pair on Restaurant, where null and 0 compare as
        /// different under ==.
        /// </summary>
        public decimal? Opt_DeliveryPrice { get; set; }
        public decimal? Opt_FreeDeliveryAboveTotal { get; set; }
        /// <summary>
        /// The restaurant's current time is held as a string, so parse it before any time
        /// arithmetic.
        /// </summary>
        public string CurrentRestaurantDateTime { get; set; }
        public List<int> PaymentOrderList { get; set; }
        public List<AdditionalMenuLinkVm> AdditionalMenuLinkList { get; set; }
        public bool IsAnonymousOrderEnabled { get; set; }
    }
}
