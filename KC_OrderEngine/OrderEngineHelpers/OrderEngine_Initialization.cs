using System;
using System.Collections.Generic;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Navigation;
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Enum;
using Newtonsoft.Json;
using KC_OrderEngine.Helpers;
using KC_OrderEngine_Models.Menu;

namespace KC_OrderEngine.OrderEngineHelpers
{
    /// <summary>
    /// class for initializing process exenter, at the beginning of order creation.
    /// </summary>
    public class OrderEngine_Initialization
    {
        /// <summary>
        /// initialize current order mvvm on it's beginning before main processing of fild. Initialize navigation 
        /// path and premier menu state the same as client
        /// </summary>
        /// <param name="existingOrderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm InitializeCurrentOrder(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            // The action is deserialized, which checks the body is valid JSON for it, but none of
            // its values is used.
            var currentAction = JsonConvert.DeserializeObject<Action_InitOrderVm>(orderRequest.RequestBody);

            // A new Order_Vm replaces any earlier order in the mvvm, so a later init request
            // discards the basket built so far.
            existingOrderMvvm.CurrentOrder = new Order_Vm();
            existingOrderMvvm.CurrentOrder.CreatedAt = orderRequest.RequestTime;

            existingOrderMvvm.CurrentOrder.OrderBasket = new List<Order_ReceiptVm>();
            existingOrderMvvm.CurrentNavigationPath = new Order_MvvmNavigationModel();
            // Navigation starts in Browse so the server state matches a fresh client.
            existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.Browse;
            existingOrderMvvm.CurrentOrder.RequestHistory = new List<SingleRequest>();

            return existingOrderMvvm;
        }

        /// <summary>
        /// initialize additionnal order mvvm on it's beginning before main processing of fild. Initialize navigation 
        /// path, premier menu state the same as client and set the origin order id in order mvvm.
        /// </summary>
        /// <param name="existingOrderMvvm"></param>
        /// <param name="orderRequest"></param>
        /// <returns></returns>
        internal Order_Mvvm InitializeCurrentOrderAdditional(Order_Mvvm existingOrderMvvm, SingleRequest orderRequest)
        {
            var currentAction = JsonConvert.DeserializeObject<Action_InitOrderAdditionalVm>(orderRequest.RequestBody);
            var originOrderId = Guid.Empty;
            // The origin id must parse as a Guid, but the original string is stored, not the
            // parsed value.
            if (!Guid.TryParse(currentAction.OrderId, out originOrderId))
            {
                throw new Exception("Bad Order Origin format!");
            }

            // Apart from these two continuation fields, the order is reset exactly as in
            // InitializeCurrentOrder.
            existingOrderMvvm.IsContinuationOfPreviousOrder = true;
            existingOrderMvvm.OriginOrderId = currentAction.OrderId;


            existingOrderMvvm.CurrentOrder = new Order_Vm();
            existingOrderMvvm.CurrentOrder.CreatedAt = orderRequest.RequestTime;

            existingOrderMvvm.CurrentOrder.OrderBasket = new List<Order_ReceiptVm>();
            existingOrderMvvm.CurrentNavigationPath = new Order_MvvmNavigationModel();
            existingOrderMvvm.CurrentNavigationPath.MenuNav_MenuState = OrderMvvmMenuStateEnum.Browse;
            existingOrderMvvm.CurrentOrder.RequestHistory = new List<SingleRequest>();

            return existingOrderMvvm;
        }
    }
}
