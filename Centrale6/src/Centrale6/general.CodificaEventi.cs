using System;
using globaldef;
using myLib;

namespace Centrale6
{
	public partial class general
	{
		#region Eventi: gruppi, intervalli e descrizioni

        /// <summary>
        /// Returns the local item range of a section: the loop bounds for the rows StructToForm
        /// builds. Detail values not listed leave both bounds untouched, which at their initial 0
        /// gives an empty grid.
        /// </summary>
        public static void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Zone-type details cover the zones plus their doubling slots.
            if (dettaglio == 0)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == 1)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == 5)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == 6)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == 20)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == 26)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == 27)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // Detail 31 has three fixed items, whose labels come from CodificaDescrizioneEventi.
            if (dettaglio == 31)
            {
                LBound = 0;
                UBound = 3;
            }
        }

        /// <summary>
        /// For zone-type details, only terminals below MAX_NUM_ZONE with type 0, 2 or 3 get a row.
        /// Every other detail lists all items.
        /// </summary>
        public static bool isZona(Tag_RAM_Globale _ram, int dettaglio, int term)
        {
            if ((dettaglio == 0) || (dettaglio == 6) || (dettaglio == 1) || (dettaglio == 5))
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Any out-of-range index or missing description is swallowed, and the row then shows an
        /// empty description.
        /// </summary>
        public static string CodificaDescrizioneEventi(Tag_RAM_Globale _ram, int dettaglio, int i)
        {
            try
            {
                if (dettaglio == 0)
                    return _ram.Descrizioni.terminali[i].descrizione.Trim();
                if (dettaglio == 1)
                    return _ram.Descrizioni.terminali[i].descrizione.Trim();
                if (dettaglio == 5)
                    return _ram.Descrizioni.terminali[i].descrizione.Trim();
                if (dettaglio == 6)
                    return _ram.Descrizioni.terminali[i].descrizione.Trim();
                if (dettaglio == 20)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == 26)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == 27)
                    return _ram.Descrizioni.timers[i].descrizione;
                // Detail 31 uses fixed localized labels for items 0-2. Other indexes fall through
                // and return "".
                if (dettaglio == 31)
                {
                    switch (i)
                    {
                        case 0:
                            return StringheFunct.CercaStringa(21024, _ram.DatiGlobali.StringheGlobali, 130, true);
                        case 1:
                            return StringheFunct.CercaStringa(21024, _ram.DatiGlobali.StringheGlobali, 131, true);
                        case 2:
                            return StringheFunct.CercaStringa(21024, _ram.DatiGlobali.StringheGlobali, 132, true);
                    }
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// A terminal of type 3 has a second event, kept MAX_NUM_ZONE slots after its own.
        /// </summary>
        public static bool isDouble(Tag_RAM_Globale _ram, int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Il gruppo (dettaglio) a cui appartiene l'evento di indice assoluto IDEvento nella tabella
		/// eventi, secondo gli intervalli di DeterminaLUBound1; -1 se l'evento non sta in un gruppo
		/// con oggetti.
		/// </summary>
		public static int DeterminaGruppoEvento(int IDEvento)
		{
			for (int dettaglio = 0; dettaglio < MAX_NUM_GRP_EVENTI; dettaglio++)
			{
				short LBound = 0, UBound = 0;
				DeterminaLUBound1(dettaglio, ref LBound, ref UBound);
				if (IDEvento >= LBound && IDEvento < UBound)
					return dettaglio;
			}
			return -1;
		}

		/// <summary>
		/// Il gruppo di ogni evento della tabella eventi, per indice assoluto. I gruppi stanno uno
		/// dopo l'altro: un gruppo con oggetti (DeterminaLUBound) occupa un evento per oggetto, gli
		/// altri un evento solo, il gruppo 21 nessuno (usa quello del 22), come li scorre la lista
		/// degli eventi di un telefono.
		/// </summary>
		public static int[] GrpEvento
		{
			get
			{
				int[] gruppi = new int[MAX_NUM_EVENTI];
				int contat = 0;
				for (int gruppo = 0; gruppo <= MAX_NUM_INT_EVENTI && contat < gruppi.Length; gruppo++)
				{
					short LBound = 0, UBound = 0;
					DeterminaLUBound(gruppo, ref LBound, ref UBound);
					int quanti = (LBound == 0 && UBound == 0) ? (gruppo == 21 ? 0 : 1) : UBound - LBound;
					for (int j = 0; j < quanti && contat < gruppi.Length; j++)
						gruppi[contat++] = gruppo;
				}
				return gruppi;
			}
		}

		/// <summary>
		/// Descrizione dell'oggetto dell'evento di indice assoluto IDEvento nel gruppo dettaglio
		/// (la zona, il codice, il telefono ...); vuota se il gruppo non ha oggetti.
		/// </summary>
		public static string CodificaDescrizioneEventi1(Tag_RAM_Globale _ram, int dettaglio, int IDEvento)
		{
			short LBound = 0, UBound = 0;
			DeterminaLUBound1(dettaglio, ref LBound, ref UBound);
			if (IDEvento < LBound || IDEvento >= UBound)
				return "";
			return CodificaDescrizioneEventi(_ram, dettaglio, IDEvento - LBound);
		}

		/// <summary>
		/// Il tipo di messaggio proposto per un evento del gruppo dettaglio con la combinazione
		/// automatica: i gruppi che hanno una serie di messaggi propria (MessaggioPartenza con
		/// meno di 255 messaggi) partono dal primo della serie, gli altri da nessun messaggio.
		/// </summary>
		public static int getMessaggioDaTipoEvento(int dettaglio)
		{
			int NumeroMessaggi = 0;
			int partenza = MessaggioPartenza(dettaglio, ref NumeroMessaggi);
			if (NumeroMessaggi == 255)
				return 0;
			return partenza;
		}

		#endregion

		#region Messaggi vocali

		// posizioni nella serie dei messaggi di tipo evento che un modello non usa
		private static readonly int[] MessaggiNonUsati_GP = { 4, 5, 6, 7, 8, 11, 12 };
		private static readonly int[] MessaggiNonUsati_P = { 4, 5, 6, 7, 8, 11, 12, 20, 30, 32, 33, 35, 36, 37, 38, 39 };
		private static readonly int[] MessaggiNonUsati_Ppiu = { 20, 30, 32, 33, 35, 36, 37, 38, 39 };

		/// <summary>
		/// Vero se il messaggio numero (da 1) è usato dal modello: nella serie dei messaggi di tipo
		/// evento (da MessaggioPartenza('E')) ogni modello esclude le stesse posizioni che la pagina
		/// dei messaggi nasconde; gli altri messaggi valgono per tutti.
		/// </summary>
		public static bool VerificaMessaggio(int numero, string modello)
		{
			int posizione = numero - MessaggioPartenza('E');
			if (posizione < 0 || posizione >= MESS_TIPO_EVENTO)
				return true;
			switch (modello)
			{
				case "GP":
					return Array.IndexOf(MessaggiNonUsati_GP, posizione) < 0;
				case "P":
					return Array.IndexOf(MessaggiNonUsati_P, posizione) < 0;
				case "P+":
					return Array.IndexOf(MessaggiNonUsati_Ppiu, posizione) < 0;
				default:
					return true;
			}
		}

		/// <summary>
		/// Valore della cella messaggio di un evento: il byte salvato più il nono bit, che sta nel bit
		/// 13 (tipo), 14 (A) o 15 (B) delle opzioni dell'evento. Il contrario di
		/// DecodificaMessaggioTipo/A/B di Velrovel_Riepilogo_Eventi.
		/// </summary>
		public static int CodificaMessaggioTipo(byte Msg, ushort mess_att_rip_auto)
		{
			return CodificaMessaggio(Msg, mess_att_rip_auto, EVENTO_OPZIONI_MESS_TIPO_HI);
		}

		public static int CodificaMessaggioA(byte Msg, ushort mess_att_rip_auto)
		{
			return CodificaMessaggio(Msg, mess_att_rip_auto, EVENTO_OPZIONI_MESS_A_HI);
		}

		public static int CodificaMessaggioB(byte Msg, ushort mess_att_rip_auto)
		{
			return CodificaMessaggio(Msg, mess_att_rip_auto, EVENTO_OPZIONI_MESS_B_HI);
		}

		private static int CodificaMessaggio(byte Msg, ushort mess_att_rip_auto, int bit)
		{
			return (int)myLib.general.SetBit32((uint)Msg, 8, myLib.general.IsBitSet16(mess_att_rip_auto, bit));
		}

		/// <summary>
		/// Descrizione del messaggio di tipo dell'evento indice: il numero è il byte mess_tipo più il
		/// nono bit dalle opzioni dell'evento (bit 13); 0 è nessun messaggio ("-").
		/// </summary>
		public static string DecodificaDescrizioneTipoMessaggio(Tag_RAM_Globale _ram, byte TipoMsg, int indice)
		{
			if (TipoMsg == 0)
				return "-";
			int Mess = CodificaMessaggioTipo(TipoMsg, _ram.Eventi[indice].ev_opt.opzioni);
			return _ram.Descrizioni.messaggiVocali[Mess - 1].descrizione;
		}

		/// <summary>
		/// Descrizione del messaggio A o B dell'evento: il numero del messaggio è il byte salvato (il
		/// nono bit sta nelle opzioni dell'evento, che qui non arrivano); 0 è nessun messaggio ("-").
		/// </summary>
		public static string DecodificaDescrizioneMessaggio(Tag_RAM_Globale _ram, byte Msg, string Quale, byte mess_att_rip_auto)
		{
			if (Msg == 0)
				return "-";
			return _ram.Descrizioni.messaggiVocali[Msg - 1].descrizione;
		}

		#endregion

		#region Uscite aggiunte

		/// <summary>Vero se una delle uscite aggiunte in attivazione (maschera output_added_on) è IDUscita.</summary>
		public static bool isAltraUscitaAttivazione(byte[] OutAddrOn, byte output_added_on, byte IDUscita)
		{
			for (int i = 0; i < OutAddrOn.Length && i < 8; i++)
				if (myLib.general.IsBitSet(output_added_on, i) && OutAddrOn[i] == IDUscita)
					return true;
			return false;
		}

		/// <summary>Vero se una delle uscite aggiunte in ripristino (maschera output_added_off) è IDUscita.</summary>
		public static bool isAltraUscitaRipristino(byte[] OutAddrOff, byte output_added_off, byte IDUscita)
		{
			for (int i = 0; i < OutAddrOff.Length && i < 8; i++)
				if (myLib.general.IsBitSet(output_added_off, i) && OutAddrOff[i] == IDUscita)
					return true;
			return false;
		}

		#endregion

		#region Registro eventi

		/// <summary>Descrizione dell'evento registrato (il tipo di evento, da TrovaDescrEvento).</summary>
		public static string LeggiDescrizione(byte evento, byte agente, byte locazione, globaldatatype _DatiGlobali)
		{
			return TrovaDescrEvento(evento, _DatiGlobali);
		}

		/// <summary>
		/// L'oggetto dell'evento registrato: per i gruppi con oggetti (zone, codici, telefoni,
		/// timer ...) agente è l'indice nel gruppo; per gli altri eventi non c'è oggetto.
		/// </summary>
		public static string TrovaAgente(byte evento, byte agente, byte locazione, globaldatatype _DatiGlobali, Tag_RAM_Globale _ram)
		{
			short LBound = 0, UBound = 0;
			DeterminaLUBound(evento, ref LBound, ref UBound);
			if (agente < LBound || agente >= UBound)
				return "";
			return CodificaDescrizioneEventi(_ram, evento, agente);
		}

		/// <summary>Categoria dell'evento (CAT_*), col testo delle categorie comuni (9374).</summary>
		public static string TrovaCategoria(byte evento, globaldatatype _DatiGlobali)
		{
			return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + CategoriaEvento(evento), true);
		}

		private static byte CategoriaEvento(byte evento)
		{
			switch ((globaldatatype.e_tipo_ev_ram)evento)
			{
				case globaldatatype.e_tipo_ev_ram.alarmSta:
				case globaldatatype.e_tipo_ev_ram.alarm:
				case globaldatatype.e_tipo_ev_ram.alarm24:
				case globaldatatype.e_tipo_ev_ram.alarmPanic:
				case globaldatatype.e_tipo_ev_ram.alarmAut:
				case globaldatatype.e_tipo_ev_ram.CodeIntrusion:
				case globaldatatype.e_tipo_ev_ram.DuressCode:
				case globaldatatype.e_tipo_ev_ram.tastopanico:
				case globaldatatype.e_tipo_ev_ram.alarmAnticipated:
				case globaldatatype.e_tipo_ev_ram.FireAlarm:
				case globaldatatype.e_tipo_ev_ram.GasAlarm:
				case globaldatatype.e_tipo_ev_ram.Medical:
				case globaldatatype.e_tipo_ev_ram.TechnicalProblem:
				case globaldatatype.e_tipo_ev_ram.PersonalProblem:
				case globaldatatype.e_tipo_ev_ram.FotocMemoryAreaAlarm:
				case globaldatatype.e_tipo_ev_ram.FIRE1:
				case globaldatatype.e_tipo_ev_ram.FIRE2:
				case globaldatatype.e_tipo_ev_ram.HAAlarm:
					return CAT_ALLARMI;
				case globaldatatype.e_tipo_ev_ram.apertura:
				case globaldatatype.e_tipo_ev_ram.chiusura:
				case globaldatatype.e_tipo_ev_ram.StrauordinarioArea:
				case globaldatatype.e_tipo_ev_ram.EntryExtend:
				case globaldatatype.e_tipo_ev_ram.ExitExtend:
				case globaldatatype.e_tipo_ev_ram.ingresso:
				case globaldatatype.e_tipo_ev_ram.uscita:
				case globaldatatype.e_tipo_ev_ram.resetAllPartizioni:
				case globaldatatype.e_tipo_ev_ram.ForceStart:
				case globaldatatype.e_tipo_ev_ram.ForceEnd:
					return CAT_INSERIMENTI;
				case globaldatatype.e_tipo_ev_ram.guasto:
				case globaldatatype.e_tipo_ev_ram.RestGuasto:
				case globaldatatype.e_tipo_ev_ram.massa:
				case globaldatatype.e_tipo_ev_ram.massaRest:
				case globaldatatype.e_tipo_ev_ram.BatteriaBassa:
				case globaldatatype.e_tipo_ev_ram.BatterRest:
				case globaldatatype.e_tipo_ev_ram.fusibile:
				case globaldatatype.e_tipo_ev_ram.fusibileRest:
				case globaldatatype.e_tipo_ev_ram.IbusFuse:
				case globaldatatype.e_tipo_ev_ram.IbusFuseRest:
				case globaldatatype.e_tipo_ev_ram.LINADSL:
				case globaldatatype.e_tipo_ev_ram.LINAGSM:
				case globaldatatype.e_tipo_ev_ram.ATFault:
				case globaldatatype.e_tipo_ev_ram.ATRestoreFault:
				case globaldatatype.e_tipo_ev_ram.IbusMsgLost:
				case globaldatatype.e_tipo_ev_ram.IBusMsgRest:
				case globaldatatype.e_tipo_ev_ram.ConnKo:
					return CAT_GUASTI;
				default:
					return CAT_MISC;
			}
		}

		#endregion

		#region Timer: testo <-> valore

		/// <summary>
		/// Ora, minuto o giorno in due cifre per gli editor a maschera; 255 (non impostato) dà due
		/// spazi, la maschera vuota.
		/// </summary>
		public static string CodificaTimerToString(byte MyVal)
		{
			if (MyVal == 255) return "  ";
			else return MyVal.ToString("00");
		}

		/// <summary>Come CodificaTimerToString per i mesi salvati da 0: 0 si mostra "01".</summary>
		public static string CodificaTimerToString1(byte MyVal)
		{
			if (MyVal == 255) return "  ";
			else return Convert.ToByte(MyVal + 1).ToString("00");
		}

		/// <summary>
		/// Il valore di un editor ("hh.mm" o "gg/mm") in un byte per la centrale: Tipo 0 l'ora, 1 il
		/// minuto, 2 il mese, 3 il giorno. Un valore vuoto, incompleto o un altro Tipo danno 255,
		/// il "non impostato" della centrale.
		/// </summary>
		public static byte CodificaStringToTimer(object MyVal, byte Tipo)
		{
			string testo = MyVal == null ? "" : MyVal.ToString().Trim();
			if (MyVal is DateTime)
			{
				DateTime d = (DateTime)MyVal;
				switch (Tipo)
				{
					case 0: return (byte)d.Hour;
					case 1: return (byte)d.Minute;
					case 2: return (byte)d.Month;
					case 3: return (byte)d.Day;
				}
				return 255;
			}
			string[] parti = testo.Split(new char[] { '.', ':', '/' });
			if (parti.Length != 2) return 255;
			int primo, secondo;
			if (!int.TryParse(parti[0].Trim(), out primo) || !int.TryParse(parti[1].Trim(), out secondo)) return 255;
			switch (Tipo)
			{
				case 0: return primo >= 0 && primo <= 23 ? (byte)primo : (byte)255;
				case 1: return secondo >= 0 && secondo <= 59 ? (byte)secondo : (byte)255;
				case 2: return secondo >= 1 && secondo <= 12 ? (byte)secondo : (byte)255;
				case 3: return primo >= 1 && primo <= 31 ? (byte)primo : (byte)255;
			}
			return 255;
		}

		#endregion

		#region Bit

		public static bool IsBitSet(byte valore, int bit)
		{
			return myLib.general.IsBitSet(valore, bit);
		}

		public static byte SetBit(byte valore, int bit, bool stato)
		{
			return myLib.general.SetBit(valore, bit, stato);
		}

		public static bool IsBitSet64(ulong valore, int bit)
		{
			return myLib.general.IsBitSet64(valore, bit);
		}

		#endregion
	}
}
