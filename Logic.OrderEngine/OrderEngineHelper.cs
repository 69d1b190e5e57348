/*
 * Wraps each order-engine operation in a static call that builds a SingleRequest from the request
 * time in ticks, a RequestTypeEnum value and a JSON-serialized action object. It hands that
 * request and the current Order_Mvvm to a fresh KC_OrderEngine.OrderEngine's MakeSingleRequest and
 * returns the engine's result. The helper keeps no state of its own; order state travels in the
 * Order_Mvvm, so callers pass the returned view model into the next call. A session starts with
 * InitOrderVm or InitOrderAdditionalVm, which attach the three menus, or with
 * RepeatOrderFromRequestHistory, which rebuilds an order from a recorded request history.
 * IsInLevelChoosingGroup and GetHashFromOrder send no request at all.
 */
using KC_OrderEngine;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Enum;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.Veryfication;
using Logic.Models.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using KC_OrderEngine_Models.Menu;

namespace Logic.OrderEngine
{
    /// <summary>
    /// Has no fields, so every method works only on its arguments; a new OrderEngine is constructed
    /// inside each request-sending method rather than shared between calls.
    /// </summary>
    public class OrderEngineHelper
    {
        /// <summary>
        /// Creates a fresh order view model bound to the three menus and runs the InitializeOrder
        /// request on it. The menus must be supplied here, because later requests read them from
        /// the view model.
        /// </summary>
        public static Order_Mvvm InitOrderVm(DateTime requestTime, StandardMenuVm standardMenuVm, PromotionMenuVm promotionMenuVm, GiftcardMenuVm giftcardMenuVm)
        {
            var initializedVm = new Order_Mvvm() { StandardMenuVm= standardMenuVm,PromotionMenuVm = promotionMenuVm, GiftcardMenuVm = giftcardMenuVm };

            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            // RequestTime is sent as DateTime.Ticks, a count of 100-nanosecond intervals, so two
            // requests made one second apart differ by 10,000,000; every request built in this
            // class uses the same conversion.
            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.InitializeOrder,
                RequestBody = JsonConvert.SerializeObject(new Action_InitOrderVm())
            };

            // The caller receives the instance returned by the engine, not the one built above, so
            // callers should keep this return value.
            initializedVm = orderEngine.MakeSingleRequest(initializedVm, singleRequest);

            return initializedVm;
        }

