/*
 * Represents one row of condiment details for binding: texts, a picture id and extension, and
 * selection and condiment flags. Each setter skips equal values. Otherwise it stores the value and
 * raises the Changed member of the same name through BaseModel, so a view updates only on real
 * changes.
 */
using System;

namespace Logic.Models.Models
{
    public class CondimentsDetailsModel : BaseModel
    {
        private string _description;
        public string Description
        {
            set
            {
                if (string.Equals(_description, value))
                    return;
                _description = value;
                RaiseChanged(Changed.Description);
            }
            get { return _description; }
        }

        private string _name;
        public string Name
        {
            set
            {
                if (string.Equals(_name, value))
                    return;
                _name = value;
                RaiseChanged(Changed.Name);
            }
            get { return _name; }
        }

        private string _priceLabel;
        public string PriceLabel
        {
            set
            {
                // No numeric price exists in this class, so the caller supplies the finished text.
                if (string.Equals(_priceLabel, value))
                    return;
                _priceLabel = value;
                RaiseChanged(Changed.PriceLabel);
            }
            get { return _priceLabel; }
        }

        private string _pictureId;
        public string PictureId
        {
            set
            {
                if (string.Equals(_pictureId, value))
                    return;
                _pictureId = value;
                RaiseChanged(Changed.PictureId);
            }
            get { return _pictureId; }
        }

        private string _pictureExtension;
        public string PictureExtension
        {
            set
            {
                // PictureId and PictureExtension are set separately, so each change raises its own
                // event. A listener may see the new id before the new extension.
                if (string.Equals(_pictureExtension, value))
                    return;
                _pictureExtension = value;
                RaiseChanged(Changed.PictureExtension);
            }
            get { return _pictureExtension; }
        }


        private bool _isSelected;
        public bool IsSelected
        {
            set
            {
                // Setting true over true is silent; only a flip, such as false to true, raises
                // IsSelected.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                RaiseChanged(Changed.IsSelected);
            }
            get { return _isSelected; }
        }


        private bool _isCondiment;
        public bool IsCondiment
        {
            set
            {
                // Set by the caller; no member here derives it from the other fields.
                if (_isCondiment == value)
                    return;
                _isCondiment = value;
                RaiseChanged(Changed.IsCondiment);
            }
            get { return _isCondiment; }
        }

    }
}
