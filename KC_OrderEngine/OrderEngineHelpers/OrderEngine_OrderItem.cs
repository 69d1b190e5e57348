/*
 * Applies deserialized order requests to an Order_Mvvm: choosing an item from the standard,
 * promotion or giftcard menu, selecting and deselecting options on the levels of a composed
 * article, and accepting, cancelling or re-editing that composition. Giftcards and articles
 * without composed articles go straight into the first receipt of the basket. Composed articles
 * are first collected as rows in TemporaryChosenItems while CurrentNavigationPath points at the
 * open composition. VerifyAndAcceptCurrentParentItemOptions checks level limits, moves the rows
 * into the first receipt, merging or scaling quantities, and stores a history snapshot;
 * EditCurrentParentItemOptions reverses this by restoring that snapshot and removing the rows from
 * the basket. TemporaryChosenItems and the navigation fields are the shared state, so a choose
 * call must open a composition before select, deselect, accept or cancel can work on it.
 */
using KC_OrderEngine.Helpers;
using KC_OrderEngine_Models;
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// Holds no state of its own. Every method takes the order view model, changes it in place and
    /// hands back the same instance, so callers may ignore the return value or reassign it.
    /// </summary>
    public class OrderEngine_OrderItem
    {

        /// <summary>
        /// Checks the request against the current navigation: the request's CategoryId must equal
        /// the category currently selected in the standard menu. It then resolves the category item
        /// and passes the category id along, so every row created for this item remembers where it
        /// came from.
        /// </summary>
        internal Order_Mvvm OrderItemFromCategory(Order_Mvvm existingOrderMvvm , SingleRequest orderRequest)
        {
            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = getCurrentActionForStandardMenu(existingOrderMvvm, orderRequest);

            //Jaki jest obecna kategoria?
            var currentCategory = getCurrentCategory(existingOrderMvvm, currentAction);

            //Jaki jest aktualny wybór w Menu ?
            var currentCategoryItem = getCurrentCategoryItemForStandardMenu(currentCategory, currentAction.CategoryItemId);

            //
            // Zaczytuję kolejne dania do wybrania w Menu typu STANDARD
            // Wrzucam wybrane konkretne dania do listy tymczasowej... Jeżeli nie ma wszystkich dań do wybrania iod razu, idę dalej, nie dodaję danej pozycji go basket'a
            //
            existingOrderMvvm = handleOrderItemFromExistingOrderMvvm(existingOrderMvvm, currentAction.UniqueId,currentAction.ExcludedIngredientList, orderRequest,currentCategory.Id,currentCategoryItem, OrderMvvmMenuTypeStateEnum.StandardMenu);
                                            

            return existingOrderMvvm;

        }

        /// <summary>
        /// Promotions have no category, so null is passed as the category id and every row built
        /// from them carries a null VM_FromCategory;
        /// checkConsistencyOfNavigationOfPromotionSelectCurrentLevelFunction later relies on that
        /// null.
        /// </summary>
        internal Order_Mvvm OrderItemFromPromotion(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = getCurrentActionForPromotionMenu(existingOrderMvvm, orderRequest);
            
            //Jaki jest aktualny wybór w Menu ?
            var currentCategoryItem = getCurrentCategoryItemForPromotion(existingOrderMvvm, currentAction.PromotionId);

            //
            // Zaczytuję kolejne dania do wybrania w Menu typu PROMOTIONS
            // Wrzucam wybrane konkretne dania do listy tymczasowej... Jeżeli nie ma wszystkich dań do wybrania iod razu, idę dalej, nie dodaję danej pozycji go basket'a
            //
            existingOrderMvvm = handleOrderItemFromExistingOrderMvvm(existingOrderMvvm, currentAction.UniqueId, currentAction.ExcludedIngredientList, orderRequest, null, currentCategoryItem, OrderMvvmMenuTypeStateEnum.PromotionMenu);

            return existingOrderMvvm;
        }

        /// <summary>
        /// Giftcards skip the temporary list and consolidation. Each call appends a separate row
        /// with quantity 1, so choosing the same giftcard twice gives two rows rather than one row
        /// with quantity 2.
        /// </summary>
        internal Order_Mvvm OrderItemFromGiftcardMenu(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = getCurrentActionForGiftcardMenu(existingOrderMvvm, orderRequest);

            //Jaki jest aktualny wybór w Menu ?
            var currentGiftcardItem = getCurrentGiftcardItem(existingOrderMvvm, currentAction.GiftcardId);

            // Only the first receipt of the basket is used. A null basket was already rejected by
            // getCurrentActionForGiftcardMenu, so this check covers a basket that exists but is
            // empty.
            var receipt = existingOrderMvvm.CurrentOrder.OrderBasket.FirstOrDefault();
            if (receipt == null)
            {
                throw new Exception("Receipt is not initialized!");
            }

            // A receipt may arrive with a null RitemList; it is created on first use so the Add
            // below works.
            if (receipt.RitemList == null)
                receipt.RitemList = new List<Order_RitemVm>();

            //Dodaję bezpośrednio do koszyka: GC nie mozna doklejac modyfikatorów.
            receipt.RitemList.Add(new Order_RitemVm(currentAction.UniqueId, currentAction.UniqueId, null, currentGiftcardItem, 1, false, orderRequest.RequestTime, (int) determineGiftcardType(currentGiftcardItem), existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState, null));

            return existingOrderMvvm;
        }

        /// <summary>
        /// Any non-zero LoadedMoney, including a negative one, marks the card as funded. For
        /// example, 50 gives FundedGiftcard, while 0 or null gives Giftcard.
        /// </summary>
        private RitemTypeEnum determineGiftcardType(GiftcardItemVm currentGiftcardItem)
        {
            if(currentGiftcardItem.LoadedMoney != null && currentGiftcardItem.LoadedMoney.Value != 0)
                return RitemTypeEnum.FundedGiftcard;

            return RitemTypeEnum.Giftcard;
        }

        /// <summary>
        /// Refuses the lookup unless the navigation is in the giftcard menu. The id is compared
        /// with string Equals, which is ordinal and case-sensitive, so "GC1" does not match "gc1".
        /// </summary>
        private GiftcardItemVm getCurrentGiftcardItem(Order_Mvvm orderMvvm,string giftcardId)
        {

            if (orderMvvm.CurrentNavigationPath == null || orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState != OrderMvvmMenuTypeStateEnum.GiftcardMenu)
            {
                throw new Exception("Wrong navigation path!");
            }

            if (orderMvvm.GiftcardMenuVm == null || orderMvvm.GiftcardMenuVm.GiftcardDefinitionList == null)
            {
                throw new Exception("Giftcard menu does not exists!");
            }

            var giftcard = orderMvvm.GiftcardMenuVm.GiftcardDefinitionList.FirstOrDefault(x => x.Id.Equals(giftcardId));

            if (giftcard == null)
            {
                throw new Exception("Cannot find Giftcard item!");
            }

            return giftcard;
        }

        /// <summary>
        /// The branch is chosen by the parent row's OrderSource, not by the navigation's menu type.
        /// The category item comes from the navigation path, while the parent, level and selectable
        /// item come from the request.
        /// </summary>
        internal Order_Mvvm SelectCurrentLevelItem(Order_Mvvm orderMvvm,SingleRequest orderRequest)
        {
            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = getCurrentactionForSelectCurrentLevelItem(orderMvvm, orderRequest);

            //Jaki jest obecny parent item czyli wejściowy article z category jaki sobie chcemy pobrać?
            var currentParentItem = getCurrentParentItem(orderMvvm, currentAction);

            //W zależności od obecnego trybu i źródła Menu
            switch(currentParentItem.OrderSource)
            {
                // For the standard menu, the category is taken from the navigation and must
                // contain child items before the item is searched.
                case OrderMvvmMenuTypeStateEnum.StandardMenu:
                    {
                        //znajdź obecną kategorię po nazwie
                        var currentCategory = getCurrentCategoryForSelectCurrentLevelFunction(currentParentItem, orderMvvm);

                        // MenuNav_CurrentSelectedCategoryItem has just been checked for null
                        // inside getCurrentCategoryForSelectCurrentLevelFunction, so reading Value
                        // here follows that check.
                        var currentCategoryItem = getCurrentCategoryItemForStandardMenu(currentCategory, orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem.Value);

                        orderMvvm = handleSelectCurrentLevelItem(orderMvvm, currentParentItem, orderRequest, currentCategoryItem, currentAction, OrderMvvmMenuTypeStateEnum.StandardMenu,currentCategory.Id);
                        break;
                    }
                // For promotions, the navigation must have no category selected and must still
                // point at a composed article and a level.
                case OrderMvvmMenuTypeStateEnum.PromotionMenu:
                    {
                        checkConsistencyOfNavigationOfPromotionSelectCurrentLevelFunction(orderMvvm, currentParentItem);

                        // getCurrentCategoryItemForPromotion also demands that the navigation menu
                        // type is PromotionMenu, so a parent that came from a promotion cannot be
                        // extended while browsing the standard menu.
                        var currentCategoryItem = getCurrentCategoryItemForPromotion(orderMvvm, orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem.Value);

                        orderMvvm = handleSelectCurrentLevelItem(orderMvvm, currentParentItem, orderRequest, currentCategoryItem, currentAction, OrderMvvmMenuTypeStateEnum.PromotionMenu, null);
                        break;
                    }
                // Parents from any other source, such as the giftcard menu, cannot receive level
                // items.
                default:
                    {
                        throw new Exception("Unknown order source!");
                    }

            }
            return orderMvvm;
        }

        /// <summary>
        /// The row to deselect must match the request id and also lie in the composed article,
        /// level and category item the navigation currently shows. This stops a request from
        /// removing a row on a level that is not on screen.
        /// </summary>
        internal Order_Mvvm DeselectCurrentLevelItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = JsonConvert.DeserializeObject<Action_DeselectCurrentLevelItem>(orderRequest.RequestBody);

            // Guid.Empty marks an id that was missing from the request body, so it is rejected
            // before any lookup.
            if (currentAction.ItemToDeselectId.Equals(Guid.Empty))
            {
                throw new Exception("Current item to deselect is lack of its id!");
            }

            if (orderMvvm.CurrentNavigationPath == null || orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle == null || orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel == null)
            {
                throw new Exception("Wrong navigation path!");
            }

            // The comparisons use nullable equality: a row matches only when each of its VM_
            // fields equals the navigation value, and a null on both sides counts as equal.
            var currentItemToDeselect = orderMvvm.TemporaryChosenItems.FirstOrDefault(x => x.VM_ComposedArticleId == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle
                && x.VM_LevelId == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel && x.VM_FromCategoryItem == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem 
                && x.VM_Id.Equals(currentAction.ItemToDeselectId));

            if(currentItemToDeselect == null)
            {
                throw new Exception("Current item to deselect is not visible in current navigation context!");
            }


            //Jeżeli element do usunięcia to brak sałaty (8/RitemTypeEnum.OmittedIngredient) to przekonwertuj go na zwykly dodatek (6/RitemTypeEnum.OptionalIngredientAddition). W przeciwnym razie go usuń !
            if(currentItemToDeselect.Ritem != null && (currentItemToDeselect.Ritem.Type == RitemTypeEnum.OptionalIngredientAddition || currentItemToDeselect.Ritem.Type == RitemTypeEnum.OmittedOptIngredient))
            {
                // Optional additions and omitted ingredients are toggled in place rather than removed, so an auto-added
                // ingredient row always stays in TemporaryChosenItems and is only flipped between
                // omitted and added. Only rows of other types leave the list on deselect.
                if(currentItemToDeselect.Ritem.Type == RitemTypeEnum.OptionalIngredientAddition)
                {
                    currentItemToDeselect.Ritem.Type = RitemTypeEnum.OmittedOptIngredient;
                }
                else if(currentItemToDeselect.Ritem.Type == RitemTypeEnum.OmittedOptIngredient)
                {
                    currentItemToDeselect.Ritem.Type = RitemTypeEnum.OptionalIngredientAddition;
                }
            }
            else
            {
                // Only this row leaves the list. Rows that name it as their VM_ParentId stay in
                // TemporaryChosenItems.
                orderMvvm.TemporaryChosenItems.Remove(currentItemToDeselect);
            }

            return orderMvvm;
        }

        /// <summary>
        /// Turns the open composition into basket rows. It validates Min/Max item counts per level,
        /// attaches modifiers to their parent rows, then either raises the quantity of an equal row
        /// already in the first receipt or appends the new rows, scaled where needed. Finally it
        /// stores a history snapshot and resets the navigation to Browse.
        /// </summary>
        internal Order_Mvvm VerifyAndAcceptCurrentParentItemOptions(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            List<string> composedArticleVerificationErrors = new List<string>();

            // Accepting with no open composition is an error rather than a silent no-op.
            if (orderMvvm.TemporaryChosenItems == null || !orderMvvm.TemporaryChosenItems.Any())
            {
                throw new Exception("There's no items to verify and accept!");
            }

            //Jeżeli Unikalne Id rodzica lączone ze wskazanymi opcjami zostało uzupełnione wcześniej, to wyjdź z wyjątkiem
            if (orderMvvm.TemporaryChosenItemsHistory != null && orderMvvm.TemporaryChosenItemsHistory.Any((x) => x.AbsoluteParentId.Equals(orderMvvm.TemporaryChosenItems.FirstOrDefault((y) => y.VM_ParentId == null).VM_AbsoluteParentId)))
            {
                throw new Exception("There's already existing unique ID for items like this in history!");
            }

            //
            // sprawdzenie czy ilość wybranych elementów w poszczególnych grupach, nie przekracza deklarowanej w MaxItems !
            // Podczas sprawdzania, sprawdzin się też jak duża ilość ich jest wybrana
            //
            ArticleVm currentSelectedArticle;

            // The article whose levels are checked is looked up again from the menu, using the
            // menu type and selections stored in the navigation.
            switch (orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState)
            {
                case OrderMvvmMenuTypeStateEnum.PromotionMenu:
                    currentSelectedArticle = orderMvvm.PromotionMenuVm.PromotionList.FirstOrDefault((x) => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem).Article;
                    break;
                case OrderMvvmMenuTypeStateEnum.StandardMenu:
                    if(orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory == null)
                    {
                        throw new Exception("Navigation path is corrupted (no category visible)!");
                    }
                    // In the standard menu the article is reached through the selected category
                    // and then the selected category item; the promotion branch looks it up
                    // directly by category item id.
                    currentSelectedArticle = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.FirstOrDefault((x) => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory).ChildItemList.FirstOrDefault((x) => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem).Article;
                    break;
                default:
                    throw new ArgumentException("WRONG MENU TYPE");
            }

            // An empty Article on the menu entry stops acceptance before any counting.
            if(currentSelectedArticle == null)
            {
                throw new Exception("Problem while veryfing current Selected Item, no Article chooser from found!");
            }

            //Jeżeli Liczba wybranych elementów w danym levelu jest > niż tego co przewiduje MaxItems<int> na danym levelu to walnij wyjątkiem, albo < od MinItems<int>
            if (currentSelectedArticle.ComposedArticleList != null)
            {
                // Walks every composed article and level of the article. Rows are counted by
                // VM_LevelId alone, across the whole temporary list. Only Product levels add
                // errors; Ingredient and modifier levels are counted but never reported.
                foreach (var currentComposedArticle in currentSelectedArticle.ComposedArticleList)
                {
                    if (currentComposedArticle.LevelList != null)
                    {
                        foreach (var currentLevel in currentComposedArticle.LevelList)
                        {
                            // Example: for a Product level with MinItems 1 and MaxItems 2,
                            // choosing 3 rows adds the "more items" error, choosing 0 adds the
                            // "less items" error, and choosing 1 or 2 adds nothing.
                            if (orderMvvm.TemporaryChosenItems.Where((x) => x.VM_LevelId == currentLevel.Id).Count() > currentLevel.MaxItems)
                            {
                                if (currentLevel.Type == LevelTypeEnum.Product)
                                {
                                    composedArticleVerificationErrors.Add($"Current level contains more items chosen than expected! Level Id: {currentLevel.Id}, Composed Article Id {currentComposedArticle.Id}, Selected article Id {currentSelectedArticle.Id} ({currentSelectedArticle.Name})");
                                }
                            }

                            if (orderMvvm.TemporaryChosenItems.Where((x) => x.VM_LevelId == currentLevel.Id).Count() < currentLevel.MinItems)
                            {
                                if (currentLevel.Type == LevelTypeEnum.Product)
                                {
                                    composedArticleVerificationErrors.Add($"Current level contains less items chosen than expected! Level Id: {currentLevel.Id}, Composed Article Id {currentComposedArticle.Id}, Selected article Id {currentSelectedArticle.Id} ({currentSelectedArticle.Name})");
                                }
                            }

                        }
                    }
                }
            }

            // All level errors are joined with CRLF into one exception. Nothing in the order or
            // the history has been changed up to this point.
            if (composedArticleVerificationErrors.Any())
            {
                throw new Exception(String.Join("\r\n",composedArticleVerificationErrors));
            }

            //Jeżeli elementy są gotowe do zapisania to dodaj je do wybranych, o ile się nie pojawiają już tam unikalna wartość AbsoluteParentId
            if (orderMvvm.TemporaryChosenItemsHistory == null)
            {
                // History is created lazily on the first accept.
                orderMvvm.TemporaryChosenItemsHistory = new List<Order_ItemSelectedHistoryVm>();
            }

            // The snapshot for history is taken before the multipliers below change any
            // quantities; it holds copies, so later basket changes leave it as accepted.
            var elementsChosenToSaveToHistory = new Order_ItemSelectedHistoryVm(orderMvvm.TemporaryChosenItems, orderMvvm.CurrentNavigationPath);

            //
            // Dodaj elementy do rachunku (tylko RitemVm)
            //
            //Stary kod: Z jakiegoś nievnajomego powodu wszystkie pozycje są pakowanę w pierwszy Z LISTY receipt !
            var receipt = orderMvvm.CurrentOrder.OrderBasket[0];

            // Same lazy creation of the receipt's row list as in the other add paths.
            if (receipt.RitemList == null)
                receipt.RitemList = new List<Order_RitemVm>();

            // A value of 1 means "leave quantities as they are"; any other value later scales
            // every row of the composition.
            var quantityMultiplierForConsolidatedItem = 1M;

            var candidateParentRitemToConsolidateWith = orderMvvm.TemporaryChosenItems.FirstOrDefault(x => x.VM_ParentId == null);
            if (candidateParentRitemToConsolidateWith != null)
            {
                // The multiplier comes from the root row's VM_Opt_MinQuantity. A minimum of 2
                // gives a multiplier of 2, while a null or 0 minimum gives 1.
                quantityMultiplierForConsolidatedItem = getQuantityMultiplierForNewlyAddedParentItem(candidateParentRitemToConsolidateWith.Ritem.VM_Opt_MinQuantity);
            }

            // Only temporary rows that carry an Ritem become basket rows; rows that carry only a
            // modifier are attached to those rows in the next loop.
            var ritemList = new List<Order_RitemVm>();
            foreach (var orderItem in orderMvvm.TemporaryChosenItems.Where(x => x.Ritem != null))
            {
                // TotalMeasure is recomputed from the current quantity. For example, TotalQuantity
                // 2 with OneMeasure 0.5 gives TotalMeasure 1.
                orderItem.Ritem.TotalMeasure = orderItem.Ritem.TotalQuantity * orderItem.Ritem.OneMeasure;
                ritemList.Add(orderItem.Ritem);
            }

            // Each modifier goes into the ModifierList of the basket row whose VM_Id equals the
            // modifier row's VM_ParentId. Only rows gathered in ritemList can serve as parents.
            foreach (var currentRmodifierToAddToBasket in orderMvvm.TemporaryChosenItems.Where(x => x.RitemModifier != null))
            {
                var candidateParentRitemModifierToConsolidateWith = ritemList.FirstOrDefault(x => x.VM_Id == currentRmodifierToAddToBasket.VM_ParentId);

                if(candidateParentRitemModifierToConsolidateWith == null)
                {
                    // The loop records the error and continues, so every modifier with no parent
                    // is listed in the single exception thrown after the loop.
                    composedArticleVerificationErrors.Add($"Could not add current modifier to parent article, because it cannot be found! Rmodifier to add: {currentRmodifierToAddToBasket.VM_Id} ({currentRmodifierToAddToBasket.RitemModifier.Name}), Id to look for {currentRmodifierToAddToBasket.VM_ParentId}");
                    continue;
                }

                // A parent row may have no modifier list yet; it is created before the first
                // modifier is added.
                if (candidateParentRitemModifierToConsolidateWith.ModifierList == null)
                {
                    candidateParentRitemModifierToConsolidateWith.ModifierList = new List<Order_RitemModifierVm>();
                }
                candidateParentRitemModifierToConsolidateWith.ModifierList.Add(currentRmodifierToAddToBasket.RitemModifier);
            }

            // A modifier whose parent row is no longer chosen refuses the accept, as a level error does.
            if (composedArticleVerificationErrors.Any())
            {
                throw new Exception(String.Join("\r\n",composedArticleVerificationErrors));
            }

            //Pobierz rodzica do najbliższego kroku konsolidacji
            var currentParentRitemToAdd = ritemList.FirstOrDefault(x => x.VM_IdParent == null);

            //uwtórz Hash dla rodzica i dla jego pochodnych. tylko i wyłącznie na podstawie wartości istotnych z biznesowego punktu widzenia... tj. NIE CENA!!!
            var currentRitemHashToAdd = OrderEngine_RitemHelper.GetRitemHash(currentParentRitemToAdd, ritemList.Where(x => x.VM_IdParent != null && x.VM_AbsoluteParentId.Equals(currentParentRitemToAdd.VM_AbsoluteParentId)).ToList());

            // The hash is built from the root row and the rows that share its absolute parent id.
            // A match means the receipt already holds an equal composition.
            var ritemCandidateToConsolidateWith = OrderEngine_RitemHelper.FindCandidateToConsolidateWith(receipt.RitemList, currentRitemHashToAdd);

            // When a match exists, the matching group, meaning the rows whose VM_AbsoluteParentId
            // equals the candidate's VM_Id, is raised by the new root's TotalQuantity. The new
            // rows are not appended, and in this branch the snapshot is not written to history
            // either.
            if (ritemCandidateToConsolidateWith != null)
            {
                //Wywołaj funkcję inklementującą ilość; sprawdza czy nie ma takich samych cech
                OrderEngine_RitemHelper.IncrementItemByValue(receipt.RitemList, receipt.RitemList.Where(x => x.VM_AbsoluteParentId.Equals(ritemCandidateToConsolidateWith.VM_Id)).ToList(), currentParentRitemToAdd.TotalQuantity, true);
            }
            else
            {
                //poprzq każdy wybrany item sprawdź czy usuwamy jakiegoś rodzica, czy coś podobnego czy nie
                if(quantityMultiplierForConsolidatedItem != 1M || 
                    (orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit != null))
                {
                    // While editing, the quantity the parent had when EditCurrentParentItemOptions
                    // removed it replaces the MinQuantity multiplier. Example: a parent removed at
                    // TotalQuantity 3 makes every row of the re-accepted composition ×3.
                    if (orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit != null)
                    {
                        quantityMultiplierForConsolidatedItem = orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit.Value;
                    }

                    // Every row of the composition, children included, is scaled by the same
                    // factor, and its TotalMeasure is recomputed from the new quantity.
                    foreach (var recreatedRitemToAdd in ritemList)
                    {
                        recreatedRitemToAdd.TotalQuantity = recreatedRitemToAdd.TotalQuantity * quantityMultiplierForConsolidatedItem;
                        recreatedRitemToAdd.TotalMeasure = recreatedRitemToAdd.TotalQuantity * recreatedRitemToAdd.OneMeasure;

                        if (recreatedRitemToAdd.DiscountList != null && recreatedRitemToAdd.DiscountList.Any())
                        {
                            // Only discounts with a positive Value are scaled. For example, a
                            // discount of 1.50 with multiplier 2 becomes 3.00; zero and negative
                            // values stay as they are.
                            foreach (var discount in recreatedRitemToAdd.DiscountList.Where(x => x.Value > 0))
                            {
                                discount.Value = discount.Value * quantityMultiplierForConsolidatedItem;
                            }
                        }
                    }
                }

                //Dodaj do existującej listy
                receipt.RitemList.AddRange(ritemList);

                //Dodaj do historii wybór
                orderMvvm.TemporaryChosenItemsHistory.Add(elementsChosenToSaveToHistory);
            }

            //
            // Czyszczę wybór danego dania - jak i modyfikator
            //
            orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit = null;
            // This resets the same fields as CancelCurrentParentItemOptions, and
            // Temp_PrimaryParentQuantityAtLevelEdit is cleared so the next new item is not scaled
            // by an earlier edit. The selected category and the menu type are kept, so browsing
            // continues where it was.
            orderMvvm.TemporaryChosenItems = new List<Order_ItemSelectedVm>();
            orderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.Browse;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = null;
            

            return orderMvvm;
        }

        /// <summary>
        /// Maps a null or zero minimum quantity to 1 and returns any other value unchanged. For
        /// example, null gives 1, 0 gives 1, and 0.5 gives 0.5.
        /// </summary>
        private decimal getQuantityMultiplierForNewlyAddedParentItem(decimal? vM_Opt_MinQuantity)
        {
            var currentQuantityMultiplier = vM_Opt_MinQuantity != null ? vM_Opt_MinQuantity.Value : 1M;

            if (currentQuantityMultiplier == 0M)
            {
                return 1M;
            }

            return currentQuantityMultiplier;
        }

        /// <summary>
        /// Drops the open composition and resets the navigation to Browse. The basket and the
        /// history are not touched.
        /// </summary>
        internal Order_Mvvm CancelCurrentParentItemOptions(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            //Akcja typu cancel, czyli podobnie jak po dodaniu - wyzeruj tymczasowy stan navigation i wyczyść listę tymczasową
            orderMvvm.TemporaryChosenItems = new List<Order_ItemSelectedVm>();
            orderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.Browse;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = null;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = null;
            orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit = null;

            return orderMvvm;
        }

        /// <summary>
        /// Reopens an accepted composition for editing. It finds the history snapshot for
        /// Basket_CurrentSelectedItem and collects the matching rows from every receipt. It points
        /// the navigation at the first composed article and its lowest-weight level, copies the
        /// snapshot into TemporaryChosenItems, and removes both the snapshot and the basket rows.
        /// </summary>
        internal Order_Mvvm EditCurrentParentItemOptions(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            //Załóżmy że mamy już gotowe dane, zatem gotowe elementy dodatkowe. Należy zeprzeć ich wybór na elementy w Menu.
            if (orderMvvm.TemporaryChosenItems != null && orderMvvm.TemporaryChosenItems.Any())
            {
                // An unfinished composition must be accepted or cancelled first; otherwise its
                // rows would be overwritten.
                throw new Exception("There's already something in current edit mode!");
            }

            //Jako że nie ma w tej chiwli konieczności numerowania pozycji w rachunku, to bierzemy pod uwagę to co mamy pod dupą w obecnej nawigacji
            if(orderMvvm.CurrentNavigationPath == null || orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem == null)
            {
                throw new Exception("There's no item in basket selected to edit!");
            }

            //Znajdź w tymczasowej historii źródło do zaczytania i pracy nad poszczególnymi elementami !
            var temporaryOrderFromHistory = orderMvvm.TemporaryChosenItemsHistory.FirstOrDefault((x) => x.AbsoluteParentId.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem));

            // Only compositions accepted through the snapshot path have a history entry; a row
            // merged into an existing group or added directly has none under its own id.
            if(temporaryOrderFromHistory == null)
            {
                throw new Exception("Current parent item to edit does not have any options!");
            }

            var itemsToRemovePendingAtAnotherOrder = new List<PendingRemove_Order_RitemVm>();
            // Every receipt is scanned, not only the first. The receipt index is stored with the
            // found rows so each row is later removed from the list it came from.
            for (int i = 0; i < orderMvvm.CurrentOrder.OrderBasket.Count; i++)
            {
                //Znajdź wszystkie elementy potomnych opcji i zaplanuj je do dalszego usunięcia
                var savedItemsWithOptionsToEdit = (orderMvvm.CurrentOrder.OrderBasket[i].RitemList ?? new List<Order_RitemVm>()).Where((x) => x.VM_AbsoluteParentId.Equals(orderMvvm.CurrentNavigationPath.Basket_CurrentSelectedItem)).ToList();

                // The rows are only gathered here. Removal happens after the menu lookups below,
                // so a failing lookup leaves the basket and the history unchanged.
                if (savedItemsWithOptionsToEdit.Any())
                {
                    itemsToRemovePendingAtAnotherOrder.Add(new PendingRemove_Order_RitemVm(savedItemsWithOptionsToEdit, i));
                }
            }

            // A history entry whose rows are no longer in any receipt cannot be edited.
            if (!itemsToRemovePendingAtAnotherOrder.Any())
            {
                throw new Exception("There's no such an item in basket!");
            }

            // The branch uses the menu type stored in the snapshot, not the current navigation, so
            // an item can be edited from whichever menu is on screen.
            switch(temporaryOrderFromHistory.MenuNav_CurrentNavigationMenuType)
            {
                case OrderMvvmMenuTypeStateEnum.StandardMenu:
                    {
                        // Any exception in the lookup, such as a null category or an empty list
                        // passed to First, is replaced by one generic message, and the original
                        // exception is discarded.
                        try
                        {
                            //Gdy chodzi o Standardowe Menu, to jest to jeszcze w miare proste !
                            var currentCategory = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.FirstOrDefault((x) => x.Id == temporaryOrderFromHistory.MenuNav_CurrentSelectedCategory);
                            var currentCategoryItem = currentCategory.ChildItemList.FirstOrDefault((x) => x.Id == temporaryOrderFromHistory.MenuNav_CurrentSelectedCategoryItem);
                            var currentComposedArticleGroup = currentCategoryItem.Article.ComposedArticleList.First();
                            // The starting level is the one with the lowest DisplayWeight, the
                            // same rule used when a composition is first opened. OrderBy is
                            // stable, so equal weights keep their list order.
                            var currentLevel = currentComposedArticleGroup.LevelList.OrderBy((x) => x.DisplayWeight).First();

                            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = currentComposedArticleGroup.Id;
                            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = currentLevel.Id;
                        }
                        catch
                        {
                            throw new Exception("Problem with navigation to current category/condiment/level in Menu Standard!");
                        }
                        break;
                    }
                case OrderMvvmMenuTypeStateEnum.PromotionMenu:
                    {
                        try
                        {
                            //Gdy chodzi o PromocyjneMenu, to jest to jeszcze w miare proste !
                            //Standardowe menu daoatkowo podpina jeszcze kategorie - jakby więcej ich było na liście.
                            var currentCategoryItem = orderMvvm.PromotionMenuVm.PromotionList.FirstOrDefault((x) => x.Id == temporaryOrderFromHistory.MenuNav_CurrentSelectedCategoryItem);
                            // Promotions are found directly in PromotionList by the stored
                            // category item id; no category is involved.
                            var currentComposedArticleGroup = currentCategoryItem.Article.ComposedArticleList.First();
                            var currentLevel = currentComposedArticleGroup.LevelList.OrderBy((x) => x.DisplayWeight).First();

                            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = currentComposedArticleGroup.Id;
                            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = currentLevel.Id;


                        }
                        catch
                        {
                            throw new Exception("Problem with navigation to current category/condiment/level in Promotion Menu!");
                        }

                        break;
                    }
                // Snapshots with any other menu type cannot be reopened.
                default:
                    {
                        throw new Exception("No such menu type!");
                    }
            }

            //Skopijuj wszelkie opcje ze źródła tymczasowej historii do tymczasowej listy wyboru
            orderMvvm.TemporaryChosenItems = new List<Order_ItemSelectedVm>();
            // The snapshot's rows are added into a fresh list, so TemporaryChosenItems is not the
            // same list object as the snapshot's ChosenItems.
            orderMvvm.TemporaryChosenItems.AddRange(temporaryOrderFromHistory.ChosenItems);

            //Usuń z historii obecną pozycją bo zapiszesz ją po ponownej edycji a sama pozycja powinna zawieżć actual values.
            orderMvvm.TemporaryChosenItemsHistory.Remove(temporaryOrderFromHistory);

            //Usuń wszelkie pozycje planowane do usunięcia przy okazji aktualizacji/zapisu danych z list tymczasowych
            foreach(var itemPendingToRemove in itemsToRemovePendingAtAnotherOrder)
            {
                foreach (var currentItemToRemove in itemPendingToRemove.ItemsToRemoveAtCurrentReceipt)
                {
                    // Each row is removed from the receipt at the index recorded during the scan.
                    orderMvvm.CurrentOrder.OrderBasket[itemPendingToRemove.CurrentReceiptIterator].RitemList.Remove(currentItemToRemove);

                    if(currentItemToRemove.VM_IdParent == null)
                    {
                        // The root row's quantity is remembered for the next accept. Snapshot
                        // quantities were taken before scaling, so re-accepting with this value
                        // restores the total: a parent merged up to 3 comes back at quantity 3. If
                        // roots are found in several receipts, the last one found wins.
                        orderMvvm.CurrentNavigationPath.Temp_PrimaryParentQuantityAtLevelEdit = currentItemToRemove.TotalQuantity;
                    }
                }
            }

            //Przestaw aktualny stan menu na composition i oznacz, jaki item chcesz pracować tmczasowo przed dodywotnim zapisem w Order ! To później glana są wszelkie opcje = zaprezentować pasująłce.
            orderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.ExtraComponentChoice;
            // The navigation is restored from the snapshot so that select, deselect and accept see
            // the same category, category item and menu type as when the composition was first
            // built.
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId = temporaryOrderFromHistory.AbsoluteParentId;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory = temporaryOrderFromHistory.MenuNav_CurrentSelectedCategory;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem = temporaryOrderFromHistory.MenuNav_CurrentSelectedCategoryItem;
            orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState = temporaryOrderFromHistory.MenuNav_CurrentNavigationMenuType;

            return orderMvvm;
        }

        /// <summary>
        /// Counts the rows of this composition on this level and allows one more while the count is
        /// below MaxItems. Example: with MaxItems 2, one chosen row gives true and two give false;
        /// MaxItems 0 never allows a row.
        /// </summary>
        private bool isAllowedToAddNextItemToCurrentLevel(LevelVm currentLevel, Guid absoluteParentId, List<Order_ItemSelectedVm> temporaryChosenItems)
        {
            var countOfAddedItems = temporaryChosenItems.Where((x) => x.VM_AbsoluteParentId.Equals(absoluteParentId) && x.VM_LevelId.Equals(currentLevel.Id)).Count();

            if (currentLevel.MaxItems > countOfAddedItems)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The basket is checked before the body is parsed. Zero ids and an empty Guid mean the
        /// JSON lacked those fields, so such a request is refused.
        /// </summary>
        private Action_ChooseCategoryItem getCurrentActionForStandardMenu(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            if (existingOrderMvvm.CurrentOrder == null || existingOrderMvvm.CurrentOrder.OrderBasket == null)
            {
                throw new Exception("Order | Basket is null");
            }

            var currentAction = JsonConvert.DeserializeObject<Action_ChooseCategoryItem>(orderRequest.RequestBody);

            if (currentAction.CategoryId == 0 || currentAction.CategoryItemId == 0 || currentAction.UniqueId.Equals(Guid.Empty))
            {
                throw new Exception("current order action from category is not well formed!");
            }

            return currentAction;
        }

        /// <summary>
        /// Same checks as for the standard menu, but without a category id because promotions have
        /// none.
        /// </summary>
        private Action_ChoosePromotionItem getCurrentActionForPromotionMenu(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            if (existingOrderMvvm.CurrentOrder == null || existingOrderMvvm.CurrentOrder.OrderBasket == null)
            {
                throw new Exception("Order | Basket is null");
            }

            var currentAction = JsonConvert.DeserializeObject<Action_ChoosePromotionItem>(orderRequest.RequestBody);

            if (currentAction.PromotionId == 0 || currentAction.UniqueId.Equals(Guid.Empty))
            {
                throw new Exception("current order action from promotion is not well formed!");
            }

            return currentAction;
        }

        /// <summary>
        /// A giftcard id that is null, empty or whitespace is treated as missing.
        /// </summary>
        private Action_ChooseGiftcardItem getCurrentActionForGiftcardMenu(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            if (existingOrderMvvm.CurrentOrder == null || existingOrderMvvm.CurrentOrder.OrderBasket == null)
            {
                throw new Exception("Order | Basket is null");
            }

            var currentAction = JsonConvert.DeserializeObject<Action_ChooseGiftcardItem>(orderRequest.RequestBody);

            if (String.IsNullOrWhiteSpace(currentAction.GiftcardId) || currentAction.UniqueId.Equals(Guid.Empty))
            {
                throw new Exception("current order action from giftcard menu is not well formed!");
            }

            return currentAction;
        }

        /// <summary>
        /// Unlike the choose actions, this check does not look at the basket; it only requires all
        /// four ids in the body.
        /// </summary>
        private Action_SelectCurrentLevelItem getCurrentactionForSelectCurrentLevelItem(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {

            //Czy w akcji z przekazywanego requesta są dane?
            var currentAction = JsonConvert.DeserializeObject<Action_SelectCurrentLevelItem>(orderRequest.RequestBody);

            if (currentAction.ParentId.Equals(Guid.Empty) || currentAction.UniqueId.Equals(Guid.Empty) || currentAction.LevelId == 0 || currentAction.SelectedLevelItemId == 0)
            {
                throw new Exception("current select level item action is not well formed!");
            }

            return currentAction;
        }

        /// <summary>
        /// The request's category must equal the category selected in the navigation, so an item
        /// can only be ordered from the category currently displayed.
        /// </summary>
        private CategoryVm getCurrentCategory(Order_Mvvm orderMvvm, Action_ChooseCategoryItem currentAction)
        {
            //czy obecna ścieżka żeże wskazuje na standard menu - menu_compositions ?
            if (orderMvvm.CurrentNavigationPath == null || orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState != OrderMvvmMenuTypeStateEnum.StandardMenu || orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory != currentAction.CategoryId)
            {
                throw new Exception("Wrong category!");
            }

            var currentCategory = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.FirstOrDefault((x) => x.Id == currentAction.CategoryId);

            if (currentCategory == null)
            {
                throw new Exception("Category does not exists!");
            }

            return currentCategory;
        }

        /// <summary>
        /// Both the parent row and the navigation must carry a full selection. The category itself
        /// is then looked up from the navigation, not from the parent row.
        /// </summary>
        private CategoryVm getCurrentCategoryForSelectCurrentLevelFunction(Order_ItemSelectedVm currentParentItem, Order_Mvvm orderMvvm)
        {
            if (currentParentItem.VM_FromCategory == null || currentParentItem.VM_FromCategoryItem == null || currentParentItem.VM_FromCategory == 0 || currentParentItem.VM_FromCategoryItem == 0)
            {
                throw new Exception("Current parent item is lack of its navigation category!");
            }

            if (orderMvvm.CurrentNavigationPath == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel == null)
            {
                throw new Exception("Navigation is corrupted!");
            }

            var currentCategory = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.FirstOrDefault((x) => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory);

            if (currentCategory == null)
            {
                throw new Exception("Could not find category for current selected level item!");
            }

            // A null child list would make the later category item search fail, so it is rejected
            // here with a clear message.
            if (currentCategory.ChildItemList == null)
            {
                throw new Exception("Current category doesn't have any child items!");
            }

            return currentCategory;
        }

        /// <summary>
        /// Beyond finding the item by id, this refuses items without an Article, because every
        /// caller goes on to read Article.ComposedArticleList.
        /// </summary>
        private CategoryItemVm getCurrentCategoryItemForStandardMenu(CategoryVm currentCategory, int id)
        {
            var currentCategoryItem = currentCategory.ChildItemList.FirstOrDefault((x) => x.Id == id);
            if (currentCategoryItem == null)
            {
                throw new Exception("Cannot find category Item!");
            }

            if (currentCategoryItem.Article == null)
            {
                throw new Exception("Current category item has nullable Article!");
            }

            return currentCategoryItem;
        }

        /// <summary>
        /// Promotions are themselves category items, so the found promotion is returned as the
        /// CategoryItemVm used by the rest of the flow.
        /// </summary>
        private CategoryItemVm getCurrentCategoryItemForPromotion(Order_Mvvm orderMvvm, int id)
        {
            //czy obecna ścieżka żeże wskazuje na promotion menu ?
            if (orderMvvm.CurrentNavigationPath == null || orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState != OrderMvvmMenuTypeStateEnum.PromotionMenu)
            {
                throw new Exception("Wrong navigation path!");
            }

            if (orderMvvm.PromotionMenuVm == null || orderMvvm.PromotionMenuVm.PromotionList == null)
            {
                throw new Exception("Promotion menu does not exists!");
            }

            var currentPromotion = orderMvvm.PromotionMenuVm.PromotionList.FirstOrDefault((x) => x.Id == id);

            if (currentPromotion == null)
            {
                throw new Exception("Cannot find Promotion item!");
            }

            if (currentPromotion.Article == null)
            {
                throw new Exception("Article for Promotion item is null!");
            }

            return currentPromotion;
        }


        // handle nested metod !
        private Order_Mvvm handleOrderItemFromExistingOrderMvvm(Order_Mvvm existingOrderMvvm, Guid currentActionGuid, List<int> optionalExcludedIngredientList,SingleRequest orderRequest, int? currentCategoryId, CategoryItemVm currentCategoryItem, OrderMvvmMenuTypeStateEnum menuType)
        {
            //
            // Zaczytuję kolejne dania do wybrania w Menu typu STANDARD
            // Wrzucam wybrane konkretne dania do listy tymczasowej... Jeżeli nie ma wszystkich dań do wybrania iod razu, idę dalej, nie dodaję danej pozycji go basket'a
            //
            if (currentCategoryItem.Article.ComposedArticleList != null && currentCategoryItem.Article.ComposedArticleList.Count > 0)
            {
                //Do listy tymczasowej zapisuję krok w którym odnoszę się do samego artykułu
                var currentItemToAdd = new Order_ItemSelectedVm(currentActionGuid, currentActionGuid, null, currentCategoryItem, currentCategoryItem.Article,null, null, OrderItemEnum.ParentComposedArticle, menuType, orderRequest.RequestTime, currentCategoryId, currentCategoryItem.Id, null, null, null, null, existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState, false);

                // Only the first composed article decides where navigation starts, while
                // handleAutoAddingIngredients walks all of them.
                var currentComposedArticleGroup = currentCategoryItem.Article.ComposedArticleList.First();
                // A composed article with no levels leaves nothing to navigate to, so the item
                // cannot be opened.
                if(currentComposedArticleGroup.LevelList == null || currentComposedArticleGroup.LevelList.Count == 0)
                {
                    throw new Exception("Current selected composed article does not have Levels!");
                }

                // The lowest DisplayWeight picks the level shown first.
                var currentLevel = currentComposedArticleGroup.LevelList.OrderBy(x => x.DisplayWeight).First();

                existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.ExtraComponentChoice;
                // Opening a new composition replaces the temporary list, so rows from an
                // unfinished one are dropped without a check.
                existingOrderMvvm.TemporaryChosenItems = new List<Order_ItemSelectedVm>();
                existingOrderMvvm.TemporaryChosenItems.Add(currentItemToAdd);

                //
                // Za każdy item in ingredients in currentCategoryItem.Article.ComposedArticleList.Levels add te ingredients (mapuj z powrotem)
                //
                existingOrderMvvm = handleAutoAddingIngredients(existingOrderMvvm, optionalExcludedIngredientList,currentCategoryItem, currentItemToAdd, menuType, orderRequest, currentCategoryId);

                // The navigation is pointed at the new root row only after the ingredient rows
                // exist, and setCurrentMenuNavStates receives the chosen starting level.
                existingOrderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem = currentCategoryItem.Id;
                existingOrderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = currentComposedArticleGroup.Id;
                existingOrderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId = currentActionGuid;
                existingOrderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = currentLevel.Id;
                existingOrderMvvm = OrderEngine_Navigation.setCurrentMenuNavStates(existingOrderMvvm, currentCategoryItem.Article, currentLevel);
            }
            else
            {
                //dodawane od razu do rachunku, bo nie ma innych opcji do wybrania
                var currentOrderReceipt = existingOrderMvvm.CurrentOrder.OrderBasket.FirstOrDefault();
                // The direct path uses the first receipt only; an empty basket is refused.
                if (currentOrderReceipt == null)
                {
                    throw new Exception("Receipt is not initialized!");
                }

                if (currentOrderReceipt.RitemList == null)
                    currentOrderReceipt.RitemList = new List<Order_RitemVm>();

                // The row gets the action Guid as both its own and its absolute parent id and a
                // quantity of 1. The boolean argument is true only for the standard menu.
                var itemToConsolidate = new Order_RitemVm(currentActionGuid, currentActionGuid, null, currentCategoryItem, 1, menuType == OrderMvvmMenuTypeStateEnum.StandardMenu, orderRequest.RequestTime, (int)OrderItemEnum.ParentComposedArticle, existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState,currentCategoryItem.Id);
                // Passing null for the children hashes the row alone, which fits because this path
                // never has children.
                var currentRitemHashToAdd = OrderEngine_RitemHelper.GetRitemHash(itemToConsolidate, null);

                var ritemCandidateToConsolidateWith = OrderEngine_RitemHelper.FindCandidateToConsolidateWith(currentOrderReceipt.RitemList, currentRitemHashToAdd);

                // An equal row already exists, so its group is raised by this row's TotalQuantity
                // of 1. The MinQuantity multiplier is applied only to a first, newly appended row.
                if (ritemCandidateToConsolidateWith != null)
                {
                    //Wywołaj funkcję inklementującą ilość; sprawdza czy nie ma takich samych cech
                    OrderEngine_RitemHelper.IncrementItemByValue(currentOrderReceipt.RitemList, currentOrderReceipt.RitemList.Where(x => x.VM_AbsoluteParentId.Equals(ritemCandidateToConsolidateWith.VM_Id)).ToList(), itemToConsolidate.TotalQuantity, true);
                }
                else
                {
                    var quantityMultiplierForConsolidatedItem = getQuantityMultiplierForNewlyAddedParentItem(itemToConsolidate.VM_Opt_MinQuantity);

                    // Example: with a VM_Opt_MinQuantity of 2, a new row starts at quantity 2, its
                    // TotalMeasure is recomputed, and its positive discounts are doubled.
                    if (quantityMultiplierForConsolidatedItem != 1M)
                    {
                        itemToConsolidate.TotalQuantity = itemToConsolidate.TotalQuantity * quantityMultiplierForConsolidatedItem;
                        itemToConsolidate.TotalMeasure = itemToConsolidate.TotalQuantity * itemToConsolidate.OneMeasure;

                        if (itemToConsolidate.DiscountList != null && itemToConsolidate.DiscountList.Any())
                        {
                            foreach (var discount in itemToConsolidate.DiscountList.Where(x => x.Value > 0))
                            {
                                discount.Value = discount.Value * quantityMultiplierForConsolidatedItem;
                            }
                        }
                    }

                    // The new row is appended only when no equal row was found.
                    currentOrderReceipt.RitemList.Add(itemToConsolidate);
                }
            }

            return existingOrderMvvm;
        }

        /// <summary>
        /// Adds one row for every selectable item on every Ingredient level of every composed
        /// article. Each row gets an id derived from the parent id and a running index starting at
        /// 1 that never resets between levels. Example: two ingredient levels with 2 and 3 items
        /// give indices 1 to 5.
        /// </summary>
        private Order_Mvvm handleAutoAddingIngredients(Order_Mvvm existingOrderMvvm, List<int> optionalExcludedIngredientList, CategoryItemVm currentCategoryItem, Order_ItemSelectedVm itemToAdd, OrderMvvmMenuTypeStateEnum menuType, SingleRequest orderRequest, int? currentCategoryId)
        {
            var iterator = 1;
            if (currentCategoryItem.Article.ComposedArticleList != null)
            {
                foreach (var composedArticle in currentCategoryItem.Article.ComposedArticleList)
                {
                    if (composedArticle.LevelList != null && composedArticle.LevelList.Any((x) => x.Type == LevelTypeEnum.Ingredient))
                    {
                        foreach (var ingredientLevel in composedArticle.LevelList.Where((x) => x.Type == LevelTypeEnum.Ingredient))
                        {
                            foreach (var currentIngredientFromLevel in ingredientLevel.SelectableItemList)
                            {
                                //Skomponuj id o prefixa numerycznego
                                var slaveGuid = IdHelper.CreateCustomSlaveGuidForParent(itemToAdd.VM_Id, iterator);

                                // Exclusion is matched against the selectable item's Id, not the
                                // ingredient's own id. An excluded item is still added, but typed
                                // as OmittedOptIngredient instead of OptionalIngredientAddition.
                                bool isSetAsExcluded = optionalExcludedIngredientList != null && optionalExcludedIngredientList.Any((x) => x == currentIngredientFromLevel.Id);

                                //Każde dodane relacyjne źródło jest dodane depndency parent
                                var itemToAddFromRelationalData = new Order_ItemSelectedVm(slaveGuid, itemToAdd.VM_Id, itemToAdd.VM_Id, null, null, null, currentIngredientFromLevel.OptionalIngredient, OrderItemEnum.ParentComposedArticle, menuType, orderRequest.RequestTime, currentCategoryId, currentCategoryItem.Id, ingredientLevel.Id, composedArticle.Id, currentIngredientFromLevel.Id, isSetAsExcluded ? RitemTypeEnum.OmittedOptIngredient : RitemTypeEnum.OptionalIngredientAddition, OrderMvvmMenuStateEnum.OptionsChoose, false);

                                existingOrderMvvm.TemporaryChosenItems.Add(itemToAddFromRelationalData);
                                iterator++;
                            }
                        }
                    }
                }
            }

            return existingOrderMvvm;
        }

        /// <summary>
        /// A composition must be open, with the navigation's parent id set and at least one
        /// temporary row. The parent itself is then looked up by the request's ParentId.
        /// </summary>
        private Order_ItemSelectedVm getCurrentParentItem(Order_Mvvm orderMvvm, Action_SelectCurrentLevelItem currentAction)
        {
            if (!orderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId.HasValue || orderMvvm.CurrentNavigationPath.MenuNav_CurrentTemporaryChosenParentItemUniqueId.Equals(Guid.Empty) || orderMvvm.TemporaryChosenItems == null || orderMvvm.TemporaryChosenItems.Count == 0)
            {
                throw new Exception("Temporary chosen parent Id is not set!");
            }

            var currentParentItem = orderMvvm.TemporaryChosenItems.FirstOrDefault((x) => x.VM_Id == currentAction.ParentId);

            if (currentParentItem == null)
            {
                throw new Exception("Current parent item does not exists!");
            }

            return currentParentItem;
        }

        /// <summary>
        /// Promotion parents must have no category on either the row or the navigation. A leftover
        /// category means state from the standard menu was not cleared, so the call is refused.
        /// </summary>
        private void checkConsistencyOfNavigationOfPromotionSelectCurrentLevelFunction(Order_Mvvm orderMvvm, Order_ItemSelectedVm currentParentItem)
        {
            if (currentParentItem.VM_FromCategory != null || orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory != null)
            {
                throw new Exception("Some data were not well reloaded before current call!");
            }

            // The parent still needs a non-zero category item id, which is the promotion id.
            if (currentParentItem.VM_FromCategoryItem == null || currentParentItem.VM_FromCategoryItem == 0)
            {
                throw new Exception("Current parent item is lack of its navigation category!");
            }

            // The navigation must point at a category item, a composed article and a level before
            // a level item can be added.
            if (orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle == null ||
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel == null)
            {
                throw new Exception("Navigation is corrupted!");
            }
        }

        /// <summary>
        /// The composed article group comes from the navigation, while the level and the selectable
        /// item come from the request. The level's type then decides how the selection is applied.
        /// </summary>
        private Order_Mvvm handleSelectCurrentLevelItem(Order_Mvvm orderMvvm, Order_ItemSelectedVm currentParentItem, SingleRequest orderRequest, CategoryItemVm currentCategoryItem, Action_SelectCurrentLevelItem currentAction, OrderMvvmMenuTypeStateEnum menuType, int? currentCategoryId)
        {
            //
            // W zależności od typu Levela wybierasz z danego Combo odpowiednie akcje dodania wybranych rzeczy.
            //
            //Znajdź najpierw wiązkę danych danego parenta
            var currentComposedArticleGroup = getCurrentComposedArticleGroupForSelectItem(orderMvvm, currentCategoryItem);

            // The level must belong to the composed article group found above; a level id from
            // another group is rejected.
            var currentLevel = getCurrentLevelForSelectItem(currentComposedArticleGroup, currentAction);

            var currentSelectedItemFromCurrentLevel = getCurrentSelectedItemForCurrentLevel(currentLevel, currentAction);


            //
            //Zgodnie z typem levela - zmien z reguły zachowanie co do możliwości dodawania do listy.
            //- Product daje dodać opcję main item ( pojedynczo... tylko jedna do wybrania ), jednocześnie umożliwiając dodawanie modyfikatorów dostępnych do main itemu
            //- Level nie daje możliwości wybierania produktów, daje jednak wybrać pozycje dozwolonych modyfikatorów - czyli te które zdefiniowano w allowedCondimentModifiersAssignment
            //- Ingredient generuje liste opcji w zależności od tego co mamy w OptionalIngredients <=> musi zostać zamapowane do SelectableItemVm... czyli najpier inna funkcja i inny case 'when'
            //
            switch (currentLevel.Type)
            {
                // Product levels and OtcondimentModifier levels go through the same add routine,
                // with the same limit and duplicate checks.
                case LevelTypeEnum.Product:
                    orderMvvm = handleSelectCurrentLevelItemForCondimentLevel(orderMvvm, currentParentItem, orderRequest, currentCategoryItem,currentComposedArticleGroup, currentLevel, currentSelectedItemFromCurrentLevel, currentAction, menuType, currentCategoryId);
                    break;

                // Ingredient rows are all created when the composition opens and are toggled
                // through deselect, so a select on this level is accepted without any change.
                case LevelTypeEnum.Ingredient:
                    //Nie jestesmy w stanie wybrać ingrediental - wszystkie dodawane są "z automatu".... inna sprawa że funkcja mapuje dane z powrotem z danych relacyjnych na "zwykłe" itemy z definicją tj SelectableItemVm

                    break;
                case LevelTypeEnum.OtcondimentModifier:
                    orderMvvm = handleSelectCurrentLevelItemForCondimentLevel(orderMvvm, currentParentItem, orderRequest, currentCategoryItem, currentComposedArticleGroup, currentLevel, currentSelectedItemFromCurrentLevel, currentAction, menuType, currentCategoryId);
                    break;
                default:
                    // Level types with no branch here are refused.
                    throw new Exception("Unknown Level type!");
            }

            return orderMvvm;
        }

        /// <summary>
        /// Adds one row under the parent after checking three conditions: the level has room under
        /// MaxItems, the same selectable item is not already chosen in this composed article, and
        /// the item carries an article, modifier or ingredient.
        /// </summary>
        private Order_Mvvm handleSelectCurrentLevelItemForCondimentLevel(Order_Mvvm orderMvvm, Order_ItemSelectedVm currentParentItem, SingleRequest orderRequest, CategoryItemVm currentCategoryItem, ComposedArticleVm currentComposedArticleGroup, LevelVm currentLevel, SelectableItemVm currentSelectedItemFromCurrentLevel, Action_SelectCurrentLevelItem currentAction, OrderMvvmMenuTypeStateEnum menuType, int? currentCategoryId)
        {
            if (isAllowedToAddNextItemToCurrentLevel(currentLevel, currentParentItem.VM_AbsoluteParentId, orderMvvm.TemporaryChosenItems))
            {
                // The duplicate check spans the whole composed article, not just this level.
                // Example: selecting the same item twice fails even when MaxItems is 3.
                if (orderMvvm.TemporaryChosenItems.Any((x) => x.VM_AbsoluteParentId.Equals(currentParentItem.VM_AbsoluteParentId) && x.VM_ComposedArticleId == currentComposedArticleGroup.Id && x.VM_ComposedArticleSelectedItemId == currentSelectedItemFromCurrentLevel.Id))
                {
                    throw new Exception("Cannot select same condiment level item two times!");
                }

                if ( currentSelectedItemFromCurrentLevel.OptionalArticle != null || currentSelectedItemFromCurrentLevel.OptionalModifier != null || currentSelectedItemFromCurrentLevel.OptionalIngredient != null)
                {
                    // The new row takes the action's UniqueId as its own id, the parent row's
                    // VM_Id as its parent, and the parent's absolute id, so it joins the same
                    // composition.
                    var currentItemToAdd = new Order_ItemSelectedVm(currentAction.UniqueId, currentParentItem.VM_AbsoluteParentId, currentParentItem.VM_Id, currentCategoryItem, currentSelectedItemFromCurrentLevel.OptionalArticle, currentSelectedItemFromCurrentLevel.OptionalModifier,currentSelectedItemFromCurrentLevel.OptionalIngredient, OrderItemEnum.ParentComposedArticle, menuType, orderRequest.RequestTime, currentCategoryId, currentCategoryItem.Id, currentLevel.Id, currentComposedArticleGroup.Id, currentSelectedItemFromCurrentLevel.Id, null ,orderMvvm.CurrentNavigationPath.MenuNav_MenuState, currentSelectedItemFromCurrentLevel.IsStandaloneArticle);

                    orderMvvm.TemporaryChosenItems.Add(currentItemToAdd);
                }
                else
                {
                    throw new Exception("Both selected item article and modifier are nullable! It should be one of them filled");
                }
            }
            else
            {
                // Raised when the level already holds MaxItems rows for this composition.
                throw new Exception("Max limit of items selected for current item has exceeded!");
            }

            return orderMvvm;
        }

        /// <summary>
        /// The item must be one of the current level's selectable items.
        /// </summary>
        private SelectableItemVm getCurrentSelectedItemForCurrentLevel(LevelVm currentLevel, Action_SelectCurrentLevelItem currentAction)
        {
            var currentSelectedItemFromCurrentLevel = currentLevel.SelectableItemList.FirstOrDefault((x) => x.Id == currentAction.SelectedLevelItemId);

            if (currentSelectedItemFromCurrentLevel == null)
            {
                throw new Exception("Current selected item from current level does not exists!");
            }

            return currentSelectedItemFromCurrentLevel;
        }

        private LevelVm getCurrentLevelForSelectItem(ComposedArticleVm currentComposedArticleGroup, Action_SelectCurrentLevelItem currentAction)
        {
            var currentLevel = currentComposedArticleGroup.LevelList.FirstOrDefault((x) => x.Id == currentAction.LevelId);

            if (currentLevel == null)
            {
                throw new Exception("Current Level for current composed article group does not exists!");
            }

            return currentLevel;
        }

        /// <summary>
        /// Returns null when no group matches the navigation's composed article id; only a missing
        /// ComposedArticleList is turned into an exception here.
        /// </summary>
        private ComposedArticleVm getCurrentComposedArticleGroupForSelectItem(Order_Mvvm orderMvvm, CategoryItemVm currentCategoryItem)
        {
            if (currentCategoryItem.Article.ComposedArticleList == null)
            {
                throw new Exception("Current category item for parent does not exists or it doesn't have its Article/Composed articles to choose!");
            }

            var currentComposedArticleGroup = currentCategoryItem.Article.ComposedArticleList.FirstOrDefault((x) => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle);

            return currentComposedArticleGroup;
        }
    }
}
