// Stand-in for the brand's API server: the brand's three menus, the ones orders are built from.
using KC_OrderEngine_Models.Menu;

namespace BackendServer
{
    public partial class ApiServer
    {
        private void AddMenuRoutes()
        {
            Add("GET", "restaurant/restaurantmenu", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.Menus.Standard)));
            Add("GET", "restaurant/lastmenuupdate", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.Menus.Standard.LastMenuUpdateTime)));
            Add("GET", "restaurant/restaurantpromotion", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.Menus.Promotion)));
            Add("GET", "restaurant/restaurantgiftcardmenu", TokenRule.Optional, KnownStore(call => Reply.Json(Seed.Menus.Giftcard)));
        }
    }

    public partial class SeedData
    {
        public MenuSeed Menus { get; set; }
    }

    public class MenuSeed
    {
        public StandardMenuVm Standard { get; set; }

        public PromotionMenuVm Promotion { get; set; }

        public GiftcardMenuVm Giftcard { get; set; }
    }
}
