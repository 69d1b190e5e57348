/*
 * Declares asynchronous operations for orders linked to a restaurant table. The operations cover
 * saving an order against a table QR code, reading the saved order back, paying for it, checking a
 * table and looking up discounts. Every method takes a brand name, store name, version, access
 * token and a caller-supplied HttpClientHandler, and wraps its result in an ObjectOperationResult.
 */
namespace Logic.Engine.Interfaces
{
	using System.Net.Http;
	using System.Threading.Tasks;
	using KC_OrderEngine_Models.Order.Navigation;
	using Logic.Models.Models;

	public interface IOrderTableHandler
	{
		/// <summary>
		/// Takes the current order view model together with the table QR code, extra info text and
		/// the user's adult-agreement flag.
		/// </summary>
		Task<ObjectOperationResult<Order_SaveOrderToTableResponse>> SaveOrderToTable(Order_Mvvm current_Order_Mvvm, string tableQRCode, string additionalInfo, string brandName, string storeName, string version, bool userIsAdultAgreed, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<OrderVmModel>> GetSavedOrder(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		/// <summary>
		/// The order id picks the saved order, and the list of PaymentAction entries carries the
		/// payments applied to it.
		/// </summary>
		Task<ObjectOperationResult<Order_SubmitResponse>> PayForSavedTable(string orderId, System.Collections.Generic.List<KC_OrderEngine_Models.Order.PaymentAction> paymentList, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<TableModelVm>> CheckRestaurantTable(string qrCode, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<SpecialDiscountModel>> GetSpecialDiscount(string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		/// <summary>
		/// Needs both the discount code and the order id, while GetSpecialDiscount takes only the
		/// order id.
		/// </summary>
		Task<ObjectOperationResult<CodeDiscountModel>> GetCodeDiscount(string codeDiscount, string orderId, string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);
	}
}
