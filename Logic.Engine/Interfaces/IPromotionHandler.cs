/*
 * Declares a single asynchronous call that returns the promotion menu as a PromotionMenuVm, scoped
 * by brand, store, version and access token.
 */
using System.Net.Http;
using System.Threading.Tasks;
using KC_OrderEngine_Models.Menu;
using Logic.Models.Models;

namespace Logic.Engine.Interfaces
{
	public interface IPromotionHandler
	{
		Task<ObjectOperationResult<PromotionMenuVm>> GetPromotionList(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);
	}
}
