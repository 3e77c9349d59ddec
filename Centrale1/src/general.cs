using System;
using globaldef;

namespace Centrale1
{
    /// <summary>
    /// Immagine della memoria delle centrali TalmenexGSM (tipo 0, modelli 0-2) e valori iniziali.
    /// Le funzioni comuni (bit, conversioni, connessione) vengono da myLib.general.
    /// </summary>
    public partial class general : myLib.general
    {
        public const int MAX_NUM_EVENTI = 46;
        public const int MAX_NUM_USCITE = 5;
        public const int MAX_NUM_MESSAGGI = 8;
        public const int MAX_NUM_TELEFONI = 10;
        public const int MAX_NUM_LINEE = 5;

        // Mappa della memoria della centrale (famiglia 3 del canale)
        public const uint IND_FIRMA = 0x0000;          // release del firmware, 4 caratteri
        public const uint IND_PARAMETRI = 0x0010;      // opzioni (2 byte, big-endian)
        public const uint IND_USCITE = 0x0012;         // bilanciamento, un byte per uscita
        public const uint IND_EVENTI = 0x0020;         // LEN_EVENTO byte per evento
        public const uint IND_STATO = 0x0400;          // stato in tempo reale (monitoring)
        public const int LEN_EVENTO = 16;
        public const int LEN_PROGRAMMAZIONE = (int)IND_EVENTI + MAX_NUM_EVENTI * LEN_EVENTO - (int)IND_PARAMETRI;
        public const int LEN_STATO = 8;

        /// <summary>Release dei firmware gestiti, in ordine; si riempie alla costruzione di un general.</summary>
        public static string[] Release;

        public general()
        {
            Release = new string[] { "1.00", "1.10", "2.00" };
        }

        #region strutture
        public struct T_Parametri
        {
            /// <summary>Bit 6 del byte alto: bilanciamento delle uscite attivo.</summary>
            public ushort Opzioni;
        }

        public struct T_Uscita
        {
            /// <summary>0-3: modo di bilanciamento della linea d'uscita.</summary>
            public byte bilanciamento;
        }

        public struct T_Uscite
        {
            public T_Uscita[] Uscita;
        }

        public struct T_Evento
        {
            public bool log;
            /// <summary>Bit j: messaggio vocale j+1.</summary>
            public byte messaggi;
            /// <summary>Bit j: numero di telefono j+1, per comunicatore vocale, SMS e Contact-ID.</summary>
            public ushort numeriVoc;
            public ushort numeriSms;
            public ushort numeriCid;
            /// <summary>Contact-ID: classe (prima cifra del codice), codice evento e qualificatore.</summary>
            public byte classcode;
            public ushort eventcode;
            public byte qual;
            /// <summary>Bit j: uscita j+1 attivata / disattivata dall'evento.</summary>
            public byte usciteOn;
            public byte usciteOff;
            /// <summary>Bit 0 forza sel. PSTN, 1 forza sel. GSM, 2 cancella coda, 3 forza segnalazione periodica, 4 non selettivo.</summary>
            public byte opzioni;
        }

        public struct T_Eventi
        {
            public T_Evento[] Evento;
        }

        public struct T_Descrizioni
        {
            public string[] Uscita;
        }

        public class Tag_RAM_Globale
        {
            public string Firmware;
            public short Modello;
            public T_Parametri Parametri;
            public T_Uscite Uscite;
            public T_Eventi Eventi;
            public T_Descrizioni Descrizioni;
        }

        /// <summary>Stato della centrale letto dal monitoring.</summary>
        public struct Tag_Monitoring
        {
            /// <summary>Per linea: 0 riposo, 1 allarme, 2 sabotaggio, 3 corto.</summary>
            public byte[] StatoLinee;
            /// <summary>Bit j: uscita j+1 attiva.</summary>
            public byte StatoUscite;
            public byte LivelloGSM;
            /// <summary>Bit 0 mancanza rete, bit 1 batteria bassa, bit 2 guasto linea telefonica.</summary>
            public byte Guasti;
        }
        #endregion

