using System;
using System.Reflection;

namespace Centrale5
{
    public partial class Living_Stampe
    {
        // Tabelle del registro eventi del firmware del cliente, indicizzate dal codice dell'evento (i LOG_* che
        // InizializzaEventi_* numera): colonna 0 il tipo dell'agente (3 codice, 4 chiave), colonna 1 il tipo della
        // locazione (1 ingresso, 5 telefono, 6 timer, 8 espansione, 9 tastiera, 10 lettore), colonna 2 se l'evento porta
        // una maschera di aree; TabellaCategorie la categoria (testo 9374, voce 100 + categoria: 0 allarmi, 1 sabotaggi,
        // 2 guasti, 3 aree, 4 codici e chiavi, 5 comunicazioni, 6 sistema). I tipi seguono il nome dell'evento. Una
        // finestra di stampa serve un solo firmware: le tabelle per firmware sono la stessa.
        private byte[,] TabellaLogger;
        private byte[] TabellaCategorie;
        private byte[,] TabellaLogger30 { get { return TabellaLogger; } }
        private byte[,] TabellaLogger40 { get { return TabellaLogger; } }
        private byte[,] TabellaLogger50 { get { return TabellaLogger; } }
        private byte[,] TabellaLogger51 { get { return TabellaLogger; } }
        private byte[,] TabellaLogger60 { get { return TabellaLogger; } }
        private byte[] TabellaCategorie30 { get { return TabellaCategorie; } }
        private byte[] TabellaCategorie40 { get { return TabellaCategorie; } }
        private byte[] TabellaCategorie50 { get { return TabellaCategorie; } }
        private byte[] TabellaCategorie51 { get { return TabellaCategorie; } }
        private byte[] TabellaCategorie60 { get { return TabellaCategorie; } }

        private void CompilaTabelleLogger()
        {
            TabellaLogger = new byte[256, 3];
            TabellaCategorie = new byte[256];
            foreach (FieldInfo f in typeof(Living_Stampe).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!f.Name.StartsWith("LOG_") || f.FieldType != typeof(byte))
                    continue;
                string n = f.Name;
                byte e = (byte)f.GetValue(this);

                if (n.Contains("COD")) TabellaLogger[e, 0] = 3;
                else if (n.Contains("CHIAVE") || n.Contains("_CHI_")) TabellaLogger[e, 0] = 4;

                if (n.Contains("ZONA") || n.Contains("TERM")) TabellaLogger[e, 1] = 1;
                else if (n.Contains("TAST")) TabellaLogger[e, 1] = 9;
                else if (n.Contains("LETT") || n.Contains("PROX")) TabellaLogger[e, 1] = 10;
                else if (n.Contains("EXP")) TabellaLogger[e, 1] = 8;
                else if (n.Contains("TIMER")) TabellaLogger[e, 1] = 6;
                else if (n.Contains("TEL")) TabellaLogger[e, 1] = 5;

                if (n.Contains("AREA") || n.Contains("PART")) TabellaLogger[e, 2] = 1;

                if (n.Contains("ALLARME")) TabellaCategorie[e] = 0;
                else if (n.Contains("SAB")) TabellaCategorie[e] = 1;
                else if (n.Contains("GUASTO") || n.Contains("BATT") || n.Contains("RETE") || n.Contains("FUS") || n.Contains("SCOMP") || n.Contains("MALF") || n.Contains("OSCURAMENTO")) TabellaCategorie[e] = 2;
                else if (n.Contains("AREA") || n.Contains("PART") || n.Contains("INS")) TabellaCategorie[e] = 3;
                else if (n.Contains("COD") || n.Contains("CHIAVE") || n.Contains("RIC")) TabellaCategorie[e] = 4;
                else if (n.Contains("TEL") || n.Contains("SMS") || n.Contains("CREDITO")) TabellaCategorie[e] = 5;
                else TabellaCategorie[e] = 6;
            }
        }
    }
}
