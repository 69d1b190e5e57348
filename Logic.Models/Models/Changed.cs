/*
 * Static initializers build every instance once, when the class is first touched, and the readonly
 * fields are never replaced afterwards, so each raise hands the same object to every listener.
 * nameof fixes the text a listener reads from PropertyName to the field's own identifier. The
 * field and the model property it announces must therefore be spelled exactly alike.
 */
using System.ComponentModel;

namespace Logic.Models.Models
{
    /// <summary>
    /// One shared PropertyChangedEventArgs per property name, for BaseModel.RaiseChanged.
    /// </summary>
    public static class Changed
    {
        /// <summary>
        /// The text is "AlergenList" as spelled here, so it matches only a property with that exact
        /// spelling.
        /// </summary>
        public static readonly PropertyChangedEventArgs AlergenList = new PropertyChangedEventArgs(nameof(AlergenList));
        public static readonly PropertyChangedEventArgs CategoryId = new PropertyChangedEventArgs(nameof(CategoryId));
        public static readonly PropertyChangedEventArgs ComposedArticleList = new PropertyChangedEventArgs(nameof(ComposedArticleList));
        public static readonly PropertyChangedEventArgs CouponId = new PropertyChangedEventArgs(nameof(CouponId));
        public static readonly PropertyChangedEventArgs Currency = new PropertyChangedEventArgs(nameof(Currency));
        public static readonly PropertyChangedEventArgs Description = new PropertyChangedEventArgs(nameof(Description));
        public static readonly PropertyChangedEventArgs DiscountText = new PropertyChangedEventArgs(nameof(DiscountText));
        public static readonly PropertyChangedEventArgs DiscountValue = new PropertyChangedEventArgs(nameof(DiscountValue));
        public static readonly PropertyChangedEventArgs DisplayWeight = new PropertyChangedEventArgs(nameof(DisplayWeight));
        public static readonly PropertyChangedEventArgs ExtraCondiments = new PropertyChangedEventArgs(nameof(ExtraCondiments));
        public static readonly PropertyChangedEventArgs GiftcardDefinitionList = new PropertyChangedEventArgs(nameof(GiftcardDefinitionList));
        public static readonly PropertyChangedEventArgs HasCondiments = new PropertyChangedEventArgs(nameof(HasCondiments));
        public static readonly PropertyChangedEventArgs IconPicture = new PropertyChangedEventArgs(nameof(IconPicture));
        public static readonly PropertyChangedEventArgs IconVector = new PropertyChangedEventArgs(nameof(IconVector));
        /// <summary>
        /// Id and CategoryId are separate names, so a listener watching one is not told when the
        /// other is raised.
        /// </summary>
        public static readonly PropertyChangedEventArgs Id = new PropertyChangedEventArgs(nameof(Id));
        public static readonly PropertyChangedEventArgs ImageSource = new PropertyChangedEventArgs(nameof(ImageSource));
        public static readonly PropertyChangedEventArgs InternationalShortcut = new PropertyChangedEventArgs(nameof(InternationalShortcut));
        public static readonly PropertyChangedEventArgs IsCheckmarkVisible = new PropertyChangedEventArgs(nameof(IsCheckmarkVisible));
        public static readonly PropertyChangedEventArgs IsCondiment = new PropertyChangedEventArgs(nameof(IsCondiment));
        public static readonly PropertyChangedEventArgs IsDashVisible = new PropertyChangedEventArgs(nameof(IsDashVisible));
        public static readonly PropertyChangedEventArgs IsFromPreviouslyLoadedBalance = new PropertyChangedEventArgs(nameof(IsFromPreviouslyLoadedBalance));
        public static readonly PropertyChangedEventArgs IsSelected = new PropertyChangedEventArgs(nameof(IsSelected));
        public static readonly PropertyChangedEventArgs LastModified = new PropertyChangedEventArgs(nameof(LastModified));
        public static readonly PropertyChangedEventArgs MandatoryCondiments = new PropertyChangedEventArgs(nameof(MandatoryCondiments));
        public static readonly PropertyChangedEventArgs Name = new PropertyChangedEventArgs(nameof(Name));
        /// <summary>
        /// nameof keeps the prefix and underscore, so PropertyName is the whole
        /// "Opt_GiftcardHistoryList".
        /// </summary>
        public static readonly PropertyChangedEventArgs Opt_GiftcardHistoryList = new PropertyChangedEventArgs(nameof(Opt_GiftcardHistoryList));
        public static readonly PropertyChangedEventArgs PictureExtension = new PropertyChangedEventArgs(nameof(PictureExtension));
        public static readonly PropertyChangedEventArgs PictureId = new PropertyChangedEventArgs(nameof(PictureId));
        public static readonly PropertyChangedEventArgs PictureWidth = new PropertyChangedEventArgs(nameof(PictureWidth));
        /// <summary>
        /// Each name is announced on its own. Raising Price does not by itself refresh PriceLabel
        /// or PriceValueOfArticleCoupon, so a value derived from the price needs its own raise.
        /// </summary>
        public static readonly PropertyChangedEventArgs Price = new PropertyChangedEventArgs(nameof(Price));
        public static readonly PropertyChangedEventArgs PriceLabel = new PropertyChangedEventArgs(nameof(PriceLabel));
        public static readonly PropertyChangedEventArgs PriceValueOfArticleCoupon = new PropertyChangedEventArgs(nameof(PriceValueOfArticleCoupon));
        public static readonly PropertyChangedEventArgs Quantity = new PropertyChangedEventArgs(nameof(Quantity));
        public static readonly PropertyChangedEventArgs QuantityOfUse = new PropertyChangedEventArgs(nameof(QuantityOfUse));
        public static readonly PropertyChangedEventArgs RetailTaxrate = new PropertyChangedEventArgs(nameof(RetailTaxrate));
        /// <summary>
        /// SpentPoints and SpentPointsText follow the same rule: a change to the number needs a
        /// second raise with SpentPointsText for the text to refresh.
        /// </summary>
        public static readonly PropertyChangedEventArgs SpentPoints = new PropertyChangedEventArgs(nameof(SpentPoints));
        public static readonly PropertyChangedEventArgs SpentPointsText = new PropertyChangedEventArgs(nameof(SpentPointsText));
        /// <summary>
        /// The Stage names are separate entries. Changing a stage's look means raising each
        /// affected color, name or number field on its own.
        /// </summary>
        public static readonly PropertyChangedEventArgs StageCircleBackgroundColor = new PropertyChangedEventArgs(nameof(StageCircleBackgroundColor));
        public static readonly PropertyChangedEventArgs StageCircleBorderColor = new PropertyChangedEventArgs(nameof(StageCircleBorderColor));
        public static readonly PropertyChangedEventArgs StageName = new PropertyChangedEventArgs(nameof(StageName));
        public static readonly PropertyChangedEventArgs StageNumber = new PropertyChangedEventArgs(nameof(StageNumber));
        public static readonly PropertyChangedEventArgs StageNumberTextColor = new PropertyChangedEventArgs(nameof(StageNumberTextColor));
        public static readonly PropertyChangedEventArgs Title = new PropertyChangedEventArgs(nameof(Title));
        /// <summary>
        /// Renaming any field here changes the string it carries. Any handler or binding that
        /// compares against the old text then stops matching, with no compile error.
        /// </summary>
        public static readonly PropertyChangedEventArgs UnitName = new PropertyChangedEventArgs(nameof(UnitName));
    }
}
