/*
 * Declares a token refresh call that takes only the refresh token and an HttpClientHandler and
 * returns a BaseOperationResult.
 */
namespace Logic.Engine.Interfaces
{
	using System.Net.Http;
	using System.Threading.Tasks;
	using Logic.Models.Models;

	public interface ITokenHandler
	{
		Task<BaseOperationResult> RefreshToken(string refreshToken, HttpClientHandler httpClientHandler);
	}
}
