// Stand-in for the maker's cloud service, as a process: starts Stubs.ServerCloud on 127.0.0.1 with one account and waits.
// Usage: mono ServerCloudExe.exe [port (default 10080)] [user (default installer)] [password (default installer)]
//        [panel of the account: ID,NAME,FAMILY,NUMBER,MAJOR.MINOR, e.g. 1,Home,SL,1050,6.00] ...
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
            string utente = args.Length > 1 ? args[1] : "installer";
            cloud.AggiungiUtente(utente, args.Length > 2 ? args[2] : "installer");
            for (int i = 3; i < args.Length; i++)
            {
                string[] c = args[i].Split(',');
                string[] fw = c[4].Split('.');
                cloud.AggiungiCentrale(utente, new ServerCloud.Centrale { Id = int.Parse(c[0]), Nome = c[1], ModelFamily = c[2], ModelNumber = c[3], FwMajor = fw[0], FwMinor = fw.Length > 1 ? fw[1] : "" });
                Console.WriteLine("panel " + c[0] + " " + c[1] + " (" + c[2] + " " + c[3] + ", firmware " + c[4] + ")");
            }
            Console.WriteLine("cloud stand-in on " + cloud.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
