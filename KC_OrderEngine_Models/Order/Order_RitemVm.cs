using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// A basket row. A root row has no VM_IdParent and is its own VM_AbsoluteParentId; the rows of
    /// a composed article share the root's id as VM_AbsoluteParentId. The row is part of the
    /// basket hash, so it holds plain values only.
    /// </summary>
    public class Order_RitemVm
    {
        public Guid VM_Id { get; set; }
        public Guid VM_AbsoluteParentId { get; set; }
        public Guid? VM_IdParent { get; set; }
        public int IdArticle { get; set; }
        public string Name { get; set; }
        public RitemTypeEnum Type { get; set; }
        public bool IsFromStandardMenu { get; set; }
        public decimal OneNetto { get; set; }
        public decimal OneBrutto { get; set; }
        public decimal OneMeasure { get; set; }
        public decimal OneTaxrate { get; set; }
        public decimal OneTaxamount { get; set; }
        public string MeasureType { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal TotalMeasure { get; set; }
        public decimal? Opt_StartTotalQuantity { get; set; }
        public decimal? VM_Opt_MinQuantity { get; set; }
        public decimal? VM_Opt_MaxQuantity { get; set; }
        public string AdditionalInfo { get; set; }
        public long AddedAt { get; set; }
        public OrderMvvmMenuStateEnum CalledFromState { get; set; }
        public List<Order_RitemModifierVm> ModifierList { get; set; }
        public List<Order_RitemDiscountVm> DiscountList { get; set; }

        public Order_RitemVm()
        {
        }

        /// <summary>
        /// A row for the category item's article. The last argument is not kept.
        /// </summary>
        public Order_RitemVm(Guid vmId, Guid absoluteParentId, Guid? parentId, CategoryItemVm categoryItem, decimal totalQuantity, bool isFromStandardMenu, long addedAt, int type, OrderMvvmMenuStateEnum calledFromState, int? sourceCategoryItemId)
            : this(vmId, absoluteParentId, parentId, categoryItem.Article, totalQuantity, isFromStandardMenu, addedAt, (RitemTypeEnum)type, calledFromState)
        {
        }

        /// <summary>
        /// A row for a gift card: named by the card's id, priced at its loaded money. The last
        /// argument is not kept.
        /// </summary>
        public Order_RitemVm(Guid vmId, Guid absoluteParentId, Guid? parentId, GiftcardItemVm giftcardItem, decimal totalQuantity, bool isFromStandardMenu, long addedAt, int type, OrderMvvmMenuStateEnum calledFromState, int? sourceCategoryItemId)
            : this(vmId, absoluteParentId, parentId, null, totalQuantity, isFromStandardMenu, addedAt, (RitemTypeEnum)type, calledFromState)
        {
            Name = giftcardItem.Id;
            OneNetto = giftcardItem.LoadedMoney ?? 0M;
            OneBrutto = OneNetto;
        }

        internal Order_RitemVm(Guid vmId, Guid absoluteParentId, Guid? parentId, ArticleVm article, decimal totalQuantity, bool isFromStandardMenu, long addedAt, RitemTypeEnum type, OrderMvvmMenuStateEnum calledFromState)
        {
            VM_Id = vmId;
            VM_AbsoluteParentId = absoluteParentId;
            VM_IdParent = parentId;
            Type = type;
            IsFromStandardMenu = isFromStandardMenu;
            AddedAt = addedAt;
            CalledFromState = calledFromState;

            if (article != null)
            {
                IdArticle = article.Id;
                Name = article.Name;
                OneNetto = article.OneNetto;
                OneBrutto = article.OneBrutto;
                OneMeasure = article.OneMeasure;
                OneTaxrate = article.OneTaxrate;
                OneTaxamount = article.OneTaxamount;
                MeasureType = article.MeasureType;
                VM_Opt_MinQuantity = article.Opt_MinQuantity;
                VM_Opt_MaxQuantity = article.Opt_MaxQuantity;
            }

            TotalQuantity = totalQuantity;
            TotalMeasure = totalQuantity * OneMeasure;
        }

        internal Order_RitemVm DeepCopy()
        {
            var copy = (Order_RitemVm)MemberwiseClone();
            copy.ModifierList = ModifierList?.Select(x => x.Copy()).ToList();
            copy.DiscountList = DiscountList?.Select(x => x.Copy()).ToList();
            return copy;
        }
    }
}
