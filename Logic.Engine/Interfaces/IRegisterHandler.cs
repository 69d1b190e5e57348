/*
 * Declares account registration and password reset calls. Neither call takes an access token or
 * store name, and both return only a BaseOperationResult.
 */
namespace Logic.Engine.Interfaces
{
	using System.Net.Http;
	using System.Threading.Tasks;
	using Logic.Models.Models;

	public interface IRegisterHandler
	{
		Task<BaseOperationResult> Register(string firstName, string lastName, string email, string password, string version, HttpClientHandler httpClientHandler);

		Task<BaseOperationResult> ResetPassword(string email, string version, HttpClientHandler httpClientHandler);
	}
}
