/*
 * Turns one level choice into pending basket data. The constructor copies the navigation ids,
 * builds a Ritem from the article or ingredient, and builds a RitemModifier from the modifier,
 * with all of them sharing one Guid. DeepCopy gives history snapshots their own rows and
 * modifiers.
 */
using System;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Enum;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// An item chosen while an article is composed, kept until the composition is accepted. An
    /// article or ingredient becomes the basket row Ritem; a modifier becomes RitemModifier, to be
    /// attached to the row VM_ParentId names.
    /// </summary>
    public class Order_ItemSelectedVm
    {
        /// <summary>
        /// This id is also given to the row and the modifier, so a choice and its basket data share
        /// one id.
        /// </summary>
        public Guid VM_Id { get; set; }
        public Guid VM_AbsoluteParentId { get; set; }
        /// <summary>
        /// This is null only on the composition's root choice, which is how
        /// Order_ItemSelectedHistoryVm finds the root.
        /// </summary>
        public Guid? VM_ParentId { get; set; }
        public OrderMvvmMenuTypeStateEnum OrderSource { get; set; }
        public int? VM_FromCategory { get; set; }
        public int? VM_FromCategoryItem { get; set; }
        public int? VM_LevelId { get; set; }
        public int? VM_ComposedArticleId { get; set; }
        public int? VM_ComposedArticleSelectedItemId { get; set; }
        public Order_RitemVm Ritem { get; set; }
        public Order_RitemModifierVm RitemModifier { get; set; }

        /// <summary>
        /// The row's type is ritemType when given, otherwise the one matching orderItemType. The
        /// category item and isStandaloneArticle are not kept.
        /// </summary>
        public Order_ItemSelectedVm(Guid vmId, Guid absoluteParentId, Guid? parentId, CategoryItemVm categoryItem, ArticleVm article, ModifierVm modifier, ArticleVm ingredient, OrderItemEnum orderItemType, OrderMvvmMenuTypeStateEnum orderSource, long addedAt, int? fromCategory, int? fromCategoryItem, int? levelId, int? composedArticleId, int? composedArticleSelectedItemId, RitemTypeEnum? ritemType, OrderMvvmMenuStateEnum calledFromState, bool isStandaloneArticle)
        {
            VM_Id = vmId;
            VM_AbsoluteParentId = absoluteParentId;
            VM_ParentId = parentId;
            OrderSource = orderSource;
            VM_FromCategory = fromCategory;
            VM_FromCategoryItem = fromCategoryItem;
            VM_LevelId = levelId;
            VM_ComposedArticleId = composedArticleId;
            VM_ComposedArticleSelectedItemId = composedArticleSelectedItemId;

            // An article wins over an ingredient when both are given; with neither, Ritem stays
            // null.
            var rowArticle = article ?? ingredient;
            if (rowArticle != null)
            {
                // Quantity starts at 1. For example, a null ritemType with orderItemType
                // ParentComposedArticle (1) gives RitemTypeEnum.Article.
                Ritem = new Order_RitemVm(vmId, absoluteParentId, parentId, rowArticle, 1M, orderSource == OrderMvvmMenuTypeStateEnum.StandardMenu, addedAt, ritemType ?? (RitemTypeEnum)(int)orderItemType, calledFromState);
            }

            // This check is independent of the row check, so one choice can carry both a row and a
            // modifier.
            if (modifier != null)
            {
                // The modifier's parent id is not nullable, so a missing parent becomes
                // Guid.Empty.
                RitemModifier = new Order_RitemModifierVm()
                {
                    VM_Id = vmId,
                    VM_ParentId = parentId ?? Guid.Empty,
                    VM_AbsoluteParentId = absoluteParentId,
                    Name = modifier.Name,
                    Count = modifier.Count,
                    IsCountable = modifier.IsCountable,
                    IsDividable = modifier.IsDividable,
                    AddedAt = addedAt
                };
            }
        }

        /// <summary>
        /// The Ritem and RitemModifier are copied again, so the copy shares neither object with the
        /// original.
        /// </summary>
        internal Order_ItemSelectedVm DeepCopy()
        {
            var copy = (Order_ItemSelectedVm)MemberwiseClone();
            copy.Ritem = Ritem?.DeepCopy();
            copy.RitemModifier = RitemModifier?.Copy();
            return copy;
        }
    }
}
