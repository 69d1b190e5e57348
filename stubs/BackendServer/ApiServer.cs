// Stand-in for the brand's API server: the listener, its route table and the accounts and tokens
// that every tokened route checks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace BackendServer
{
    /// <summary>How a route treats the Bearer access token.</summary>
    public enum TokenRule
    {
        /// <summary>Not looked at.</summary>
        None,
        /// <summary>May be left out; a token that is sent must be known, else 401.</summary>
        Optional,
        /// <summary>Must be sent and known, else 401; ApiCall.User is then set.</summary>
        Required
    }

    public delegate Reply RouteHandler(ApiCall call);

    /// <summary>
    /// Serves the API on an HttpListener prefix, one request at a time under Sync.
    /// To add a route group, write Routes/XRoutes.cs holding `partial class ApiServer` with a method
    /// AddXRoutes() calling Add(method, "path/{param}", TokenRule, handler) for each route (its seed
    /// data goes into `partial class SeedData`, per-user state into `partial class UserAccount`,
    /// other state into fields), and call AddXRoutes() in the constructor below.
    /// </summary>
    public partial class ApiServer : IDisposable
    {
        private const int TokenLifetimeSeconds = 3600;

        private readonly HttpListener listener = new HttpListener();
        private readonly List<Route> routes = new List<Route>();
        private readonly string prefixPath;

        /// <summary>Users by e-mail, case-insensitive.</summary>
        public Dictionary<string, UserAccount> Users { get; } = new Dictionary<string, UserAccount>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, UserAccount> accessTokens = new Dictionary<string, UserAccount>();
        private readonly Dictionary<string, string> accessTokenByRefreshToken = new Dictionary<string, string>();

        public ApiServer(string prefix)
        {
            Prefix = prefix;
            prefixPath = new Uri(prefix).AbsolutePath;
            Seed = SeedData.Load();
            foreach (var user in Seed.Users)
            {
                Users.Add(user.Email, user);
            }

            listener.Prefixes.Add(prefix);
            AddStartupRoutes();
            AddRestaurantRoutes();
            AddAccountRoutes();
            AddMenuRoutes();
            AddOrderRoutes();
            AddContentRoutes();
            AddCustomerAddressRoutes();
            AddTableRoutes();
            AddPointsRoutes();
            AddGiftcardRoutes();
        }

        /// <summary>The address it listens on, ending in '/'.</summary>
        public string Prefix { get; }

        public SeedData Seed { get; }

        /// <summary>Held while a request is answered; lock it to read state from another thread.</summary>
        public object Sync { get; } = new object();

        public void Start()
        {
            listener.Start();
            Task.Run(Listen);
        }

        public void Stop()
        {
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>Adds a route; path segments written {name} match any one segment.</summary>
        private void Add(string method, string path, TokenRule tokenRule, RouteHandler handler)
        {
            routes.Add(new Route { Method = method, Segments = path.Split('/'), TokenRule = tokenRule, Handler = handler });
        }

        /// <summary>Lower-case hex SHA-256 of the bytes, the hash by which files are named.</summary>
        public static string Hash(byte[] data)
        {
            return Convert.ToHexString(SHA256.HashData(data)).ToLowerInvariant();
        }

        /// <summary>Gives the user a new access and refresh token.</summary>
        private Services.Models.Models.LoginResponse IssueTokens(UserAccount user)
        {
            var tokens = new Services.Models.Models.LoginResponse
            {
                access_token = Guid.NewGuid().ToString("N"),
                refresh_token = Guid.NewGuid().ToString("N"),
                expires_in = TokenLifetimeSeconds,
                token_type = "bearer"
            };
            accessTokens.Add(tokens.access_token, user);
            accessTokenByRefreshToken.Add(tokens.refresh_token, tokens.access_token);
            return tokens;
        }

        private async Task Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Reply reply;
                    lock (Sync)
                    {
                        reply = Answer(context.Request);
                    }

                    reply.Write(context.Response);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Request failed: " + ex.Message);
                }
            }
        }

        private Reply Answer(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath.Substring(prefixPath.Length);
            var segments = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
            foreach (var route in routes.Where(r => r.Method == request.HttpMethod))
            {
                var pathValues = route.Match(segments);
                if (pathValues == null)
                {
                    continue;
                }

                var call = new ApiCall(request, pathValues);
                var brandName = call.Header("BrandName");
                if (brandName != null && !string.Equals(brandName, Seed.Brand.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return Reply.Error(HttpStatusCode.NotFound, "Unknown brand: " + brandName);
                }

                if (route.TokenRule != TokenRule.None)
                {
                    var authorization = call.Header("Authorization");
                    if (authorization != null)
                    {
                        if (!authorization.StartsWith("Bearer ") || !accessTokens.TryGetValue(authorization.Substring(7), out var user))
                        {
                            return Reply.Error(HttpStatusCode.Unauthorized, "Unknown or expired access token.");
                        }

                        call.User = user;
                    }
                    else if (route.TokenRule == TokenRule.Required)
                    {
                        return Reply.Error(HttpStatusCode.Unauthorized, "An access token is required.");
                    }
                }

                try
                {
                    return route.Handler(call);
                }
                catch (Exception ex)
                {
                    return Reply.Error(HttpStatusCode.InternalServerError, ex.Message);
                }
            }

            return Reply.Error(HttpStatusCode.NotFound, "No route for " + request.HttpMethod + " " + path);
        }

        private class Route
        {
            public string Method;
            public string[] Segments;
            public TokenRule TokenRule;
            public RouteHandler Handler;

            /// <summary>The path parameters if the segments fit this route, else null.</summary>
            public Dictionary<string, string> Match(string[] segments)
            {
                if (segments.Length != Segments.Length)
                {
                    return null;
                }

                var pathValues = new Dictionary<string, string>();
                for (var i = 0; i < segments.Length; i++)
                {
                    if (Segments[i].StartsWith("{"))
                    {
                        pathValues[Segments[i].Trim('{', '}')] = segments[i];
                    }
                    else if (!string.Equals(Segments[i], segments[i], StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                }

                return pathValues;
            }
        }
    }

    /// <summary>
    /// A user account as the server keeps it; route groups add their per-user state in their own
    /// part of this class.
    /// </summary>
    public partial class UserAccount
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
