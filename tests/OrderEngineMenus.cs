/*
 * Builds in memory the three menus the order engine starts from (standard, promotion and giftcard)
 * and publishes as constants the ids that tests pass in their requests. Requests name category
 * items, levels and selectable items by these ids. The articles under them carry their own ids
 * from 1000 up, which the tests never pass.
 */
using System;
using System.Collections.Generic;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Enum;

namespace Tests
{
    /// <summary>
    /// A small menu of each kind for driving the order engine: category 10 holds two simple
    /// articles (Cola, Water) and a composed Burger whose one composed article has a product level
    /// (Fries, exactly one), a modifier level (Extra cheese) and an ingredient level (Lettuce),
    /// then a second composed article with a sauce level (Mayo).
    /// </summary>
    public static class OrderEngineMenus
    {
        /// <summary>
        /// Category item ids; LunchDeal is the id of the single promotion item.
        /// </summary>
        public const int Category = 10, Cola = 100, Water = 101, Burger = 102, LunchDeal = 500;
        public const int BurgerParts = 1, ProductLevel = 11, ModifierLevel = 12, IngredientLevel = 13;
        public const int BurgerSauces = 2, SauceLevel = 14;
        /// <summary>
        /// Ids of the selectable items inside the levels, passed as the chosen item to
        /// SelectLevelItem.
        /// </summary>
        public const int FriesChoice = 111, ExtraCheeseChoice = 121, LettuceChoice = 131, MayoChoice = 141;
        /// <summary>
        /// Giftcard definitions are keyed by a string, and the engine tests expect this id to be
        /// the name shown on the card's basket row.
        /// </summary>
        public const string GiftCard = "GC50";

        public static StandardMenuVm Standard()
        {
            // The Burger itself costs 20; the engine tests expect a burger with Fries to total 26,
            // so the Fries add 6 and the other choices add nothing.
            var burger = Article(1002, "Burger", 20M);
            burger.ComposedArticleList = new List<ComposedArticleVm>
            {
                new ComposedArticleVm
                {
                    // Each level gets minimum and maximum item counts: exactly one on the product
                    // level, up to two on the modifier level, a maximum of zero on the ingredient
                    // level and up to one on the sauce level. Accepting without Fries is refused
                    // for level 11.
                    Id = BurgerParts,
                    LevelList = new List<LevelVm>
                    {
                        Level(ProductLevel, LevelTypeEnum.Product, 10, 1, 1, new SelectableItemVm { Id = FriesChoice, OptionalArticle = Article(1003, "Fries", 6M) }),
                        Level(ModifierLevel, LevelTypeEnum.OtcondimentModifier, 20, 0, 2, new SelectableItemVm { Id = ExtraCheeseChoice, OptionalModifier = new ModifierVm { Name = "Extra cheese", Count = 1M, IsCountable = true } }),
                        Level(IngredientLevel, LevelTypeEnum.Ingredient, 30, 0, 0, new SelectableItemVm { Id = LettuceChoice, OptionalIngredient = Article(1004, "Lettuce", 0.5M) })
                    }
                },
                new ComposedArticleVm
                {
                    Id = BurgerSauces,
                    LevelList = new List<LevelVm> { Level(SauceLevel, LevelTypeEnum.OtcondimentModifier, 10, 0, 1, new SelectableItemVm { Id = MayoChoice, OptionalModifier = new ModifierVm { Name = "Mayo", Count = 1M, IsCountable = true } }) }
                }
            };

            var cola = Article(1000, "Cola", 5M);
            // A Cola row split off in the engine tests is expected to carry this limit as
            // VM_Opt_MaxQuantity 10.
            cola.Opt_MaxQuantity = 10M;

            return new StandardMenuVm
            {
                RootCategory = new CategoryVm
                {
                    ChildCategoryList = new List<CategoryVm>
                    {
                        new CategoryVm
                        {
                            Id = Category,
                            ChildItemList = new List<CategoryItemVm>
                            {
                                new CategoryItemVm { Id = Cola, Article = cola },
                                new CategoryItemVm { Id = Water, Article = Article(1001, "Water", 3M) },
                                new CategoryItemVm { Id = Burger, Article = burger }
                            }
                        }
                    }
                }
            };
        }

        public static PromotionMenuVm Promotion()
        {
            return new PromotionMenuVm { PromotionList = new List<CategoryItemVm> { new CategoryItemVm { Id = LunchDeal, Article = Article(2000, "Lunch deal", 15M) } } };
        }

        public static GiftcardMenuVm Giftcard()
        {
            // LoadedMoney 50 is what the giftcard row adds to the total: 15 for the lunch deal
            // plus 50 gives the 65 the engine tests expect.
            return new GiftcardMenuVm { GiftcardDefinitionList = new List<GiftcardItemVm> { new GiftcardItemVm { Id = GiftCard, LoadedMoney = 50M } } };
        }

        private static ArticleVm Article(int id, string name, decimal brutto)
        {
            // Netto is brutto divided by 1.23 and rounded to two decimals, and the tax amount is
            // the remainder, so netto plus tax equals brutto. For Cola at 5: 5 / 1.23 = 4.065…,
            // rounded to 4.07, leaving 0.93 tax.
            return new ArticleVm { Id = id, Name = name, OneBrutto = brutto, OneNetto = Math.Round(brutto / 1.23M, 2), OneTaxrate = 23M, OneTaxamount = brutto - Math.Round(brutto / 1.23M, 2), OneMeasure = 1M, MeasureType = "pcs" };
        }

        private static LevelVm Level(int id, LevelTypeEnum type, int displayWeight, int minItems, int maxItems, SelectableItemVm item)
        {
            // Each level gets exactly one selectable item.
            return new LevelVm { Id = id, Type = type, DisplayWeight = displayWeight, MinItems = minItems, MaxItems = maxItems, SelectableItemList = new List<SelectableItemVm> { item } };
        }
    }
}
