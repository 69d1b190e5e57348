/*
 * Declares the order engine's entry points: building an order from the three menus and a list of
 * requests, and applying one request to an existing order.
 */
using KC_OrderEngine_Models.Menu;
using KC_OrderEngine_Models.Order.Actions;
using KC_OrderEngine_Models.Order.Navigation;
using System.Collections.Generic;

namespace KC_OrderEngine.Interfaces
{
	public interface IOrderEngine
	{
		/// <summary>
		/// Create new Order
		/// </summary>
		Order_Mvvm CreateOrder(StandardMenuVm standardMenuVm, GiftcardMenuVm giftcardMenuVm, PromotionMenuVm promotionMenuVm
			, List<SingleRequest> orderRequestList);

		Order_Mvvm MakeSingleRequest(Order_Mvvm existingOrder, SingleRequest orderRequest);

	}
}
