/*
 * Declares asynchronous calls for restaurant lists, images, brand settings and drop zones. Only
 * the list and image calls take an access token, and only GetDropZones takes a store name.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Logic.Models.Models;

namespace Logic.Engine.Interfaces
{
	public interface IRestaurantHandler
	{
		Task<ObjectOperationResult<List<Restaurant>>> GetRestaurantsList(string brandName, string version, string accessToken, HttpClientHandler httpClientHandler);

		/// <summary>
		/// Looks the image up by picture hash and returns it as a string rather than as bytes.
		/// </summary>
		Task<ObjectOperationResult<string>> GetRestaurantImage(string brandName, string version, string pictureHash, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<RestaurantStatusModel>> GetBrandSettings(string brandName, string version, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<DropZoneInfoVm>> GetDropZones(string brandName, string storeName, string version, HttpClientHandler httpClientHandler);
	}
}
