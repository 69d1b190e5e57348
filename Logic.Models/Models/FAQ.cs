/*
 * Bindable FAQ entry whose setters store a value and call OnPropertyChanged only when it differs
 * from the current one, so repeated assignments of the same data raise nothing. Strings compare
 * ordinally, so a case-only change still notifies, and null against null counts as equal.
 */
using System;

namespace Logic.Models.Models
{
    public class FAQ : BaseModel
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

        private int _displayWeight;
        public int DisplayWeight
        {
            get => _displayWeight;
            set
            {
                if (_displayWeight == value) return;
                _displayWeight = value;
                OnPropertyChanged(nameof(DisplayWeight));
            }
        }

        private string _question;
        public string Question
        {
            get => _question;
            set
            {
                if (string.Equals(_question, value, StringComparison.Ordinal)) return;
                _question = value;
                OnPropertyChanged(nameof(Question));
            }
        }

        private string _answer;
        public string Answer
        {
            get => _answer;
            set
            {
                if (string.Equals(_answer, value, StringComparison.Ordinal)) return;
                _answer = value;
                OnPropertyChanged(nameof(Answer));
            }
        }

        private DateTime _createdAt;
        public DateTime CreatedAt
        {
            get => _createdAt;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so replacing a local time
                // with a UTC time of the same ticks raises no notification.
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
                // The same tick-only comparison as CreatedAt applies here.
                if (DateTime.Equals(_lastModified, value)) return;
                _lastModified = value;
                OnPropertyChanged(nameof(LastModified));
            }
        }
    }
}
