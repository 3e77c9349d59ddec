// Stand-in for the alarm panel, as a process: starts Stubs.SimulatoreCentrale on 127.0.0.1 and waits.
// Usage: mono SimulatoreCentraleExe.exe [port (default 10001)] [firmware release (default 2.00)]
//        [folder: the LAN board's file system, served by Stubs.ServerFtp on 127.0.0.1:21]
//        [--tipo N] [--modello M]: the panel it is, as the program numbers type and model (IdentitaCentrale)
using System;
using System.Collections.Generic;
using System.Threading;

namespace Stubs
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int tipo = -1, modello = 0;
            List<string> posizionali = new List<string>();
            for (int i = 0; i < args.Length; i++)
                if (args[i] == "--tipo") tipo = int.Parse(args[++i]);
                else if (args[i] == "--modello") modello = int.Parse(args[++i]);
                else posizionali.Add(args[i]);
            args = posizionali.ToArray();
            SimulatoreCentrale centrale = new SimulatoreCentrale(args.Length > 0 ? int.Parse(args[0]) : 10001);
            if (args.Length > 1)
                centrale.Release = args[1];
            if (tipo >= 0)
                IdentitaCentrale.Imposta(centrale, tipo, modello, centrale.Release);
            centrale.Avvia();
            Console.WriteLine("panel stand-in listening on 127.0.0.1:" + centrale.Porta);
            if (args.Length > 2)
            {
                new ServerFtp(args[2], 21).Avvia();
                Console.WriteLine("LAN board FTP stand-in on 127.0.0.1:21 serving " + args[2]);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
