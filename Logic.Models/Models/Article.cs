/*
 * Represents one menu article whose properties each notify on change through BaseModel. Each
 * setter compares the new value with its backing field and returns early when they are equal.
 * Otherwise it stores the value and calls RaiseChanged with the Changed member of the same name,
 * so listeners hear only about real changes. The comparison depends on the type: ordinal equality
 * for strings, value equality for decimals, tick equality for DateTime and reference equality for
 * the lists. Setting one property never updates another, so the caller must set derived values
 * such as PriceLabel or HasCondiments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace Logic.Models.Models
{
    public class Article : BaseModel
    {
        private int _id;
        public int Id
        {
            set
            {
                // Assigning the current id, for example 7 over 7, returns here and raises no
                // change.
                if (_id == value)
                    return;
                _id = value;
                RaiseChanged(Changed.Id);
            }
            get
            {
                return _id;
            }
        }


        private int _categoryId;
        public int CategoryId
        {
            set
            {
                if (_categoryId == value)
                    return;
                _categoryId = value;
                RaiseChanged(Changed.CategoryId);
            }
            get
            {
                return _categoryId;
            }
        }


        private string _name;
        public string Name
        {
            set
            {
                // string.Equals is ordinal and case-sensitive, so changing "Soup" to "soup" raises
                // a change, while null over null or identical text does not.
                if (string.Equals(_name, value))
                    return;
                _name = value;
                RaiseChanged(Changed.Name);
            }
            get
            {
                return _name;
            }
        }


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
            get
            {
                return _description;
            }
        }


        private decimal _price;
        public decimal Price
        {
            set
            {
                // Decimal equality ignores scale. Setting 2.5 when 2.50 is stored returns early,
                // and the field keeps 2.50 along with its two-decimal formatting.
                if (decimal.Equals(_price, value))
                    return;
                _price = value;
                RaiseChanged(Changed.Price);
            }
            get
            {
                return _price;
            }
        }


        private string _currency;
        public string Currency
        {
            set
            {
                if (string.Equals(_currency, value))
                    return;
                _currency = value;
                RaiseChanged(Changed.Currency);
            }
            get
            {
                return _currency;
            }
        }


        private decimal _quantity;
        public decimal Quantity
        {
            set
            {
                // Same scale rule as Price: 1 and 1.0 count as equal, and the stored scale is
                // kept.
                if (decimal.Equals(_quantity, value))
                    return;
                _quantity = value;
                RaiseChanged(Changed.Quantity);
            }
            get
            {
                return _quantity;
            }
        }


        private string _priceLabel;
        /// <summary>
        /// Set independently of Price and Currency; changing the price does not rebuild this text
        /// here.
        /// </summary>
        public string PriceLabel
        {
            set
            {
                if (string.Equals(_priceLabel, value))
                    return;
                _priceLabel = value;
                RaiseChanged(Changed.PriceLabel);
            }
            get
            {
                return _priceLabel;
            }
        }


        private string _imageSource;
        public string ImageSource
        {
            set
            {
                if (string.Equals(_imageSource, value))
                    return;
                _imageSource = value;
                RaiseChanged(Changed.ImageSource);
            }
            get
            {
                return _imageSource;
            }
        }


        private bool _hasCondiments;
        /// <summary>
        /// Not derived from the condiment lists; assigning MandatoryCondiments or ExtraCondiments
        /// leaves this flag unchanged.
        /// </summary>
        public bool HasCondiments
        {
            set
            {
                if (_hasCondiments == value)
                    return;
                _hasCondiments = value;
                RaiseChanged(Changed.HasCondiments);
            }
            get
            {
                return _hasCondiments;
            }
        }


        private List<Condiment> _mandatoryCondiments;
        public List<Condiment> MandatoryCondiments
        {
            set
            {
                // object.Equals on a List compares references. Adding to the current list raises
                // nothing, while assigning a new list, even one with the same items, raises
                // MandatoryCondiments.
                if (object.Equals(_mandatoryCondiments, value))
                    return;
                _mandatoryCondiments = value;
                RaiseChanged(Changed.MandatoryCondiments);
            }
            get
            {
                return _mandatoryCondiments;
            }
        }


        private List<Condiment> _extraCondiments;
        public List<Condiment> ExtraCondiments
        {
            set
            {
                // Same reference rule: replace the list to notify; mutating it stays silent.
                if (object.Equals(_extraCondiments, value))
                    return;
                _extraCondiments = value;
                RaiseChanged(Changed.ExtraCondiments);
            }
            get
            {
                return _extraCondiments;
            }
        }


        private int _displayWeight;
        public int DisplayWeight
        {
            set
            {
                if (_displayWeight == value)
                    return;
                _displayWeight = value;
                RaiseChanged(Changed.DisplayWeight);
            }
            get
            {
                return _displayWeight;
            }
        }


        private decimal _retailTaxrate;
        public decimal RetailTaxrate
        {
            set
            {
                // Same decimal rule as Price: 0.2 and 0.20 count as the same rate.
                if (decimal.Equals(_retailTaxrate, value))
                    return;
                _retailTaxrate = value;
                RaiseChanged(Changed.RetailTaxrate);
            }
            get
            {
                return _retailTaxrate;
            }
        }


        private string _unitName;
        public string UnitName
        {
            set
            {
                if (string.Equals(_unitName, value))
                    return;
                _unitName = value;
                RaiseChanged(Changed.UnitName);
            }
            get
            {
                return _unitName;
            }
        }


        private DateTime _lastModified;
        public DateTime LastModified
        {
            set
            {
                // DateTime.Equals compares ticks only. A value with equal ticks but a different
                // Kind returns early, and the stored Kind is kept.
                if (DateTime.Equals(_lastModified, value))
                    return;
                _lastModified = value;
                RaiseChanged(Changed.LastModified);
            }
            get
            {
                return _lastModified;
            }
        }


        private List<Alergen> _alergenList;
        public List<Alergen> AlergenList
        {
            set
            {
                // Reference comparison again; listeners see allergen changes only when a new list
                // instance is assigned.
                if (object.Equals(_alergenList, value))
                    return;
                _alergenList = value;
                RaiseChanged(Changed.AlergenList);
            }
            get
            {
                return _alergenList;
            }
        }


        private List<ComposedArticle> _composedArticleList;
        public List<ComposedArticle> ComposedArticleList
        {
            set
            {
                // Reference comparison, so changes inside the current list, or inside a
                // ComposedArticle's LevelList, raise no event here.
                if (object.Equals(_composedArticleList, value))
                    return;
                _composedArticleList = value;
                RaiseChanged(Changed.ComposedArticleList);
            }
            get
            {
                return _composedArticleList;
            }
        }


        private string _pictureId;
        public string PictureId
        {
            set
            {
                // Ordinal comparison as for Name; an empty string and null count as different
                // values.
                if (string.Equals(_pictureId, value))
                    return;
                _pictureId = value;
                RaiseChanged(Changed.PictureId);
            }
            get
            {
                return _pictureId;
            }
        }
    }
}
