// Stand-in for the brand's API server (the REST API that the Logic.Engine handlers call), which is
// not to be had here. It answers from SeedData.json and from the state that earlier calls changed.
// Start: dotnet run --project stubs/BackendServer -- http://127.0.0.1:PORT/
using System;
using System.Threading;

namespace BackendServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: BackendServer http://127.0.0.1:PORT/");
                return 1;
            }

            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stopped.Set();
            };

            using (var server = new ApiServer(args[0]))
            {
                server.Start();
                Console.WriteLine("API server stand-in listening on " + args[0] + " (Ctrl+C stops it)");
                stopped.Wait();
            }

            return 0;
        }
    }
}
