// Stand-in for the REST server: runs RestServer from the command line until the process is killed.
using System;
using System.Threading;

namespace StubServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5000/";
            var server = new RestServer(prefix, RestServer.DefaultDataPath);
            server.Start();
            Console.WriteLine("Listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
