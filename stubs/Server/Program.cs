// Stand-in for the app's content server: the program that starts it. The URL list is at the top of ContentServer.cs.
//   dotnet run --project stubs/Server -- [--urls http://127.0.0.1:5080/] [--content <folder>]
// Defaults: port 5080 and the sample folder shipped beside the server. Runs until Ctrl+C or SIGTERM.
using System;
using System.Threading;

namespace DocumentApp.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = ContentServer.DefaultPort;
            string content = ContentServer.SampleContentFolder;

            for (int i = 0; i < args.Length; i++)
            {
                var name = args[i];
                var value = i + 1 < args.Length ? args[i + 1] : null;
                if ((name == "--urls" || name == "--content") && value == null)
                    return Usage(name + " needs a value");

                if (name == "--urls")
                {
                    // Only the first URL counts; the server listens on 127.0.0.1 alone.
                    var first = value.Split(';')[0];
                    if (!Uri.TryCreate(first, UriKind.Absolute, out var url) || url.Scheme != Uri.UriSchemeHttp || !url.IsLoopback)
                        return Usage("--urls must be an http URL on 127.0.0.1 (or localhost), e.g. http://127.0.0.1:5080/");

                    port = url.Port;
                    i++;
                }
                else if (name == "--content")
                {
                    content = value;
                    i++;
                }
                else
                {
                    return Usage("unknown argument " + name);
                }
            }

            var stop = new ManualResetEventSlim();
            using (var server = new ContentServer { Log = Console.Out })
            {
                string baseUrl;
                try
                {
                    baseUrl = server.Start(content, port);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("The server could not start: " + ex.Message);
                    return 1;
                }

                Console.WriteLine("Content server for {0}", System.IO.Path.GetFullPath(content));
                Console.WriteLine("Listening on {0} (ApiUrl {1}); Ctrl+C stops it.", baseUrl, server.ApiUrl);

                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();

                stop.Wait();
                server.Stop();
            }

            return 0;
        }

        private static int Usage(string problem)
        {
            Console.Error.WriteLine(problem);
            Console.Error.WriteLine("Usage: Server [--urls http://127.0.0.1:5080/] [--content <folder>]");
            return 2;
        }
    }
}
