/*
 * Represents one selectable article setting, with icons, a title and a picture width, for binding.
 * Each setter returns early when the value is unchanged. Otherwise it stores the value and raises
 * the Changed member of the same name through BaseModel. Strings compare ordinally.
 */
using System;

namespace Logic.Models.Models
{
    public class ArticleSettingsModel:BaseModel
    {
        /// <summary>
        /// Changing true to false raises IsSelected once; assigning false again raises nothing.
        /// </summary>
        private bool _isSelected;
        public bool IsSelected
        {
            set
            {
                if (_isSelected == value)
                    return;
                _isSelected = value;
                RaiseChanged(Changed.IsSelected);
            }
            get { return _isSelected; }
        }

        private int _id;
        public int Id
        {
            set
            {
                if (_id == value)
                    return;
                _id = value;
                RaiseChanged(Changed.Id);
            }
            get { return _id; }
        }

        private string _iconPicture;
        public string IconPicture
        {
            set
            {
                // The picture icon and the vector icon are separate fields; setting one does not
                // clear the other.
                if (string.Equals(_iconPicture, value))
                    return;
                _iconPicture = value;
                RaiseChanged(Changed.IconPicture);
            }
            get { return _iconPicture; }
        }

        private string _iconVector;
        public string IconVector
        {
            set
            {
                if (string.Equals(_iconVector, value))
                    return;
                _iconVector = value;
                RaiseChanged(Changed.IconVector);
            }
            get { return _iconVector; }
        }

        private string _internationalShortcut;
        public string InternationalShortcut
        {
            set
            {
                if (string.Equals(_internationalShortcut, value))
                    return;
                _internationalShortcut = value;
                RaiseChanged(Changed.InternationalShortcut);
            }
            get { return _internationalShortcut; }
        }

        private double _pictureWidth;
        public double PictureWidth
        {
            set
            {
                // Compared with == on double, so 40 over 40 is silent. NaN never equals itself,
                // however, so every NaN assignment raises PictureWidth.
                if (_pictureWidth == value)
                    return;
                _pictureWidth = value;
                RaiseChanged(Changed.PictureWidth);
            }
            get { return _pictureWidth; }
        }

        private string _title;
        public string Title
        {
            set
            {
                if (string.Equals(_title, value))
                    return;
                _title = value;
                RaiseChanged(Changed.Title);
            }
            get { return _title; }
        }
    }
}