        /// <summary>
        /// Porta la RAM ai valori iniziali del modello e del firmware; con descrizioni carica anche i testi
        /// delle descrizioni (che la centrale non conserva) nella lingua corrente.
        /// </summary>
        public void InizializzaRAMGlobale(ref Tag_RAM_Globale RamGlobale, ref globaldatatype.StringheGlobaliType StringheGlobali, short TipoCentrale, short Modello, bool descrizioni, string Firmware)
        {
            RamGlobale.Firmware = Firmware;
            RamGlobale.Modello = Modello;
            RamGlobale.Parametri.Opzioni = 0;
            RamGlobale.Uscite.Uscita = new T_Uscita[MAX_NUM_USCITE];
            RamGlobale.Eventi.Evento = new T_Evento[MAX_NUM_EVENTI];
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
            {
                RamGlobale.Eventi.Evento[i].log = true;
                RamGlobale.Eventi.Evento[i].qual = 1;
            }
            if (RamGlobale.Descrizioni.Uscita == null) RamGlobale.Descrizioni.Uscita = new string[MAX_NUM_USCITE];
            if (descrizioni) InizializzaDescrizioni(ref RamGlobale, ref StringheGlobali);
        }

        /// <summary>Descrizioni delle uscite nella lingua corrente (testo 3073 seguito dal numero).</summary>
        public static void InizializzaDescrizioni(ref Tag_RAM_Globale RamGlobale, ref globaldatatype.StringheGlobaliType StringheGlobali)
        {
            if (RamGlobale.Descrizioni.Uscita == null) RamGlobale.Descrizioni.Uscita = new string[MAX_NUM_USCITE];
            for (int i = 0; i < MAX_NUM_USCITE; i++)
                RamGlobale.Descrizioni.Uscita[i] = myLib.StringheFunct.CercaStringa(3073, StringheGlobali, 0, true) + " " + (i + 1);
        }

        /// <summary>La programmazione come sta nella memoria della centrale, da IND_PARAMETRI.</summary>
        public static byte[] RamToBytes(Tag_RAM_Globale ram)
        {
            byte[] b = new byte[LEN_PROGRAMMAZIONE];
            b[0] = (byte)(ram.Parametri.Opzioni >> 8);
            b[1] = (byte)ram.Parametri.Opzioni;
            for (int i = 0; i < MAX_NUM_USCITE; i++)
                b[IND_USCITE - IND_PARAMETRI + i] = ram.Uscite.Uscita[i].bilanciamento;
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
            {
                int p = (int)(IND_EVENTI - IND_PARAMETRI) + i * LEN_EVENTO;
                T_Evento e = ram.Eventi.Evento[i];
                b[p] = (byte)(e.log ? 1 : 0);
                b[p + 1] = e.messaggi;
                b[p + 2] = (byte)(e.numeriVoc >> 8); b[p + 3] = (byte)e.numeriVoc;
                b[p + 4] = (byte)(e.numeriSms >> 8); b[p + 5] = (byte)e.numeriSms;
                b[p + 6] = (byte)(e.numeriCid >> 8); b[p + 7] = (byte)e.numeriCid;
                b[p + 8] = e.classcode;
                b[p + 9] = (byte)(e.eventcode >> 8); b[p + 10] = (byte)e.eventcode;
                b[p + 11] = e.qual;
                b[p + 12] = e.usciteOn;
                b[p + 13] = e.usciteOff;
                b[p + 14] = e.opzioni;
            }
            return b;
        }

        /// <summary>Riporta nella RAM la programmazione letta dalla memoria della centrale.</summary>
        public static void BytesToRam(byte[] b, ref Tag_RAM_Globale ram)
        {
            ram.Parametri.Opzioni = (ushort)((b[0] << 8) | b[1]);
            for (int i = 0; i < MAX_NUM_USCITE; i++)
                ram.Uscite.Uscita[i].bilanciamento = b[IND_USCITE - IND_PARAMETRI + i];
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
            {
                int p = (int)(IND_EVENTI - IND_PARAMETRI) + i * LEN_EVENTO;
                ram.Eventi.Evento[i].log = b[p] != 0;
                ram.Eventi.Evento[i].messaggi = b[p + 1];
                ram.Eventi.Evento[i].numeriVoc = (ushort)((b[p + 2] << 8) | b[p + 3]);
                ram.Eventi.Evento[i].numeriSms = (ushort)((b[p + 4] << 8) | b[p + 5]);
                ram.Eventi.Evento[i].numeriCid = (ushort)((b[p + 6] << 8) | b[p + 7]);
                ram.Eventi.Evento[i].classcode = b[p + 8];
                ram.Eventi.Evento[i].eventcode = (ushort)((b[p + 9] << 8) | b[p + 10]);
                ram.Eventi.Evento[i].qual = b[p + 11];
                ram.Eventi.Evento[i].usciteOn = b[p + 12];
                ram.Eventi.Evento[i].usciteOff = b[p + 13];
                ram.Eventi.Evento[i].opzioni = b[p + 14];
            }
        }
    }
}
