/*
 * Represents one coupon or gift-card article for binding: a coupon id, the item groups it can be
 * spent on, an optional transaction history, a discount text, a value, a usage quantity and a
 * selection flag. Each setter returns early on an equal value. Otherwise it stores the value and
 * raises the Changed member of the same name through BaseModel. Strings compare ordinally,
 * decimals by value ignoring scale, and lists by reference.
 */
using Logic.Models.Models.Giftcard;
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class CouponArticle : BaseModel
    {
        private string _couponId;
        public string CouponId
        {
            get
            {
                return _couponId;
            }
            set
            {
                // Ordinal comparison, so ids that differ only in letter case count as different
                // and raise CouponId.
                if (string.Equals(_couponId, value))
                    return;
                _couponId = value;
                RaiseChanged(Changed.CouponId);
            }
        }


        private List<GiftCardSalesAvailableItemGroupToSpendVm> _giftcardDefinitionList;
        public List<GiftCardSalesAvailableItemGroupToSpendVm> GiftcardDefinitionList
        {
            get
            {
                return _giftcardDefinitionList;
            }
            set
            {
                // Reference comparison: adding groups to the current list raises nothing; assign a
                // new list to notify.
                if (object.Equals(_giftcardDefinitionList, value))
                    return;
                _giftcardDefinitionList = value;
                RaiseChanged(Changed.GiftcardDefinitionList);
            }
        }


        private List<GiftcardTransactionHistoryVm> _opt_GiftcardHistoryList;
        public List<GiftcardTransactionHistoryVm> Opt_GiftcardHistoryList
        {
            get
            {
                return _opt_GiftcardHistoryList;
            }
            set
            {
                // Same reference rule; null is allowed, and null over null is silent.
                if (object.Equals(_opt_GiftcardHistoryList, value))
                    return;
                _opt_GiftcardHistoryList = value;
                RaiseChanged(Changed.Opt_GiftcardHistoryList);
            }
        }


        private string _discountText;
        public string DiscountText
        {
            get
            {
                return _discountText;
            }
            set
            {
                // Not built from PriceValueOfArticleCoupon here; the caller sets the text
                // separately.
                if (string.Equals(_discountText, value))
                    return;
                _discountText = value;
                RaiseChanged(Changed.DiscountText);
            }
        }

        private decimal _priceValueOfArticleCoupon;
        /// <summary>
        /// the amount of return for giftcard article or coupon discount
        /// </summary>
        public decimal PriceValueOfArticleCoupon
        {
            get
            {
                return _priceValueOfArticleCoupon;
            }
            set
            {
                // Decimal equality ignores scale, so 5.00 over 5 returns early and the old scale
                // is kept.
                if (decimal.Equals(_priceValueOfArticleCoupon, value))
                    return;
                _priceValueOfArticleCoupon = value;
                RaiseChanged(Changed.PriceValueOfArticleCoupon);
            }
        }


        private decimal _quantityOfUse;
        /// <summary>
        /// the number of accruals the giftrd 01 or number of coupon usage
        /// </summary>
        public decimal QuantityOfUse
        {
            get
            {
                return _quantityOfUse;
            }
            set
            {
                // A decimal rather than an integer, so fractional quantities such as 0.5 are
                // stored as given.
                if (decimal.Equals(_quantityOfUse, value))
                    return;
                _quantityOfUse = value;
                RaiseChanged(Changed.QuantityOfUse);
            }
        }


        private bool _isSelected;
        public bool IsSelected
        {
            set
            {
                // Only a flip raises IsSelected; reassigning the same state is silent.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                RaiseChanged(Changed.IsSelected);
            }
            get { return _isSelected; }
        }

    }
}
