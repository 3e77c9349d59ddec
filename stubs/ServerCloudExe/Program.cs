// Stand-in for the maker's cloud service, as a process: starts Stubs.ServerCloud on 127.0.0.1 with one account and waits.
// Usage: mono ServerCloudExe.exe [port (default 10080)] [user (default installer)] [password (default installer)]
using System;
using System.Threading;

namespace Stubs
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            ServerCloud cloud = new ServerCloud(args.Length > 0 ? int.Parse(args[0]) : 10080);
            cloud.Avvia();
            cloud.AggiungiUtente(args.Length > 1 ? args[1] : "installer", args.Length > 2 ? args[2] : "installer");
            Console.WriteLine("cloud stand-in on " + cloud.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