        /// <summary>
        /// Builds a view model with the same three menus as InitOrderVm, then sends an
        /// InitializeOrderAdditional request whose body carries only the given orderId.
        /// </summary>
        public static Order_Mvvm InitOrderAdditionalVm(DateTime requestTime, StandardMenuVm standardMenuVm, PromotionMenuVm promotionMenuVm, GiftcardMenuVm giftcardMenuVm, string orderId)
        {
            var order_Mvvm = new Order_Mvvm() { StandardMenuVm = standardMenuVm, PromotionMenuVm = promotionMenuVm, GiftcardMenuVm = giftcardMenuVm};

            // Unlike InitOrderVm, CurrentOrder is given an empty Order_Vm before the request, so
            // the engine receives a view model that already holds a current order object.
            order_Mvvm.CurrentOrder = new KC_OrderEngine_Models.Order.Order_Vm();

            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.InitializeOrderAdditional,
                RequestBody = JsonConvert.SerializeObject(new Action_InitOrderAdditionalVm() {OrderId = orderId })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Sends CreateNewReceipt on a view model the caller already has, which the method name
        /// expects to have come from one of the Init methods. The receipt is always requested with
        /// a fixed identifier, chair number 1 and table number 1; no argument changes these values.
        /// </summary>
        public static Order_Mvvm AddReceiptToInitializedOrder(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.CreateNewReceipt,
                RequestBody = JsonConvert.SerializeObject(new Action_NewReceipt()
                {
                    UniqueId = Guid.Empty,
                    ChairNr = 1,
                    TableNr = 1
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Rebuilds a view model by passing the three menus and
        /// currentObject.Description.RequestHistory to OrderEngine.CreateOrder, instead of sending
        /// one SingleRequest. currentObject and its Description must be non-null, or the property
        /// access throws NullReferenceException. The parameter order differs from InitOrderVm and
        /// from CreateOrder: the giftcard menu comes first here but second in the CreateOrder call.
        /// </summary>
        public static Order_Mvvm RepeatOrderFromRequestHistory(OrderHistoryVm currentObject, GiftcardMenuVm giftcardMenuVm, StandardMenuVm standardMenuVm, PromotionMenuVm promotionMenuVm)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var order_Mvvm = orderEngine.CreateOrder(standardMenuVm, giftcardMenuVm, promotionMenuVm,currentObject.Description.RequestHistory);

            return order_Mvvm;
        }

        /// <summary>
        /// The three Choose...Menu methods send the same ChooseMenuType request and differ only in
        /// the OrderMvvmMenuTypeStateEnum value placed in Action_ChooseMenuType; this one selects
        /// StandardMenu.
        /// </summary>
        public static Order_Mvvm ChooseStandardMenu(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseMenuType,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseMenuType()
                {
                    MenuType = OrderMvvmMenuTypeStateEnum.StandardMenu,
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Same ChooseMenuType request as ChooseStandardMenu, with PromotionMenu as the menu type.
        /// </summary>
        public static Order_Mvvm ChoosePromotionMenu(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseMenuType,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseMenuType()
                {
                    MenuType = OrderMvvmMenuTypeStateEnum.PromotionMenu,
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Same ChooseMenuType request as ChooseStandardMenu, with GiftcardMenu as the menu type.
        /// </summary>
        public static Order_Mvvm ChooseGiftcardMenu(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseMenuType,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseMenuType()
                {
                    MenuType = OrderMvvmMenuTypeStateEnum.GiftcardMenu,
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Sends ChooseGiftcardItem with the caller's uniqueId and the giftcard id; unlike category
        /// and promotion items, which are identified by int, the giftcard item id is a string.
        /// </summary>
        public static Order_Mvvm ChooseGiftCardItem(Order_Mvvm order_Mvvm,Guid uniqueId, string giftcardItemId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseGiftcardItem,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseGiftcardItem()
                {
                    GiftcardId = giftcardItemId,
                    UniqueId = uniqueId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Sends only the category id. ChooseCategoryItem repeats the category id next to the item
        /// id, so both values reach the engine together in that request.
        /// </summary>
        public static Order_Mvvm ChooseCategory(Order_Mvvm order_Mvvm, int categoryId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseCategory,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseCategory()
                {
                    CategoryId = categoryId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// The parameters come in the order uniqueId, categoryId, categoryItemId, while the
        /// action's properties are set by name. Swapping the two int arguments at a call site
        /// therefore still compiles but sends the wrong ids.
        /// </summary>
        public static Order_Mvvm ChooseCategoryItem(Order_Mvvm order_Mvvm, Guid uniqueId, int categoryId, int categoryItemId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseCategoryItem,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseCategoryItem()
                {
                    CategoryId = categoryId,
                    CategoryItemId = categoryItemId,
                    UniqueId = uniqueId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Serializes the promotion id together with the caller's uniqueId into
        /// Action_ChoosePromotionItem.
        /// </summary>
        public static Order_Mvvm ChoosePromotionItem(Order_Mvvm order_Mvvm, Guid uniqueId, int promotionId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChoosePromotionItem,
                RequestBody = JsonConvert.SerializeObject(new Action_ChoosePromotionItem()
                {
                    PromotionId = promotionId,
                    UniqueId = uniqueId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// No action object is serialized, so the engine has only the request type and the view
        /// model to work from; which basket item is affected is decided there.
        /// </summary>
        public static Order_Mvvm RemoveCurrentBasketItem(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.RemoveCurrentBasketItem,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Serializes the Guid of the basket item to select as BasketItemToSelect.
        /// </summary>
        public static Order_Mvvm SelectCurrentBasketItem(Order_Mvvm order_Mvvm, System.Guid itemToSelect, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.SelectCurrentBasketItem,
                RequestBody = JsonConvert.SerializeObject(new Action_SelectCurrentBasketItemVm()
                {
                    BasketItemToSelect = itemToSelect
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Like IncrementBasketItem, sends no item id and no amount, so neither the item nor the
        /// step size is chosen in this helper.
        /// </summary>
        public static Order_Mvvm DecrementBasketItem(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.DecrementBasketItem,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        public static Order_Mvvm IncrementBasketItem(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.IncrementBasketItem,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Sends only the Guid of the level item to deselect, wrapped in
        /// Action_DeselectCurrentLevelItem.
        /// </summary>
        public static Order_Mvvm DeselectLevelItem(Order_Mvvm order_Mvvm, System.Guid itemToDeselectId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.DeselectLevelItem,
                RequestBody = JsonConvert.SerializeObject(new Action_DeselectCurrentLevelItem()
                {
                    ItemToDeselectId = itemToDeselectId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// The body is built by property name from levelId, parentId, selectedLevelItemId and
        /// uniqueId. Several Guid and int parameters sit side by side here, so transposed arguments
        /// compile without error.
        /// </summary>
        public static Order_Mvvm SelectLevelItem(Order_Mvvm order_Mvvm, Guid uniqueId, Guid parentId, Guid absoluteParentId, int levelId, int selectedLevelItemId , DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.SelectLevelItem,
                RequestBody = JsonConvert.SerializeObject(new Action_SelectCurrentLevelItem()
                {
                    LevelId = levelId,
                    ParentId = parentId,
                    SelectedLevelItemId =selectedLevelItemId,
                    UniqueId = uniqueId
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Level navigation serializes no action object; the request type and time make up the
        /// whole request.
        /// </summary>
        public static Order_Mvvm ChooseNextLevel(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseNextLevel,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Same body-less form as ChooseNextLevel, with the ChoosePreviousLevel request type.
        /// </summary>
        public static Order_Mvvm ChoosePreviousLevel(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChoosePreviousLevel,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// AcceptParentItemOptions, CancelParentItemOptions and EditParentItem all send body-less
        /// requests and differ only in their RequestTypeEnum value.
        /// </summary>
        public static Order_Mvvm AcceptParentItemOptions(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.AcceptParentItemOptions,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        public static Order_Mvvm CancelParentItemOptions(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.CancelParentItemOptions,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        public static Order_Mvvm EditParentItem(Order_Mvvm order_Mvvm, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.EditParentItem,
                RequestBody = ""
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// True in the three level states (ComponentChoice, ExtraComponentChoice,
        /// RemoveExtraIngredientComponent), in which an item is being composed. Any other state,
        /// including one added to the enum later, returns false until it is listed here.
        /// </summary>
        public static bool IsInLevelChoosingGroup(OrderMvvmMenuStateEnum menuNav_MenuState)
        {
            // The list is rebuilt on every call, and Contains scans its three entries; for
            // example, ComponentChoice returns true, while any state missing from the list returns
            // false.
            var isInLevelChoosingSection = new List<OrderMvvmMenuStateEnum>
            {
                OrderMvvmMenuStateEnum.ExtraComponentChoice,
                OrderMvvmMenuStateEnum.RemoveExtraIngredientComponent,
                OrderMvvmMenuStateEnum.ComponentChoice
            };

            return isInLevelChoosingSection.Contains(menuNav_MenuState);
        }

        /// <summary>
        /// Sends no engine request: a new OrderEngine_ConsistencyCheck computes an
        /// OrderMvvmBasketHash from the object passed in. Despite the parameter name, the argument
        /// is an Order_Vm, the type stored in Order_Mvvm.CurrentOrder, not a whole Order_Mvvm.
        /// </summary>
        public static OrderMvvmBasketHash GetHashFromOrder(KC_OrderEngine_Models.Order.Order_Vm order_Mvvm)
        {
            var consistencyCheck = new global::KC_OrderEngine.OrderEngineHelpers.OrderEngine_ConsistencyCheck();

            return consistencyCheck.CreateHashFromOrder(order_Mvvm);
        }

         /// <summary>
         /// Builds Action_MessageModifierAdd first, mapping message to Name, parentId to
         /// ParentRitemVm_Id, optSplittedRitemGuid to Opt_SplittedRitemId and quantityToAssign to
         /// TotalQuantity. It then serializes that object as the AddKitchenMessage request body.
         /// </summary>
         public static Order_Mvvm AddKitchenMessage(Order_Mvvm order_Mvvm, Guid uniqueId, Guid parentId, Guid optSplittedRitemGuid, string message, decimal quantityToAssign, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var innerrequest = new Action_MessageModifierAdd()
            {
                UniqueId = uniqueId,
                ParentRitemVm_Id = parentId,
                Opt_SplittedRitemId = optSplittedRitemGuid,
                Name = message,
                TotalQuantity = quantityToAssign
            };

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.AddKitchenMessage,
                RequestBody = JsonConvert.SerializeObject(innerrequest)
            };


            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Identifies the message only by parent item id and modifier id; no text or quantity is
        /// sent for removal.
        /// </summary>
        public static Order_Mvvm RemoveKitchenMessage(Order_Mvvm order_Mvvm, Guid parentId, Guid modifierId, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var innerrequest = new Action_MessageModifierRemove()
            {
                ParentRitemVm_Id = parentId,
                ModifierId = modifierId
            };

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.RemoveKitchenMessage,
                RequestBody = JsonConvert.SerializeObject(innerrequest)
            };


            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }

        /// <summary>
        /// Sends the composed article id and the level id as two ints in that order, matching the
        /// properties ComposedArticleIdToChoose and LevelIdToChoose.
        /// </summary>
        public static Order_Mvvm ChooseCustomLevel(Order_Mvvm order_Mvvm, int composedArticleIdToChoose,int levelIdToChoose, DateTime requestTime)
        {
            var orderEngine = new global::KC_OrderEngine.OrderEngine();

            var singleRequest = new SingleRequest()
            {
                RequestTime = requestTime.Ticks,
                Type = RequestTypeEnum.ChooseCustomLevel,
                RequestBody = JsonConvert.SerializeObject(new Action_ChooseCustomLevel()
                {
                    ComposedArticleIdToChoose = composedArticleIdToChoose,
                    LevelIdToChoose = levelIdToChoose
                })
            };

            order_Mvvm = orderEngine.MakeSingleRequest(order_Mvvm, singleRequest);

            return order_Mvvm;
        }
    }
}
