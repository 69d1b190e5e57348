/*
 * Declares asynchronous calls for fetching files and translations. The file calls are scoped by
 * brand, store, version and access token, while the translation calls take only brand and version.
 */
namespace Logic.Engine.Interfaces
{
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;
	using Logic.Models.Models;

	public interface IResourceHandler
	{
		/// <summary>
		/// Looks the file up by its hash and returns raw bytes, while GetFileInfo takes a
		/// destination string and returns a FileInfoVm instead.
		/// </summary>
		Task<ObjectOperationResult<byte[]>> GetFile(string brandName, string storeName, string version, string filehash, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<FileInfoVm>> GetFileInfo(string brandName, string storeName, string version, string destination, string accessToken, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<List<PublicApiTranslationModel>>> GetTranslations(string brandName, string version, HttpClientHandler httpClientHandler);

		Task<ObjectOperationResult<string>> GetTranslationsHash(string brandName, string version, HttpClientHandler httpClientHandler);
	}
}
