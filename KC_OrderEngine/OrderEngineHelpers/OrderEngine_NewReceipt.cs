/*
 * Adds a new receipt for a table and chair to the current order's basket, built from the JSON
 * action in the request body.
 */
using KC_OrderEngine_Models.Order;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Navigation;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace KC_OrderEngine.OrderEngineHelpers
{
    public class OrderEngine_NewReceipt
    {

        internal Order_Mvvm CreateNewReceiptForOrder ( Order_Mvvm existingOrderMvvm , SingleRequest orderRequest )
        {

            var currentAction = JsonConvert.DeserializeObject<Action_NewReceipt>(orderRequest.RequestBody);

            // Uniqueness applies to the table and chair pair together. Table 4 chair 1 and table 4
            // chair 2 can both exist, but a second table 4 chair 1 throws.
            if(existingOrderMvvm.CurrentOrder.OrderBasket.Any(x => x.TableNumber == currentAction.TableNr && x.ChairNumber == currentAction.ChairNr))
            {
                throw new Exception("Table with given Number and Chair number already exists!");
            }

            // The receipt takes its id from the action and its timestamp from the request time,
            // not from the server clock.
            Order_ReceiptVm newReceipt = new Order_ReceiptVm()
            {
                VM_Id = currentAction.UniqueId,
                ChairNumber = currentAction.ChairNr,
                TableNumber = currentAction.TableNr,
                AddedAt = orderRequest.RequestTime
            };

            existingOrderMvvm.CurrentOrder.OrderBasket.Add(newReceipt);

            return existingOrderMvvm;
        }
    }
}
