// Stand-in for the AR server's SOAP web services (mid-tier): serves on 127.0.0.1 at the port given
// first (a data file may follow; ARServerData.xml beside the program by default) until Ctrl+C.
using System;
using System.Threading;

namespace ARServerStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: ARServer <port> [data file]");
                return 2;
            }
            var server = args.Length > 1 ? new ARServer(args[1]) : new ARServer();
            server.Start(port);
            Console.WriteLine($"AR server stand-in listening on http://127.0.0.1:{port}/arsys/services/ARService");

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
