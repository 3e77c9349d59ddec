// Stand-in for the alarm panel, as a process: starts Stubs.SimulatoreCentrale on 127.0.0.1 and waits.
// Usage: mono SimulatoreCentraleExe.exe [port (default 10001)] [firmware release (default 2.00)]
//        [folder: the LAN board's file system, served by Stubs.ServerFtp on 127.0.0.1:21]
//        [--tipo N] [--modello M]: the panel it is, as the program numbers type and model (IdentitaCentrale)
//        [--imei IMEI] [--gprs PORT: call the program's GPRS server on 127.0.0.1:PORT, trying for five minutes]
// The LAN board answers the discovery's broadcast (UDP 1460) with the panel's port (Stubs.ScopertaSchedaLan).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Dictionary<string, string> opzioni = new Dictionary<string, string>();
            List<string> posizionali = new List<string>();
            for (int i = 0; i < args.Length; i++)
                if (args[i].StartsWith("--") && i + 1 < args.Length) opzioni[args[i]] = args[++i]; else posizionali.Add(args[i]);
            args = posizionali.ToArray();
            SimulatoreCentrale centrale = new SimulatoreCentrale(args.Length > 0 ? int.Parse(args[0]) : 10001);
            if (args.Length > 1)
                centrale.Release = args[1];
            if (opzioni.ContainsKey("--imei"))
                centrale.Imei = opzioni["--imei"];
            if (opzioni.ContainsKey("--tipo"))
                IdentitaCentrale.Imposta(centrale, int.Parse(opzioni["--tipo"]), opzioni.ContainsKey("--modello") ? int.Parse(opzioni["--modello"]) : 0, centrale.Release);
            centrale.Avvia();
            Console.WriteLine("panel stand-in listening on 127.0.0.1:" + centrale.Porta);
            new ScopertaSchedaLan(centrale.Porta).Avvia();
            Console.WriteLine("LAN board answering the discovery on UDP " + ScopertaSchedaLan.PORTA_RICERCA);
            if (args.Length > 2)
            {
                new ServerFtp(args[2], 21).Avvia();
                Console.WriteLine("LAN board FTP stand-in on 127.0.0.1:21 serving " + args[2]);
            }
            if (opzioni.ContainsKey("--gprs"))
                ChiamaServerGprs(centrale, int.Parse(opzioni["--gprs"]));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Calls the program's GPRS server once it listens (its dialog's Connect), for up to five minutes.</summary>
        private static void ChiamaServerGprs(SimulatoreCentrale centrale, int porta)
        {
            DateTime fine = DateTime.Now.AddMinutes(5);
            while (true)
                try
                {
                    centrale.ChiamaServerGprs(porta);
                    Console.WriteLine("panel IMEI " + centrale.Imei + " called the GPRS server on 127.0.0.1:" + porta);
                    return;
                }
                catch (SocketException)
                {
                    if (DateTime.Now > fine)
                    {
                        Console.WriteLine("no GPRS server on 127.0.0.1:" + porta);
                        return;
                    }
                    Thread.Sleep(1000);
                }
        }
    }
}
