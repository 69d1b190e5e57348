/*
 * Bindable model of one day's lunch: a day name and its article names, each raising
 * OnPropertyChanged only when the assigned value differs.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class DailyLunch : BaseModel
    {
        private string _dayName;
        public string DayName
        {
            get => _dayName;
            set
            {
                if (string.Equals(_dayName, value, System.StringComparison.Ordinal)) return;
                _dayName = value;
                OnPropertyChanged(nameof(DayName));
            }
        }

        private List<string> _articles;
        public List<string> Articles
        {
            get => _articles;
            set
            {
                // Equals compares list references here, so adding to the existing list raises no
                // notification; only assigning another list instance does.
                if (Equals(_articles, value)) return;
                _articles = value;
                OnPropertyChanged(nameof(Articles));
            }
        }
    }
}
