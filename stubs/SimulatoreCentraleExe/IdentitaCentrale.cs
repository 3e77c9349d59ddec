// Stand-in for the alarm panel (continued): what a panel holds of itself, as it leaves the factory, for the panel
// type, model and firmware release a user says it is (SimulatoreCentraleExe's --tipo and --modello; the tests call
// the same place). The addresses come from the parts' own classes: the maps of Centrale5 and Centrale7, the tables
// of Centrale6, the RAM map of Centrale4's link; the installer code is the one a new solution of the part carries.
// Panel types as the program numbers them: 0 Centrale1 (models 0-2) / Centrale6 (models 3-5), 1 Centrale2,
// 2 Centrale3, 3 Centrale4, 4 Centrale5, 7 Centrale7.
using System;
using System.Reflection;
using System.Text;
using globaldef;

namespace Stubs
{
    public static class IdentitaCentrale
    {
        /// <summary>Centrale6: the table of where each kind of description is kept (Comm.LeggiIndirizzoDescrizione),
        /// 14 pointers; each kind has its own area of the panel's memory.</summary>
        private const uint DESCRIZIONI_CENTRALE6 = 0xFFFC0800;

        /// <summary>Centrale6: the installer code the panel holds. A new Centrale6 solution carries none (an empty
        /// code, which the part's Comm.LeggiRevisioneFirmware always refuses): the user types this one on the
        /// solution's panel page.</summary>
        public const string INSTALLATORE_CENTRALE6 = "1234";

        /// <summary>The panel stand-in as a panel of that type, model and release: for Centrale5/6/7 the type its
        /// native links answer as and what the part checks before any read or write; for Centrale4 its model byte.
        /// Centrale1/2/3 (and Centrale4's signature) hold nothing more than the signature the stand-in has.</summary>
        public static void Imposta(SimulatoreCentrale centrale, int tipo, int modello, string release)
        {
            switch (tipo)
            {
                case 0:
                    if (modello >= 3)
                        Centrale6(centrale, modello, release);
                    break;
                case 3:
                    Centrale4(centrale, modello, release);
                    break;
                case 4:
                    Centrale5o7(centrale, SimulatoreCentrale.CENTRALE5, "Centrale5", modello, release, 0x10);
                    break;
                case 7:
                    Centrale5o7(centrale, SimulatoreCentrale.CENTRALE7, "Centrale7", modello, release, 0x14);
                    break;
            }
        }

        private static Assembly Programma
        {
            get { return typeof(globaldatatype).Assembly; }
        }

        /// <summary>Centrale4: the model byte (Comm.LeggiModello at RamMap._Modello of the release): 2 model 0, 36 model 1.</summary>
        private static void Centrale4(SimulatoreCentrale centrale, int modello, string release)
        {
            object mappa = Activator.CreateInstance(Programma.GetType("Centrale4.Comm+RamMap"));
            mappa.GetType().GetMethod("InitRamMap").Invoke(mappa, new object[] { release });
            uint indirizzo = (uint)mappa.GetType().GetField("_Modello").GetValue(mappa);
            centrale.Scrivi(2, 0, indirizzo, new byte[] { (byte)(modello == 0 ? 2 : 36) });
        }

