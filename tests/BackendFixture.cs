using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using BackendServer;
using Logic.Engine;
using Services.Models.UrlManagement;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the API server stand-in once per run on a free loopback port and points the base
    /// address at it. Classes in another collection take it as an IClassFixture.
    /// </summary>
    public class BackendFixture
    {
        public const string Brand = "testfebruary";
        public const string AppVersion = "1.10.0";

        static readonly Lazy<ApiServer> server = new Lazy<ApiServer>(StartServer);

        public BackendFixture()
        {
            UrlManager.BaseAddress = server.Value.Prefix;
        }

        public ApiServer Server => server.Value;

        static ApiServer StartServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var apiServer = new ApiServer($"http://127.0.0.1:{port}/");
            apiServer.Start();
            return apiServer;
        }

        /// <summary>Registers a user of the caller's own and signs in; returns the access token.</summary>
        public static async Task<string> SignInNewUser(LogicCollection logic, HttpClientHandler http)
        {
            var email = NewEmail();
            await logic.RegisterHandler.Register("Eva", "Holm", email, "Secret-1", AppVersion, http);
            return (await logic.LoginHandler.Login(email, "Secret-1", AppVersion, http)).CurrentObject.AccessToken;
        }

        public static string NewEmail()
        {
            return $"user{Guid.NewGuid():N}@example.com";
        }
    }

    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }
}
