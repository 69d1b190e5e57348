/*
 * Moves a menu cursor through an order's view model in response to requests whose JSON bodies are
 * deserialized into action objects. The cursor is the order's CurrentNavigationPath: choosing a
 * menu type replaces it, choosing a category sets the category id, and the level methods step
 * through an article's composed articles and their levels. Each level move runs
 * handleCheckNavigationPath, then finds the selected article in the promotion or standard menu and
 * stores the new composed article and level ids. Only then does it call setCurrentMenuNavStates,
 * which rereads those ids to set the menu state and the two end-of-range flags. The action methods
 * change and return the Order_Mvvm they were given.
 */
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// Holds no fields; all navigation state lives in the Order_Mvvm passed into each call.
    /// </summary>
    public class OrderEngine_Navigation
    {
        /// <summary>
        /// Throws for NotChosen, so a request must name a concrete menu type; any other value
        /// rebuilds the navigation path through reinitNavigation.
        /// </summary>
        internal Order_Mvvm NavigateToProperMenuType(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            var currentAction = JsonConvert.DeserializeObject<Action_ChooseMenuType>(orderRequest.RequestBody);

            if (currentAction.MenuType == OrderMvvmMenuTypeStateEnum.NotChosen)
            {
                throw new Exception("Wrong Menu type!");
            }

            orderMvvm = reinitNavigation(orderMvvm, currentAction.MenuType);
            return orderMvvm;
        }

        /// <summary>
        /// Replaces the whole navigation path with a new model rather than editing it, so category,
        /// item, composed article and level selections from the previous menu are not carried over;
        /// the new path starts in Browse state with the chosen menu type.
        /// </summary>
        private Order_Mvvm reinitNavigation(Order_Mvvm orderMvvm , OrderMvvmMenuTypeStateEnum menuType)
        {
            orderMvvm.CurrentNavigationPath = new Order_MvvmNavigationModel();

            orderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.Browse;
            orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState = menuType;

            return orderMvvm;
        }

        /// <summary>
        /// Checks the category only against direct children of the standard menu's root category,
        /// whatever the current menu type is, and stores just the category id; item, composed
        /// article and level selections are left as they were.
        /// </summary>
        internal Order_Mvvm ChangeCurrentMenuCategory(Order_Mvvm orderMvvm, SingleRequest orderRequest )
        {

            var action_ChooseCategoryMenuModel = JsonConvert.DeserializeObject<Action_ChooseCategory>(orderRequest.RequestBody);

            // Zero counts as an unset id, so it is rejected before any lookup.
            if (action_ChooseCategoryMenuModel.CategoryId == 0)
            {
                throw new Exception("Not Initialized Category Id!");
            }

            var categoryToChoose = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.FirstOrDefault(x => x.Id == action_ChooseCategoryMenuModel.CategoryId);

            if(categoryToChoose == null)
            {
                throw new Exception("Current Category does not exist!");
            }
            // CurrentNavigationPath must already exist here, normally created by
            // NavigateToProperMenuType, since it is dereferenced without a null check.
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory = action_ChooseCategoryMenuModel.CategoryId;
            
            return orderMvvm;

        }

        /// <summary>
        /// Jumps straight to a given composed article and level of the selected article. Both ids
        /// come from the request and are resolved with First, so an id that the article does not
        /// contain throws InvalidOperationException before anything in the path is written.
        /// </summary>
        internal Order_Mvvm ChooseCustomLevel(Order_Mvvm orderMvvm, SingleRequest singleRequest)
        {
            var changeLevelAction = JsonConvert.DeserializeObject<Action_ChooseCustomLevel>(singleRequest.RequestBody);

            handleCheckNavigationPath(orderMvvm);

            var currentSelectedArticle = getCurrentSelectedArticleFromMenu(orderMvvm);

            var currentComposedArticle = currentSelectedArticle.ComposedArticleList.First(x => x.Id == changeLevelAction.ComposedArticleIdToChoose);

            var currentSelectedLevel = currentComposedArticle.LevelList.First(x => x.Id == changeLevelAction.LevelIdToChoose);


            // Both ids are written before setCurrentMenuNavStates because that method reads the
            // composed article and level from the path, not from its arguments, when it computes
            // the previous and next flags.
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = currentSelectedLevel.Id;
            orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = currentComposedArticle.Id;
            orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle,currentSelectedLevel);


            return orderMvvm;
        }

        /// <summary>
        /// Steps back one level by display weight; at the first level it moves to the composed
        /// article with the next lower id, and it lands on that article's highest-weight level.
        /// </summary>
        internal Order_Mvvm ChoosePreviousLevel(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            // Throws unless the path already holds a composed article, a level and a category item
            // id.
            handleCheckNavigationPath(orderMvvm);

            var currentSelectedArticle = getCurrentSelectedArticleFromMenu(orderMvvm);
            var currentComposedArticle = getCurrentSelectedComposedArticle(currentSelectedArticle, orderMvvm);

            // if there is previousLevel in current composedArticle selected should be changed
            var currentSelectedLevelDisplayWeight = currentComposedArticle.LevelList.FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel).DisplayWeight;
            var currentSelectedComposedArticleId = orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle;

            // Levels are ordered by DisplayWeight, not by id. The comparison is strict, so a level
            // with the same weight as the current one is never a step target. The stored level id
            // must belong to the current composed article, or reading DisplayWeight above throws.
            // With weights 1, 3, 5 and current 3, this branch picks 1, the highest weight below 3.
            if (currentComposedArticle.LevelList.Any(x => x.DisplayWeight < currentSelectedLevelDisplayWeight))
            {
                var selectedLevel = currentComposedArticle.LevelList.Where(x => x.DisplayWeight < currentSelectedLevelDisplayWeight).
                    OrderByDescending(x => x.DisplayWeight).First();

                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = selectedLevel.Id;
                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle, selectedLevel);
            }
            // if there is already no previous level we should change composed article
            else if (currentSelectedArticle.ComposedArticleList.Any(x => x.Id < currentSelectedComposedArticleId))
            {
                // Composed articles are ordered by id. With ids 10, 20, 30 and current 20, this
                // picks 10.
                var selectedComposedArticle = currentSelectedArticle.ComposedArticleList.Where(x => x.Id < currentSelectedComposedArticleId).
                    OrderByDescending(x => x.Id).First();

                // Entering an earlier composed article lands on its highest-weight level, its last
                // one. First throws if that article has no levels.
                var selectedLevel = selectedComposedArticle.LevelList.OrderByDescending(x => x.DisplayWeight).First();

                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = selectedLevel.Id;
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = selectedComposedArticle.Id;

                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle, selectedLevel);

            }
            else
            {
                // At the first level of the first composed article nothing moves; the current
                // level is looked up again so that the menu state and both flags are still
                // recomputed.
                var selectedLevel = currentComposedArticle.LevelList.FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel);

                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle,selectedLevel);
            }


            return orderMvvm;
        }

        /// <summary>
        /// Mirrors ChoosePreviousLevel: it steps to the next higher DisplayWeight in the current
        /// composed article, or else to the composed article with the next higher id, entered at
        /// its lowest-weight level.
        /// </summary>
        internal Order_Mvvm ChooseNextLevel(Order_Mvvm orderMvvm, SingleRequest orderRequest)
        {
            handleCheckNavigationPath(orderMvvm);

            var currentSelectedArticle = getCurrentSelectedArticleFromMenu(orderMvvm);
            var currentComposedArticle = getCurrentSelectedComposedArticle(currentSelectedArticle, orderMvvm);

            // if there is next level in current composedArticle selected should be changed
            var currentSelectedLevelDisplayWeight = currentComposedArticle.LevelList.FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel).DisplayWeight;
            var currentSelectedComposedArticleId = orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle;

            if (currentComposedArticle.LevelList.Any(x => x.DisplayWeight > currentSelectedLevelDisplayWeight))
            {
                // With weights 1, 3, 5 and current 3, this picks 5, the lowest weight above 3.
                var selectedLevel = currentComposedArticle.LevelList.Where(x => x.DisplayWeight > currentSelectedLevelDisplayWeight).
                    OrderBy(x => x.DisplayWeight).First();

                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = selectedLevel.Id;
                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle, selectedLevel);
            }
            // if there is already no next level we should change composed article
            else if (currentSelectedArticle.ComposedArticleList.Any(x => x.Id > currentSelectedComposedArticleId))
            {
                var selectedComposedArticle = currentSelectedArticle.ComposedArticleList.Where(x => x.Id > currentSelectedComposedArticleId).
                    OrderBy(x => x.Id).First();

                // First throws if the entered composed article has no levels.
                var selectedLevel = selectedComposedArticle.LevelList.OrderBy(x => x.DisplayWeight).First();

                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel = selectedLevel.Id;
                orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle = selectedComposedArticle.Id;

                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle, selectedLevel);

            }
            else
            {
                // At the last level of the last composed article the path stays as it is; only the
                // menu state and the flags are refreshed.
                var selectedLevel = currentComposedArticle.LevelList.FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel);

                orderMvvm = setCurrentMenuNavStates(orderMvvm, currentSelectedArticle, selectedLevel);
            }
            return orderMvvm;
        }

       

        /// <summary>
        /// Checks only that the path exists and that the composed article, level and category item
        /// ids hold values. It does not check that those ids point to existing menu entries. The
        /// category id is checked later, in getCurrentSelectedArticleFromMenu, and only for the
        /// standard menu.
        /// </summary>
        private void handleCheckNavigationPath(Order_Mvvm orderMvvm)
        {
            if (orderMvvm.CurrentNavigationPath == null ||
                !orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle.HasValue ||
                !orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedLevel.HasValue ||
                !orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem.HasValue)
            {
                throw new Exception("Navigation path is corrupted!");
            }
            
        }

        /// <summary>
        /// Metoda odpowiada za ustawianie flag prawda / falsz na podstawie ktorych jest nastepnie ustawiany widok i wyswietlane sa odpowiednie guziki
        /// lub wyswietlane konkretne kroki menu wyboru.
        /// </summary>
        /// <param name="orderMvvm">OrderMvvm model sluzacy do ustawiania flag, znaczniki bedace odpowiednio do wyboru i szczegolu wyswietlania levelu.</param>
        /// <param name="currentSelectedArticle">Artykul ktory w glownym menu zostal wybrany do dalszego dzialania(klasa Article skaldajaca sie z ComposedArticle skaldajacych sie z poziomow Level).</param>
        /// <param name="selectedLevel">Poziom ktory jest aktualnie wybrany, na jego podstawie ustawiany jest stan menu.</param>
        /// <returns>Zwraca OrderMvvm z ustawionymi flagami odpowiednio do widoku.</returns>
        internal static Order_Mvvm setCurrentMenuNavStates(Order_Mvvm orderMvvm,
            ArticleVm currentSelectedArticle, LevelVm selectedLevel)
        {
            // The menu state comes from the selectedLevel argument's type, but the flags below use
            // the level and composed article ids stored in the path. Callers must write those ids
            // first, or the flags describe the old position.
            OrderMvvmMenuStateEnum currentOrderMvvmState = determineCurrentStateFromSelectedLevel(selectedLevel);
            orderMvvm.CurrentNavigationPath.MenuNav_MenuState = currentOrderMvvmState;

            var currentComposedArticle = getCurrentSelectedComposedArticle(currentSelectedArticle, orderMvvm);
            var currentSelectedLevelDisplayWeight = currentComposedArticle.LevelList.FirstOrDefault(x => x.Id == orderMvvm.
                CurrentNavigationPath.MenuNav_CurrentSelectedLevel).DisplayWeight;
            var currentSelectedComposedArticleId = orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle;

            // Previous is possible when the current composed article has a lower-weight level or
            // the article has a composed article with a lower id. Example: composed ids 10 and 20,
            // sitting on the lowest-weight level of 10, gives IsNoMorePreviousLevelsToChoose true.
            if (currentComposedArticle.LevelList.Any(x => x.DisplayWeight < currentSelectedLevelDisplayWeight) || 
                currentSelectedArticle.ComposedArticleList.Any(x => x.Id < currentSelectedComposedArticleId))
            {
                orderMvvm.CurrentNavigationPath.MenuNav_IsNoMorePreviousLevelsToChoose = false;
            }
            else
            {
                orderMvvm.CurrentNavigationPath.MenuNav_IsNoMorePreviousLevelsToChoose = true;
            }

            // In that same example IsNoMoreNextLevelsToChoose is false, because composed article
            // 20 has a higher id.
            if (currentComposedArticle.LevelList.Any(x => x.DisplayWeight > currentSelectedLevelDisplayWeight)
                || currentSelectedArticle.ComposedArticleList.Any(x => x.Id > currentSelectedComposedArticleId))
            {
                orderMvvm.CurrentNavigationPath.MenuNav_IsNoMoreNextLevelsToChoose = false;
            }
            else
            {
                orderMvvm.CurrentNavigationPath.MenuNav_IsNoMoreNextLevelsToChoose = true;
            }

            return orderMvvm;
        }

        
        /// <summary>
        /// Metoda pozwalajaca na znalezienie aktualnie wybranego artykulu do dalszej akcji po navigation action np dodanie go na liste, usuniecie, zmiana ilosci.
        /// </summary>
        /// <param name="orderMvvm">Model OrderMvvm, z ktorego sciezki nawigacji odczytywany jest aktualnie wybrany artykul.</param>
        private ArticleVm getCurrentSelectedArticleFromMenu(Order_Mvvm orderMvvm)
        {
            ArticleVm currentSelectedArticle;
            // Any menu type other than PromotionMenu or StandardMenu, NotChosen included, throws
            // ArgumentException.
            switch (orderMvvm.CurrentNavigationPath.MenuNav_MenuTypeState)
            {
                case OrderMvvmMenuTypeStateEnum.PromotionMenu:

                    // In the promotion menu the selected item is looked up as a promotion id, not
                    // as a category item.
                    currentSelectedArticle = orderMvvm.PromotionMenuVm.PromotionList.FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem).Article;

                    break;

                case OrderMvvmMenuTypeStateEnum.StandardMenu:

                    // The standard menu needs the category to reach the item;
                    // ChangeCurrentMenuCategory is what sets it.
                    if(orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory == null)
                    {
                        throw new Exception("Navigation path is corrupted (no category visible)!");
                    }

                    // Walks from the root category to the selected child category and then to its
                    // item. The FirstOrDefault results are dereferenced directly, so an unknown
                    // category or item id throws NullReferenceException before the null article
                    // check below.
                    currentSelectedArticle = orderMvvm.StandardMenuVm.RootCategory.ChildCategoryList.
                        FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategory).ChildItemList.
                        FirstOrDefault(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedCategoryItem).Article;

                    break;
                default:
                    throw new ArgumentException("WRONG MENU TYPE");
            }

            // Reached when the promotion or item is found but holds no Article.
            if (currentSelectedArticle == null)
            {
                throw new Exception("Problem while trying to find navigation handler, no Article chooser from found!");
            }

            return currentSelectedArticle;
        }
        /// <summary>
        /// Resolves the composed article from the id stored in the path with First, so an unknown
        /// id throws InvalidOperationException.
        /// </summary>
        private static ComposedArticleVm getCurrentSelectedComposedArticle(ArticleVm currentSelectedArticle, Order_Mvvm orderMvvm)
        {
            
            var currentComposedArticle = currentSelectedArticle.ComposedArticleList.First(x => x.Id == orderMvvm.CurrentNavigationPath.MenuNav_CurrentSelectedComposedArticle);

            if (currentComposedArticle == null)
            {
                throw new Exception("Problem while trying to get to composed article in navigation for level action!");
            }

            return currentComposedArticle;
        }

        private static OrderMvvmMenuStateEnum determineCurrentStateFromSelectedLevel(LevelVm selectedLevel)
        {
            // A product level is component choice, a condiment modifier level is extra component
            // choice and an ingredient level is removal of extra ingredients; any other value
            // throws.
            switch (selectedLevel.Type)
            {
                case LevelTypeEnum.Product:
                    return OrderMvvmMenuStateEnum.ComponentChoice;
                case LevelTypeEnum.OtcondimentModifier:
                    return OrderMvvmMenuStateEnum.ExtraComponentChoice;
                case LevelTypeEnum.Ingredient:
                    return OrderMvvmMenuStateEnum.RemoveExtraIngredientComponent;
                default:
                    throw new ArgumentException("WRONG SELECTEDLEVEL TYPE");
            }
        }
    }
}
