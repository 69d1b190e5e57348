/*
 * Declares asynchronous operations for reading money sales info and load definitions, and for
 * loading an account with money from points. Each takes brand, store, version, access token and a
 * caller-supplied HttpClientHandler.
 */
namespace Logic.Engine.Interfaces
{
	using System.Net.Http;
	using System.Threading.Tasks;
	using Logic.Models.Models;
	using Logic.Models.Models.Giftcard;

	public interface IPointsHandler
	{
		Task<ObjectOperationResult<MoneyGiftcardSalesInfoModel>> LoadDetailedMoneyLoaded(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<DefaultAccountLoadMoneyDefinition>> LoadMoneyDefinition(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		/// <summary>
		/// Returns the same DefaultAccountLoadMoneyDefinition type as LoadMoneyDefinition.
		/// </summary>
		Task<ObjectOperationResult<DefaultAccountLoadMoneyDefinition>> LoadCouponsDefinition(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);

		/// <summary>
		/// Returns a BaseOperationResult with no payload, and the action argument comes between
		/// version and access token.
		/// </summary>
		Task<BaseOperationResult> LoadAccountWithMoneyFromPoints(string brandName, string storeName, string version, LoadAccountWithMoneyAction loadMoneyAction, string accessToken, HttpClientHandler httpClientHandler);
	}
}
