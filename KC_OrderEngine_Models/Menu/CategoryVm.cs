/*
 * A menu category holding its own subcategories and its item entries, forming a tree.
 */
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Menu
{
    public class CategoryVm
    {
        public int Id { get; set; }
        public List<CategoryVm> ChildCategoryList { get; set; }
        public List<CategoryItemVm> ChildItemList { get; set; }
    }
}
