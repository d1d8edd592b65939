// Stand-in for the document-vault REST service: console entry point, `RestServer.exe [port] [data-file]`.
using System;
using System.Threading;

namespace RestServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string dataFile = args.Length > 1 ? args[1] : Server.DefaultDataFile;
            using (var server = new Server(dataFile, port) { Log = Console.WriteLine })
            {
                server.Start();
                Console.WriteLine("REST stand-in serving " + server.RootUri + " from " + dataFile + " (Ctrl+C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
