/*
 * Declares one asynchronous call that returns the lunch menu PDF as raw bytes inside an operation
 * result.
 */
namespace Logic.Engine.Interfaces
{
	using System.Net.Http;
	using System.Threading.Tasks;
	using Logic.Models.Models;

	public interface IPdfHandler
	{
		Task<ObjectOperationResult<byte[]>> GetPdfLunchMenu(string brandName, string storeName, string version, string accessToken, HttpClientHandler httpClientHandler);
	}
}