        /// <summary>Centrale5 and Centrale7 (Comm.LeggiRevisioneFirmware, VerificaStatoCentraleLogger,
        /// IsEnableInstallatore): the revision record (release, hardware code of the model, standard build), the
        /// installer code after the users' codes, the status (areas armed, bit 3) and the user options (the installer
        /// let in, bit 4; Centrale7 also remote assistance, bit 2).</summary>
        private static void Centrale5o7(SimulatoreCentrale centrale, byte tipoLink, string parte, int modello, string release, byte opzioni)
        {
            centrale.TipoCentraleLink = tipoLink;
            object mappa = Activator.CreateInstance(Programma.GetType(parte + ".Map"), release, (short)modello);
            Func<string, uint> indirizzo = nome => (uint)(int)mappa.GetType().GetField(nome).GetValue(mappa);
            // the RAM image of a new solution (as FormMain.nuovoCliente builds it) sets the part's sizes for the
            // model and release and carries the factory installer code
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            Activator.CreateInstance(Programma.GetType(parte + ".general"), (byte)0, dati, "");
            Type ram = Programma.GetType(parte + ".general+Tag_RAM_Globale");
            object nuova = Activator.CreateInstance(ram, (byte)modello, dati, release);
            object pannello = ram.GetField("Centrale").GetValue(nuova);
            string codice = (string)pannello.GetType().GetField("CodiceInstallatore").GetValue(pannello);
            int codici = Convert.ToInt32(Programma.GetType(parte + ".general").GetField("MAX_NUM_CODICI").GetValue(null));

            centrale.ScriviLink(tipoLink, 0, 0, indirizzo("k_revision"),
                Encoding.ASCII.GetBytes(release.Substring(0, 3) + "0 " + new[] { "00515", "01050", "10100", "00505" }[modello] + " N"));
            centrale.ScriviLink(tipoLink, 0xFF, 0, (uint)(indirizzo("eep_pin_codici") + 6 * codici), Pin(codice));
            centrale.ScriviLink(tipoLink, 0, 0, indirizzo("stato_centrale"), new byte[] { 0, 0x08 });
            centrale.ScriviLink(tipoLink, 0, 0, indirizzo("user_options"), new byte[] { opzioni });
        }

        /// <summary>Centrale6 (Comm.LeggiRevisioneFirmware, LeggiIndirizzoDescrizione): the revision string at
        /// device 254 (family, variant G/GP/P of models 3/4/5, release), the installer code after the users' codes
        /// (the release's df_pin_codici and MAX_NUM_CODICI), the table of description areas.</summary>
        private static void Centrale6(SimulatoreCentrale centrale, int modello, string release)
        {
            centrale.TipoCentraleLink = SimulatoreCentrale.CENTRALE6;
            Type general = Programma.GetType("Centrale6.general");
            general.GetMethod("InizializzaVariabili", new[] { typeof(string) }).Invoke(null, new object[] { release });
            int codici = Convert.ToInt32(general.GetField("MAX_NUM_CODICI").GetValue(null));
            object mappa = Activator.CreateInstance(Programma.GetType(release.StartsWith("2.0") ? "Centrale6.maps2" : "Centrale6.maps"), true);
            Func<string, uint> indirizzo = nome => Convert.ToUInt32(mappa.GetType().GetMethod("getValue").Invoke(mappa, new object[] { nome }));

            string revisione = ("SL-ADV-" + new[] { "G", "GP", "P" }[modello - 3]).PadRight(11) + release;
            centrale.ScriviLink(SimulatoreCentrale.CENTRALE6, 254, 0, indirizzo("k_versione_fw"), Encoding.ASCII.GetBytes(revisione.PadRight(50)));
            centrale.ScriviLink(SimulatoreCentrale.CENTRALE6, 254, 0, (uint)(indirizzo("df_pin_codici") + 6 * codici), Pin(INSTALLATORE_CENTRALE6));
            for (uint i = 0; i < 14; i++)
                centrale.ScriviLink(SimulatoreCentrale.CENTRALE6, 0, 0, DESCRIZIONI_CENTRALE6 + 4 * i, BitConverter.GetBytes(0x300000u + i * 0x1000u));
        }

        /// <summary>An installer code as the panel keeps it: one digit a byte, 0xFF past its end.</summary>
        private static byte[] Pin(string codice)
        {
            byte[] pin = { 255, 255, 255, 255, 255, 255 };
            for (int i = 0; i < codice.Length; i++)
                pin[i] = (byte)(codice[i] - '0');
            return pin;
        }
    }
}
