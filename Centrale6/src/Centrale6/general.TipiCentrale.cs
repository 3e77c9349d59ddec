using System;
using globaldef;

namespace Centrale6
{
	public partial class general
	{
		/// <summary>
		/// Modello della centrale in uso: "G", "GP" o "P" (modelli 3, 4 e 5), con "+" quando le
		/// funzioni antintrusione sono abilitate.
		/// </summary>
		public static string gModello = "";

		// Descrizione di un elemento (area, timer, telefono, codice, terminale, messaggio, scenario)
		public struct t_descr
		{
			public string descrizione;
		}

		// Opzioni del numero di telefono
		public struct t_numtel_opzioni
		{
			public byte send_sms;
			public byte nexus_backup;
			public byte free1;
			public byte free2;
			public byte free3;
			public byte free4;
			public byte Canale1;
			public byte Canale2;
		}

		// Dati del numero di telefono
		public struct t_numtel_data
		{
			public byte tipo;
			public string codice_cliente;
			public byte listen_time;
			public byte criptazione;
			public string chiave;
			public bool Esa;
			public t_numtel_opzioni opzioni;
		}

		// Numero di telefono
		public struct t_Numtel
		{
			public string numero;
			public UInt16 aree;
			public t_numtel_data data;
		}

		// Parametri della centrale
		public struct t_Centrale
		{
			public ulong Opzioni;
			public UInt16 time_cnt;
			public byte ibus_baudrate;
			public DateTime DataOra;
			public DateTime DataOraEP;
			public UInt16 guasti_non_pronto;
			public UInt16 t_ev_periodico;
			public byte t_mess_locale;
			public byte TelSquilli;
			public byte TelTentativi;
			public byte TelRipetizione;
			public byte VolumeTelefono;
			public byte VolumeINTelefono;
			public byte SensSquilli;
			public byte Remove_Tone;
			public string Prefisso;
			public string Descrizione;
			public byte Voice_Vol;
			public byte Dtmf_Vol;
			public byte Rit_Batteria_Bassa;
			public byte Rit_Mancanza_Rete;
			public byte PassaOraLegale;
			public UInt16 ritardo_tel_OFF;
		}

		// Tempi e opzioni di un'area
		public struct T_prg_aree
		{
			public byte tempo_uscita;
			public byte tempo_ingresso;
			public byte tempo_ingresso2;
			public byte tempo_preavviso;
			public byte tempo_and;
			public byte tempo_ronda;
			public t_opt_area opzioni;
		}

		// Controllo del credito: messaggio di richiesta, numero e messaggio di risposta
		public struct t_credit_check
		{
			public byte credit_byte;
			public byte[] num_e_mess_richiesta;
			public byte[] numero_risposta;
			public byte[] messaggio_risposta;
		}

		// Altri parametri del comunicatore GSM
		public struct t_altri_par_nexus
		{
			public byte ricevi_deviati;
			public byte LimiteCredito;
			public byte intervallorichcre;
			public byte AbilitaFunzioniAntintrusione;
			public byte AbilitaJammingDetector;
			public byte DisabilitaTamper;
			public byte opzioni_generiche;
			public byte tempritemergency;
		}

		// Opzioni del codice
		public struct t_code_option
		{
			public byte byte_opzioni;
		}

		/// <summary>
		/// L'immagine della RAM della centrale: la programmazione letta, scritta e salvata.
		/// </summary>
		public class Tag_RAM_Globale
		{
			public t_descr_user Descrizioni;
			public t_Centrale Centrale;
			public T_prg_aree[] Aree;
			public t_prg_ev_periodico[] Eventi_Periodici;
			public t_Numtel[] NumeriTel;
			public t_prg_codici[] Codici;
			public t_prg_timers[] Timers;
			public t_prg_terminals[] Terminali;
			public t_prg_mod_ins[] Scenari;
			public t_prg_zones[] Zone;
			public UInt16[] VettoreContactIDTerminaliFisici;
			public t_df_logger Logger;
			public t_struct_evento[] Eventi;
			public byte[] OutAddrOn;
			public byte[] OutAddrOff;
			public t_gprs gprs;
			public t_credit_check[] AzioniGsm_Credito;
			public t_smartlink_opzioni AzioniGsm_Opzioni;
			public t_altri_par_nexus AzioniGsm_AltriPar;
			public t_sms_smartlink[] AzioniGsm_SMS;
			public t_macro_smartlink[] AzioniGsm_ListaComandi;
			public t_numtel_smartlink[] AzioniGsm_AzioniGSM;
			public t_smartlink_volume SmartLinkVolume;
			public t_messaggi_vocali MessaggiVocali;
			public t_manage_survival survival;
			public t_sw_monitoring Monitor;
			public string CodiceInstallatore = "";
			public bool IsNormaEN;
			public string firmware;
			// dati globali (stringhe della lingua) con cui l'immagine è stata creata
			public globaldatatype DatiGlobali;

			// the limits of the image's release (areas, zones, events ...) are set before FormMain fills it
			public Tag_RAM_Globale(string Firmware, globaldatatype DatiGlobali)
			{
				// i limiti (MAX_NUM_*) e i numeri degli eventi della release, prima di ogni
				// dimensionamento dell'immagine
				InizializzaVariabili(Firmware);
				firmware = Firmware;
				this.DatiGlobali = DatiGlobali;
				if (Firmware != "") InizializzaVariabili(Firmware);
			}
		}

		/// <summary>
		/// Controllo del credito: ogni struttura riparte vuota (nessun messaggio di richiesta, numero o
		/// messaggio di risposta), con i buffer delle dimensioni date da InizializzaAzioniGSM.
		/// </summary>
		public static void InizializzaControlloCreditoSmartLink(ref t_credit_check[] Credito, globaldatatype DatiGlobali, short tipo, short modello, string Firmware)
		{
			for (int i = 0; i < Credito.Length; i++)
			{
				Credito[i].credit_byte = 0;
				Array.Clear(Credito[i].num_e_mess_richiesta, 0, Credito[i].num_e_mess_richiesta.Length);
				Array.Clear(Credito[i].numero_risposta, 0, Credito[i].numero_risposta.Length);
				Array.Clear(Credito[i].messaggio_risposta, 0, Credito[i].messaggio_risposta.Length);
			}
		}
	}

	/// <summary>Tipo di un terminale fisico (t_prg_terminals.tipo_term).</summary>
	public enum TIPO_TERM : byte
	{
		rilevatore = 0,
		uscita = 1,
		IO = 2,
		doppio = 3,
		NA = 4,
	}

	/// <summary>Macro dei tasti generici dei codici che comandano un'uscita (t_macro_code.tipo).</summary>
	public enum TIPO_GENERICO : byte
	{
		uscita_on_off = 1,
		uscita_temp = 2,
	}
}
