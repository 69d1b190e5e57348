/*
 * Keeps a restaurant's name, address, map position, distance, opening state, delivery prices and
 * contact details, and reports which properties change. Every setter first compares the incoming
 * value with its private backing field and returns at once if they are equal. Otherwise it stores
 * the value and calls SetModifiedProperty with the property's name from nameof. Assigning an
 * unchanged value therefore causes no call, and renaming a property also renames what is reported.
 * The equality test differs by type, and that test decides what counts as a change.
 */
using System;

namespace Logic.Models.Models
{
    /// <summary>
    /// Each backing field is private, so outside code can change state only through a setter, and
    /// every write passes the change check.
    /// </summary>
    public class Restaurant : BaseModel
    {
        private int _id;
        private string _name;
        private string _normalizedName;
        private string _addressStreet;
        private string _addressBuildingNumber;
        private string _addressPostalCode;
        private string _addressCity;
        /// <summary>
        /// _distance is decimal while the coordinates are double. A double distance, such as the
        /// one DistanceBetweenPointsCalculator returns, needs an explicit cast to decimal before it
        /// is assigned here.
        /// </summary>
        private decimal _distance;
        private string _pictureHash;
        /// <summary>
        /// _latitude and _longitude back PositionLatitude and PositionLongitude, and
        /// SetModifiedProperty receives those property names, not these field names.
        /// </summary>
        private double _latitude;
        private double _longitude;
        private string _distanceLabel;
        private bool _isOpen;
        /// <summary>
        /// _deliveryPrice, _freeDeliveryAboveTotal and _phone back the Opt_ properties further
        /// down. For these, null is a separate value from zero or an empty string.
        /// </summary>
        private decimal? _deliveryPrice;
        private decimal? _freeDeliveryAboveTotal;
        private string _supportEmail;
        private string _openingHoursInfo;
        private string _phone;

        public int Id
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                SetModifiedProperty(nameof(Id));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                // string.Equals is ordinal and case-sensitive. Changing "Pizza" to "pizza" counts
                // as a change, null to null does not, and null to an empty string does.
                if (string.Equals(_name, value)) return;
                _name = value;
                SetModifiedProperty(nameof(Name));
            }
        }

        public string NormalizedName
        {
            get => _normalizedName;
            set
            {
                if (string.Equals(_normalizedName, value)) return;
                _normalizedName = value;
                SetModifiedProperty(nameof(NormalizedName));
            }
        }

        public string AddressStreet
        {
            get => _addressStreet;
            set
            {
                if (string.Equals(_addressStreet, value)) return;
                _addressStreet = value;
                SetModifiedProperty(nameof(AddressStreet));
            }
        }

        public string AddressBuildingNumber
        {
            get => _addressBuildingNumber;
            set
            {
                if (string.Equals(_addressBuildingNumber, value)) return;
                _addressBuildingNumber = value;
                SetModifiedProperty(nameof(AddressBuildingNumber));
            }
        }

        public string AddressPostalCode
        {
            get => _addressPostalCode;
            set
            {
                if (string.Equals(_addressPostalCode, value)) return;
                _addressPostalCode = value;
                SetModifiedProperty(nameof(AddressPostalCode));
            }
        }

        public string AddressCity
        {
            get => _addressCity;
            set
            {
                if (string.Equals(_addressCity, value)) return;
                _addressCity = value;
                SetModifiedProperty(nameof(AddressCity));
            }
        }

        public decimal Distance
        {
            get => _distance;
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so setting 2.50 over
                // 2.5 returns early and the field keeps 2.5.
                if (decimal.Equals(_distance, value)) return;
                _distance = value;
                SetModifiedProperty(nameof(Distance));
            }
        }

        public string PictureHash
        {
            get => _pictureHash;
            set
            {
                if (string.Equals(_pictureHash, value)) return;
                _pictureHash = value;
                SetModifiedProperty(nameof(PictureHash));
            }
        }

        public double PositionLatitude
        {
            get => _latitude;
            set
            {
                // Plain double == is exact, so 52.1 and 52.1000001 differ and the change is
                // recorded. NaN never equals itself, so each assignment of NaN calls
                // SetModifiedProperty again.
                if (_latitude == value) return;
                _latitude = value;
                SetModifiedProperty(nameof(PositionLatitude));
            }
        }

        public double PositionLongitude
        {
            get => _longitude;
            set
            {
                if (_longitude == value) return;
                _longitude = value;
                SetModifiedProperty(nameof(PositionLongitude));
            }
        }

        public string DistanceLabel
        {
            get => _distanceLabel;
            set
            {
                // The label is stored apart from Distance, and setting one leaves the other
                // unchanged.
                if (string.Equals(_distanceLabel, value)) return;
                _distanceLabel = value;
                SetModifiedProperty(nameof(DistanceLabel));
            }
        }

        public bool IsOpen
        {
            get => _isOpen;
            set
            {
                if (_isOpen == value) return;
                _isOpen = value;
                SetModifiedProperty(nameof(IsOpen));
            }
        }

        public decimal? Opt_DeliveryPrice
        {
            get => _deliveryPrice;
            set
            {
                // The lifted == on decimal? treats two nulls as equal and null versus 0 as
                // different, so clearing a price of 0 to null is recorded.
                if (_deliveryPrice == value) return;
                _deliveryPrice = value;
                SetModifiedProperty(nameof(Opt_DeliveryPrice));
            }
        }

        public decimal? Opt_FreeDeliveryAboveTotal
        {
            get => _freeDeliveryAboveTotal;
            set
            {
                if (_freeDeliveryAboveTotal == value) return;
                _freeDeliveryAboveTotal = value;
                SetModifiedProperty(nameof(Opt_FreeDeliveryAboveTotal));
            }
        }

        public string SupportEmail
        {
            get => _supportEmail;
            set
            {
                if (string.Equals(_supportEmail, value)) return;
                _supportEmail = value;
                SetModifiedProperty(nameof(SupportEmail));
            }
        }

        public string OpeningHoursInfo
        {
            get => _openingHoursInfo;
            set
            {
                if (string.Equals(_openingHoursInfo, value)) return;
                _openingHoursInfo = value;
                SetModifiedProperty(nameof(OpeningHoursInfo));
            }
        }

        public string Opt_PhoneNumber
        {
            get => _phone;
            set
            {
                if (string.Equals(_phone, value)) return;
                _phone = value;
                SetModifiedProperty(nameof(Opt_PhoneNumber));
            }
        }
    }
}
