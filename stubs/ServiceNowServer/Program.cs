// Stand-in for ServiceNow's REST table API: serves on 127.0.0.1 at the port given first (a data
// file may follow; ServiceNowData.json beside the program by default) until Ctrl+C.
using System;
using System.Threading;

namespace ServiceNowStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("usage: ServiceNowServer <port> [data file]");
                return 2;
            }
            var server = args.Length > 1 ? new ServiceNowServer(args[1]) : new ServiceNowServer();
            server.Start(port);
            Console.WriteLine($"ServiceNow stand-in listening on http://127.0.0.1:{port}/api/now/table/");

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
