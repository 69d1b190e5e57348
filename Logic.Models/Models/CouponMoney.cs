/*
 * Represents a money or points discount for binding: a discount value, spent points, their display
 * texts, a previously-loaded-balance flag and a selection flag. Each setter compares with its
 * field and returns early when they are equal. Otherwise it stores the value and raises the
 * Changed member of the same name through BaseModel. The texts are stored independently of the
 * numbers they show.
 */
using Logic.Models.Models.Giftcard;

namespace Logic.Models.Models
{
    public class CouponMoney : BaseModel
    {
        private decimal _discountValue;
        public decimal DiscountValue
        {
            get
            {
                return _discountValue;
            }
            set
            {
                // Decimal equality ignores scale, so 3.50 over 3.5 is silent and the stored scale
                // stays.
                if (decimal.Equals(_discountValue, value))
                    return;
                _discountValue = value;
                RaiseChanged(Changed.DiscountValue);
            }
        }

        private decimal _spentPoints;
        public decimal SpentPoints
        {
            get
            {
                return _spentPoints;
            }
            set
            {
                // Same decimal rule as DiscountValue; negative or fractional points are stored
                // unchanged.
                if (decimal.Equals(_spentPoints, value))
                    return;
                _spentPoints = value;
                RaiseChanged(Changed.SpentPoints);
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
                if (string.Equals(_discountText, value))
                    return;
                _discountText = value;
                RaiseChanged(Changed.DiscountText);
            }
        }

        private string _spentPointsText;
        public string SpentPointsText
        {
            get
            {
                return _spentPointsText;
            }
            set
            {
                // Not recomputed from SpentPoints; the caller must reset it when the points
                // change.
                if (string.Equals(_spentPointsText, value))
                    return;
                _spentPointsText = value;
                RaiseChanged(Changed.SpentPointsText);
            }
        }

        private bool _isFromPreviouslyLoadedBalance;
        /// <summary>
        /// Αν είναι από προηγουμένως φορτισμένο υπόλοιπο 
        /// δεν εμφανιζεται κουμπί Εκκαθαρίστε για να σβήσουν τα σημερινα προιόντα
        /// </summary>
        public bool IsFromPreviouslyLoadedBalance
        {
            get
            {
                return _isFromPreviouslyLoadedBalance;
            }
            set
            {
                // Setting false over the default false is silent, so a new instance raises nothing
                // until the flag becomes true.
                if (_isFromPreviouslyLoadedBalance == value)
                    return;
                _isFromPreviouslyLoadedBalance = value;
                RaiseChanged(Changed.IsFromPreviouslyLoadedBalance);
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            set
            {
                // Same rule as the other flags: only a flip raises IsSelected.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                RaiseChanged(Changed.IsSelected);
            }
            get { return _isSelected; }
        }

    }

   
}
