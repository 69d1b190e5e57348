/*
 * Bindable news item with an id, title, description, validity window, and creation and
 * modification times. Each setter compares against its backing field first and calls
 * OnPropertyChanged only on a real change, so binding the same data twice stays silent. Strings
 * use ordinal comparison and dates use DateTime.Equals.
 */
using System;

namespace Logic.Models.Models
{
    public class News : BaseModel
    {
        private int _id;
        public int Id
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal)) return;
                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private string _description;
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private DateTime _validFrom;
        public DateTime ValidFrom
        {
            get => _validFrom;
            set
            {
                // DateTime.Equals looks at ticks alone and ignores Kind, so swapping a local
                // ValidFrom for a UTC one with equal ticks does not notify.
                if (DateTime.Equals(_validFrom, value)) return;
                _validFrom = value;
                OnPropertyChanged(nameof(ValidFrom));
            }
        }

        private DateTime _validTo;
        public DateTime ValidTo
        {
            get => _validTo;
            set
            {
                // Nothing checks that ValidTo comes after ValidFrom; either can be set in any
                // order.
                if (DateTime.Equals(_validTo, value)) return;
                _validTo = value;
                OnPropertyChanged(nameof(ValidTo));
            }
        }

        private DateTime _createdAt;
        public DateTime CreatedAt
        {
            get => _createdAt;
            set
            {
                if (DateTime.Equals(_createdAt, value)) return;
                _createdAt = value;
                OnPropertyChanged(nameof(CreatedAt));
            }
        }

        private DateTime _lastModified;
        public DateTime LastModified
        {
            get => _lastModified;
            set
            {
                if (DateTime.Equals(_lastModified, value)) return;
                _lastModified = value;
                OnPropertyChanged(nameof(LastModified));
            }
        }
    }
}
