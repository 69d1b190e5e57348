/*
 * Bindable day-and-time pair with a text colour; each setter skips OnPropertyChanged when the new
 * value equals the stored one.
 */
using System.Drawing;

namespace Logic.Models.Models
{
    public class DeliveryTime : BaseModel
    {
        private string _day;
        public string Day
        {
            get => _day;
            set
            {
                if (string.Equals(_day, value, System.StringComparison.Ordinal)) return;
                _day = value;
                OnPropertyChanged(nameof(Day));
            }
        }

        private string _time;
        public string Time
        {
            get => _time;
            set
            {
                if (string.Equals(_time, value, System.StringComparison.Ordinal)) return;
                _time = value;
                OnPropertyChanged(nameof(Time));
            }
        }

        private Color _timeTextColor;
        public Color TimeTextColor
        {
            get => _timeTextColor;
            set
            {
                // Color's == also compares whether the colour is named, so Color.Red and an
                // identical FromArgb value count as different and still notify.
                if (_timeTextColor == value) return;
                _timeTextColor = value;
                OnPropertyChanged(nameof(TimeTextColor));
            }
        }
    }
}
