/*
 * Bindable food item with a name, description and icon string; each setter uses an ordinal
 * comparison, so only a real change, including a change of case, calls OnPropertyChanged.
 */
namespace Logic.Models.Models
{
    public class Food : BaseModel
    {
        private string _name;
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _description;
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, System.StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private string _icon;
        public string Icon
        {
            get => _icon;
            set
            {
                // Static string.Equals tolerates nulls, so setting null over null is skipped,
                // while null over a value notifies.
                if (string.Equals(_icon, value, System.StringComparison.Ordinal)) return;
                _icon = value;
                OnPropertyChanged(nameof(Icon));
            }
        }
    }
}
