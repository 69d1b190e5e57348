/*
 * Base class for models that raises PropertyChanged; every helper ends in the event-args overload,
 * which calls subscribers only when at least one is attached.
 */
using System.ComponentModel;
namespace Logic.Models.Models
{
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public BaseModel()
        {
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local means a subscriber that leaves on another thread
            // between the null check and the call cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected void RaiseChanged(PropertyChangedEventArgs eventArgs)
        {
            OnPropertyChanged(eventArgs);
        }

        protected void SetModifiedProperty(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
