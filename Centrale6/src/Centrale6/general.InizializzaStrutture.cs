using System;
using System.Windows.Forms;
using myLib;
using globaldef;
using StringheGlobaliType = globaldef.globaldatatype.StringheGlobaliType;

namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per general.
	/// </summary>
	public partial class general
	{
		/// <summary>
		/// Inizializza le descrizioni di default da utilizzare
		/// </summary>
		/// <param name="Descrizioni"></param>
		public static void InizializzaDescrizioni(ref t_descr_user Descrizioni, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// The target is replaced outright, so whatever the caller passed in by ref is
			// discarded. Every array below starts from default elements. The element type must be
			// a struct, because the loops write through the index without creating an element
			// first; with a class type each write would hit a null element.
			Descrizioni = new t_descr_user();

			Descrizioni.aree		= new t_descr[general.MAX_NUM_AREE	 ];
			Descrizioni.timers		= new t_descr[general.MAX_NUM_TIMERS ];
			Descrizioni.telefono	= new t_descr[general.MAX_NUM_TELEFONO];
			Descrizioni.macro			= new t_descr[general.MAX_NUM_MACRO	 ];	
			Descrizioni.macro_azionigsm	= new t_descr[general.MAX_NUM_MACRO_AZIONIGSM	 ];	
			Descrizioni.codici			= new t_descr[general.MAX_NUM_CODICI ];	
			Descrizioni.terminali		= new t_descr[MAX_NUM_TERMINALI		 ];
			Descrizioni.termDefault		= new t_descr[MAX_NUM_TERMINALI		 ];
			Descrizioni.messaggiVocali	= new t_descr[MAX_NUM_MESSAGGI		 ];
			Descrizioni.scenario		= new t_descr[MAX_NUM_MODI_INS		 ];

			// The loop counters here and below are bytes. Every MAX_ constant they run to must
			// therefore stay at or below 255, or the counter wraps back to 0 and the loop never
			// ends.
			for(byte i=0; i<general.MAX_NUM_TELEFONO; i++)
				{Descrizioni.telefono[i].descrizione= StringheFunct.CercaStringa(21006, Stringhe, 100, true) + " " + (i+1).ToString("000");}

			for(byte i=0; i<general.MAX_NUM_AREE; i++)
				{Descrizioni.aree[i].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 101, true);}
			for(byte i=0; i<general.MAX_NUM_MACRO; i++)
				{Descrizioni.macro[i].descrizione = StringheFunct.CercaStringa(21007, Stringhe, 100+i, true);}
			for(byte i=0; i<general.MAX_NUM_MACRO_AZIONIGSM; i++)
				{Descrizioni.macro_azionigsm[i].descrizione = StringheFunct.CercaStringa(21008, Stringhe, 100+i, true);}
			for(byte i=0; i<general.MAX_NUM_CODICI; i++)
				{Descrizioni.codici[i].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 102, true) + " " + (i+1).ToString("000");}
			for(byte i=0; i<general.MAX_NUM_TIMERS; i++)
				{Descrizioni.timers[i].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 103, true) + " " + (i+1).ToString("000");}

			// Terminal labels carry a two-digit number with no space after the word, for example
			// "...01". The same text goes into terminali, which the user may edit, and into
			// termDefault, which keeps the default.
			for(byte i=0; i<MAX_NUM_ZONE; i++)
			{
				Descrizioni.terminali[i].descrizione= StringheFunct.CercaStringa(21006, Stringhe, 104, true) + (i+1).ToString("00");
				Descrizioni.termDefault[i].descrizione= StringheFunct.CercaStringa(21006, Stringhe, 104, true) + (i+1).ToString("00");
			}
			// Doubled zones take the slots right after the MAX_NUM_ZONE ordinary ones. Their
			// numbering starts again from 01, with a trailing "D", so slot MAX_NUM_ZONE + 0 reads
			// "...01D". MAX_NUM_TERMINALI must be at least MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
			// or these writes throw IndexOutOfRangeException.
			for (byte i = 0; i < MAX_NUM_ZONE_DOUBLING; i++)
			{
				Descrizioni.terminali[(MAX_NUM_ZONE + i)].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 104, true) + (i + 1).ToString("00") + "D";
				Descrizioni.termDefault[(MAX_NUM_ZONE + i)].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 104, true) + (i + 1).ToString("00") + "D";
			}
			for(byte i=0; i<MAX_NUM_MESSAGGI; i++)
			{
				// Voice-message labels use keys 500 + i in group 21009, so message 0 reads key
				// 500.
				Descrizioni.messaggiVocali[i].descrizione = StringheFunct.CercaStringa(21009, Stringhe, (System.Convert.ToInt32(500 + i)), true);
			}
			for(byte i=0; i<MAX_NUM_MODI_INS; i++)
			{
				// Scenario labels follow the same pattern as the phone labels, with a space and
				// three digits.
				Descrizioni.scenario[i].descrizione = StringheFunct.CercaStringa(21006, Stringhe, 105, true) + " " + (i+1).ToString("000");
			}
		}

		/// <summary>
		/// Inizializza la Struttura Dati memorizzata nel .DLL
		/// </summary>
		/// <param name="Centrale"></param>
		public static void InizializzaCentrale(ref t_Centrale Centrale, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			Centrale = new t_Centrale();
			// Only bits 4 and 5 are set: 16 + 32 = 48, or 0x30. Every other option starts cleared.
			Centrale.Opzioni = (uint)( (1 << 4) | (1 << 5) );
			Centrale.time_cnt = 0;
			// per default gli Eurogol usano BAUD alto, tutte le vere omologate in BPs
			Centrale.ibus_baudrate = 1;
			Centrale.DataOra = DateTime.Now;
			Centrale.DataOraEP = DateTime.Now;		// Data Ora Evento Periodico Centrale!
			Centrale.guasti_non_pronto = 0;
			Centrale.t_ev_periodico = 0;
			Centrale.t_mess_locale  = 1;
			Centrale.TelSquilli		= 5;
			Centrale.TelTentativi	= 4;
			Centrale.TelRipetizione = 3;
			// The value of this index constant is stored here as the volume. Changing the constant
			// also changes this default.
			Centrale.VolumeTelefono = IDX_INSERIMENTO_EFF_PART;
			Centrale.VolumeINTelefono = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
			// As with the volume above, these fields take the numeric value of an index constant,
			// so they move whenever the constant is renumbered.
			Centrale.SensSquilli	= IDX_EVENTO_TEST_PERIODICO1;
			Centrale.Remove_Tone	= 0x00;
			Centrale.Prefisso		= "";
			Centrale.Descrizione	= "";
			Centrale.Voice_Vol		= IDX_RICONOSCIMENTO_CODICE_UTENTE;
			Centrale.Dtmf_Vol		= 80;
			Centrale.Rit_Batteria_Bassa	= 0;
			Centrale.Rit_Mancanza_Rete	= IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
			// passaoraria: 1=abilitato
			Centrale.PassaOraLegale	= 1;

		}

		/// <summary>
		/// Inizializza la Struttura Dati memorizzata nel .DLL ai valori validi in eurogol
		/// </summary>
		/// <param name="EventiPeriodoci"></param>
		public static void InizializzaEventiPeriodici(ref t_prg_ev_periodico[] EventiPeriodoci, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// 3 eventi periodici vengono gestiti!
			EventiPeriodoci = new t_prg_ev_periodico[3];

			// Primo evento
			EventiPeriodoci[0].evt_periodico = DateTime.Now;
			// All three entries start at the current time, with the same period and cleared
			// options.
			EventiPeriodoci[0].periodicita = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
			EventiPeriodoci[0].evt_per_opt = 0x00;
			// Secondo evento
			EventiPeriodoci[1].evt_periodico = DateTime.Now;
			EventiPeriodoci[1].periodicita = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
			EventiPeriodoci[1].evt_per_opt = 0x00;
			// Terzo evento
			EventiPeriodoci[2].evt_periodico = DateTime.Now;
			EventiPeriodoci[2].periodicita = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
			EventiPeriodoci[2].evt_per_opt = 0x00;

			return;
		}

		/// <summary>
		/// Inizializza le fasce orarie e le durate dei timer presenti nella centrale
		/// </summary>
		public static void InizializzaTimers(ref t_prg_timers[] Timers, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// The value 0xFF in every hour and minute field below marks a time slot as unset. 0
			// cannot be used for this, because 00:00 is a valid time.
			Timers = new t_prg_timers[MAX_NUM_TIMERS];
			for(byte i=0; i<MAX_NUM_TIMERS; i++)
			{
				// Each timer gets its own arrays. Sharing one array between timers would make an
				// edit to one timer show up in all of them.
				Timers[i].week_days = new t_timerange[MAX_NUM_DAYSOFWEEK];
				Timers[i].exceptions = new t_exception[MAX_NUM_EXCEPTIONS];
												
				for(byte j=0; j<MAX_NUM_DAYSOFWEEK; j++)
				{
					Timers[i].week_days[j].h_on = 0xFF;
					Timers[i].week_days[j].min_on = 0xFF;
					Timers[i].week_days[j].h_off = 0xFF;
					Timers[i].week_days[j].min_off = 0xFF;
					Timers[i].week_days[j].h_on2 = 0xFF;
					Timers[i].week_days[j].min_on2 = 0xFF;
					Timers[i].week_days[j].h_off2 = 0xFF;
					Timers[i].week_days[j].min_off2 = 0xFF;
				}
				// Exceptions are cleared the same way: 0xFF in the day, month and time fields
				// marks the exception as unused.
				for(byte j=0; j<MAX_NUM_EXCEPTIONS; j++)
				{
					Timers[i].exceptions[j].giorno_start = 0xFF;
					Timers[i].exceptions[j].giorno_stop = 0xFF;
					Timers[i].exceptions[j].mese_start = 0xFF;
					Timers[i].exceptions[j].mese_stop = 0xFF;
					Timers[i].exceptions[j].giorno.h_on = 0xFF;
					Timers[i].exceptions[j].giorno.min_on = 0xFF;
					Timers[i].exceptions[j].giorno.h_off = 0xFF;
					Timers[i].exceptions[j].giorno.min_off = 0xFF;
				}
			}
		}




		/// <summary>
		/// Inizializza i codici utente con i valori di default presenti su eurogol
		/// </summary>
		public static void InizializzaCodici(ref t_prg_codici[] Codici, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// This loop and the next one both walk every code. Each element is built, with its
			// arrays allocated, before any field is written, so the second loop never meets a null
			// array.
			Codici = new t_prg_codici[MAX_NUM_CODICI];
            for (byte i = 0; i < MAX_NUM_CODICI; i++)
            {
                Codici[i] = new t_prg_codici();
				// The function keys take their length from MAX_TASTI_FUNZIONE. The generic keys
				// are written at fixed indices 0 through 9 further down, so MAX_TASTI_GENERICI
				// must be at least 10.
				Codici[i].tasti_funzione = new t_macro_code[MAX_TASTI_FUNZIONE];
				Codici[i].tasti_generici = new t_macro_code[MAX_TASTI_GENERICI];
				Codici[i].out_enable = new byte[MAX_NUM_MASK_USCITE];
			}

            for (byte i = 0; i < MAX_NUM_CODICI; i++)
			{
				// Only code 0 gets area bit 0. All the other codes start with no areas.
				if(i==0)
					Codici[i].aree = 0x0001;
				else
					Codici[i].aree = 0x0000;
				Codici[i].menu_abilitati = 0x00;
				for(byte j=0; j<MAX_TASTI_FUNZIONE; j++)
				{
					Codici[i].tasti_funzione[j].parametro	= 0;
					Codici[i].tasti_funzione[j].tipo		= 0;
				}
				Codici[i].tasti_generici[0].tipo		= 0;
				Codici[i].tasti_generici[0].parametro	= 0;

				Codici[i].tasti_generici[1].tipo		= 0;
				Codici[i].tasti_generici[1].parametro	= 0;

				Codici[i].tasti_generici[2].tipo		= 0;
				Codici[i].tasti_generici[2].parametro	= 0;

				Codici[i].tasti_generici[3].tipo		= 0;
				Codici[i].tasti_generici[3].parametro	= 0;

				Codici[i].tasti_generici[4].tipo		= 0;
				Codici[i].tasti_generici[4].parametro	= 0;

				Codici[i].tasti_generici[5].tipo		= 0;
				Codici[i].tasti_generici[5].parametro	= 0;

				Codici[i].tasti_generici[6].tipo		= 0;
				Codici[i].tasti_generici[6].parametro	= 0;

				Codici[i].tasti_generici[7].tipo		= 0;
				Codici[i].tasti_generici[7].parametro	= 0;

				Codici[i].tasti_generici[8].tipo		= 0;
				Codici[i].tasti_generici[8].parametro	= 0;

				Codici[i].tasti_generici[9].tipo		= 0;
				Codici[i].tasti_generici[9].parametro	= 0;

				// This overrides the zeroed generic keys 1 to 4 for code 0 only. It must stay
				// after the clearing above, or the clearing would wipe it out. Keys 0 and 5 to 9
				// stay at type 0.
				if(i==0)
				{
					Codici[i].tasti_generici[1].tipo		= 1;
					Codici[i].tasti_generici[1].parametro	= 0;

					Codici[i].tasti_generici[2].tipo		= 1;
					Codici[i].tasti_generici[2].parametro	= 1;

					Codici[i].tasti_generici[3].tipo		= 2;
					Codici[i].tasti_generici[3].parametro	= 0;

					Codici[i].tasti_generici[4].tipo		= 3;
					Codici[i].tasti_generici[4].parametro	= 0;
				
				}
				Codici[i].opzioni.byte_opzioni			= 0x00;
				Codici[i].timer							= 0x00;

				// mask uscite sbloccate
				for(byte j=0; j<MAX_NUM_MASK_USCITE; j++)
					Codici[i].out_enable[j]= 0x00;
			}
		}

		/// <summary>
		/// Immettendo il numero evento in ingresso viene ritornata la descrizione dell'evento
		/// Se si dà un numero non codificato viene ritornata la stringa vuota
		/// </summary>
		/// <param name="evento"></param>
		/// <returns></returns>
		public static string TrovaDescrEvento(int evento, globaldef.globaldatatype _DatiGlobali)
		{
			// The string keys in group 21003 run as 100 + event number; for example, event 25
			// reads key 125. Case 57 is the one entry in this switch that does not follow the
			// pattern. Any number not listed, including negative ones, returns the empty string
			// rather than throwing.
			switch (evento)
			{
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarmSta :					// 0  Allarme su terminali ritardati (ZD)
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 100,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarm :						// 1  Allarme istantaneo 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 101,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarm24 :				// 2  Allarme su terminale 24h	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 102,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarmPanic :					// 3	Allarme su terminale a pulsante di panico 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 103,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarmAut :					// 4	Allarme su terminale autoesclusione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 104,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.guasto :						// 5	Guasto su terminali – query 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 105,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.RestGuasto :					// 6	Ripristino da guasto su terminali 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 106,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TamperCass :						// 7	Manomissione chiusura 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 107,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TamperParete :					// 8	Manomissione da parete 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 108,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TamperExp :					// 9	Manomissione espansione, originata da ingresso espansione o su bus
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 109,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TamperRest:				// 10	Ripristino da manomissione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 110,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.massa :					// 11	Mancanza tensione / Sabotaggio rete LS / SK
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 111,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.massaRest :					// 12	Ripristino mancanza tensione / Sabotaggio rete LS / SK
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 112,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.BatteriaBassa :				// 13	Batteria bassa / Filtro batteria bassa
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 113,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.BatterRest :					// 14	Ripristino batteria bassa / Ripristino filtro batteria bassa
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 114,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.fusibile :					// 15	Fusibile
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 115,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.fusibileRest :				// 16	Ripristino fusibile
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 116,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.IbusFuse :					// 17	Fusibile bus / espansioni
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 117,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.IbusFuseRest :				// 18	Ripristino Fusibile bus / espansioni
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 118,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.number :					// 19	Riconoscimento codice
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 119,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.CodeTamper :				// 20	Codice con manomissione chiusura
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 120,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.CodeIntrusion :			// 21	Codice intrusione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 121,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.DuressCode :					// 22	Codice ostaggio 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 122,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.tastopanico :				// 23	Tasto di panico su tastiera
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 123,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.alarmAnticipated :			// 24	Allarme anticipato verso uno o più tasti del terminale 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 124,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.FireAlarm :					// 25	Allarme incendio 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 125,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.GasAlarm :					// 26	Allarme gas 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 126,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.Medical :					// 27	Emergenza sanitaria 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 127,true));				
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TechnicalProblem :			// 28	Problematiche tecniche 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 128,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.PersonalProblem :			// 29	Emergenza personale 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 129,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.apertura :					// 30	Apertura partizione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 130,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.chiusura :				// 31	Chiusura partizione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 131,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.StrauordinarioArea :			// 32	Richiesta straordinario su partizione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 132,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.EntryExtend :				// 33	Extra ritardo in ingresso per partizione
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 133,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ExitExtend :					// 34	Extra ritardo in uscita per partizione
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 134,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.FotocMemoryAreaAlarm :		// 35	Memoria fotocellule in allarme per partizione
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 135,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.FIRE1 :		// 36	Allarme incendio1 per partizione (centrale organizza primo inserimento e stateMem su eventi)
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 136, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.FIRE2 :		// 37	Allarme incendio2 per partizione (centrale organizza primo inserimento e stateMem su eventi)
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 137, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.dummy_event :				// 38	Evento fittizio da assegnare ad ingressi per avere verifiche filtri
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 138,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.Everywhere :					// 39	E overywhere
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 139,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.DelayEnable  :					// 40	Ritardo abilitatore partizione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 140,true));			
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.chiaveFalsa :					// 41	Tentata apertura con chiave falsa 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 141,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.CfalsaRest :					// 42	Ripristino dal tentativo di apertura con chiave fals 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 142,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.TamperSK :					// 43	Tentata manomissione SK in centrale 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 143,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.SKRest :						// 44	Ripristino dalla manomissione della SK in centrale 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 144,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.comunicazione :				// 45	Errore di comunicazione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 145,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.LINADSL :					// 46	Guasto alla linea ADSL 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 146,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.LINAGSM :					// 47	Guasto alla linea GSM 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 147,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.eventoprogrammabile :		// 48	Evento programmabile per le uscite specifiche 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 148,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ProgPulsOut :				// 49	Evento programmabile per le uscite impulsive 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 149,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ATFault :					// 50	Apparecchiatura non raggiungibile 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 150,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ATRestoreFault :				// 51	Ripristino al guasto apparecchiatura non raggiungibile 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 151,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ATTamperFault :				// 52	Manomissione apparecchiatura non raggiungibile 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 152,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ATRestoreTamperFault :		// 53	Ripristino manomissione apparecchiatura non raggiungibile 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 153,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ingresso :					// 54	Ingresso partizioni 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 154,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.uscita :						// 55	Uscita partizioni 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 155,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ControlloRemoto :				// 56	Impostazione stato di uscita richiesto da un utile di I/O 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 156,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ErrProgPreAut :				// 57	Errore di programmazione chiave chiavi falsa
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 170, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.IbusMsgLost :				// 58	Errore di comunicazione puntuale con bus
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 158, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.IBusMsgRest :				// 59	Ripristino errore di comunicazione puntuale con bus 
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 159, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.test :						// 60	Evento test
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 160,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.test1 :						// 61	Test tramite codice 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 161,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.test2 :						// 62	Test automatico periodico 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 162,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.aperturaSerratura :			// 63	Comando apertura serratura
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 163,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.AccessoProgram :					// 64	Accesso in programmazione 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 164,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.resetAllPartizioni :			// 65	ResetALL
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 165,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ChangeOnSet :				// 66	Modifica tramite interfaccia utente di uno stato di un'area
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 166,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ChangeOffSet :				// 67	Modifica tramite interfaccia utente di uno stato di un'area 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 167,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ChangeFotocOnSet :			// 68	Modifica tramite interfaccia utente di uno stato di un O INS fotocellule	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 168,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ChangeFotocOffSet :			// 69	Modifica tramite interfaccia utente di uno stato di un O DIS fotocellule 
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 169,true));
				// Event 70 is matched by its literal value, not by an enum member.
				case 70 :
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 170,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.PassBackStart :				// 71	Entrata in passback	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 171,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.PassBackEnd :					// 72	Uscita da passback	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 172,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ForceStart :				// 73	Inizio evento forzo codice ( Limite password oltrepassato)	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 173,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ForceEnd :					// 74	Fine evento forzo codice ( Limite password  ritornate inferiori alla soglia)
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 174,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.HAAlarm:					// 75	Evento HA
					return (StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 175, true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ConnOk :						// 76	Connessione ok	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 176,true));
				case (int)globaldef.globaldatatype.e_tipo_ev_ram.ConnKo :						// 77	Connessione persa	
					return (StringheFunct.CercaStringa(21003,_DatiGlobali.StringheGlobali, 177,true));
				default : 
					return("");
			}
		}

		/// <summary>
		/// Inizializza la struttura con i numeri telefonici
		/// </summary>
		/// <param name="NumeriTel"></param>
		public static void InizializzaNumTel(ref t_Numtel[] NumeriTel, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// Each entry is rebuilt, so the number and customer code always start as non-null
			// strings.
			NumeriTel = new t_Numtel[MAX_NUM_TELEFONO];
			for(byte i=0; i<MAX_NUM_TELEFONO; i++)
			{
				NumeriTel[i] = new t_Numtel();
				NumeriTel[i].numero = "";
				NumeriTel[i].data.listen_time = 0;
				// Phone slots 6 and 7 get type 0x07 with customer code "9999". Slots above 8 get
				// type 0. Slots 0 to 5 and slot 8 get a type that depends on the model string: 0
				// when it is "G", 1 for anything else.
				if((i==6) || (i==7))
				{
					NumeriTel[i].data.tipo = 0x07;
					NumeriTel[i].data.codice_cliente = "9999";
				}
				else
				{
					if(i>8)
					{
						NumeriTel[i].data.tipo = 0x00;
						NumeriTel[i].data.codice_cliente = "0000";
					}
					else
					{
						if( gModello=="G" )
							NumeriTel[i].data.tipo = 0x00;
						else
							NumeriTel[i].data.tipo = 0x01;

						NumeriTel[i].data.codice_cliente = "0000";
					}
				}
				// These two options are cleared for every slot, whatever branch set the type
				// above.
				NumeriTel[i].data.opzioni.send_sms = 0;
				NumeriTel[i].data.opzioni.nexus_backup = 0;
			}
		}

		/// <summary>
		/// Inizializza la struttura con gli scenari ed i rispettivi modi di inserimento
		/// </summary>
		/// <param name="Scenari"></param>
		public static void InizializzaScenari(ref t_prg_mod_ins[] Scenari, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			Scenari = new t_prg_mod_ins[MAX_NUM_MODI_INS];
			for(byte i=0; i<MAX_NUM_MODI_INS; i++)
			{
				// Each scenario gets its own array of modes. With MAX_NUM_PARTIZIONI = 8, integer
				// division gives 8 / 2 + 1 = 5 bytes.
				Scenari[i] = new t_prg_mod_ins();
				// dinamico
				Scenari[i].modo = new byte[MAX_NUM_PARTIZIONI / 2 + 1];	
			}
			// per ora ho fatto delle prove con solo 2 scenari in cui ho messo una tastiera 
			//	spenta ed una tastiera in totale
			Scenari[0].modo[0] = 0x01;
			// Only scenarios 0 and 1 get a starting mode byte, so MAX_NUM_MODI_INS must be at
			// least 2. Every other scenario stays all zero.
			Scenari[1].modo[0] = 0x04;
		}

		/// <summary>
		/// Fills the terminal defaults. Every terminal starts marked as not present, with the same
		/// five thresholds. Terminals 0 to 2 get type 0 and all later ones type 1.
		/// </summary>
		public static void InizializzaTerminali(ref t_prg_terminals[] Terminali, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			Terminali = new t_prg_terminals[MAX_NUM_TERMINALI];
			for(byte i=0; i<MAX_NUM_TERMINALI; i++)
				Terminali[i].soglie = new byte[MAX_NUM_SOGLIE];

			for(byte i=0; i<MAX_NUM_TERMINALI; i++)
			{
				// As in the defaults above, the first two thresholds are the values of index
				// constants, so renumbering those constants changes the thresholds.
				Terminali[i].soglie[0] = general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
				Terminali[i].soglie[1] = general.IDX_CHIAVE_FALSA;
				Terminali[i].soglie[2] = 91;
				Terminali[i].soglie[3] = 125;
				Terminali[i].soglie[4] = 180;
				Terminali[i].bilanciamento = 0;
				Terminali[i].livelli_1 = 0;
				Terminali[i].livelli_2 = 0;
				Terminali[i].livelli_3 = 0;
				Terminali[i].tempo_mono = 0;
				Terminali[i].opt_out.opzioni = 0;
				if(i<3)
				{
					// i primi 3 terminali sono mux 
					Terminali[i].tipo_term = 0;	// molteplex
				}	else
				{
					// i terminali successivi sono ibridi
					Terminali[i].tipo_term = 1;	// ixbus
				}
				Terminali[i].presente = false;
			}
		}
		/// <summary>
		/// A variant of InizializzaTerminali. Terminals 0 and 1 get type 3 with balance 5, and
		/// terminals 2 to 4 get their own output options and pulse time.
		/// </summary>
		public static void InizializzaTerminali_EN(ref t_prg_terminals[] Terminali, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			Terminali = new t_prg_terminals[MAX_NUM_TERMINALI];
			for (byte i = 0; i < MAX_NUM_TERMINALI; i++)
				Terminali[i].soglie = new byte[MAX_NUM_SOGLIE];

			for (byte i = 0; i < MAX_NUM_TERMINALI; i++)
			{
				Terminali[i].soglie[0] = general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
				Terminali[i].soglie[1] = general.IDX_CHIAVE_FALSA;
				Terminali[i].soglie[2] = 91;
				Terminali[i].soglie[3] = 125;
				Terminali[i].soglie[4] = 180;
				Terminali[i].bilanciamento = 0;
				Terminali[i].livelli_1 = 0;
				Terminali[i].livelli_2 = 0;
				Terminali[i].livelli_3 = 0;
				Terminali[i].tempo_mono = 0;
				Terminali[i].opt_out.opzioni = 0;
				// Terminal 2 is tested separately from the chain below, because index 3 and 4 each
				// need their own values. Terminal 3 gets a pulse time of 5 with option 0x02, and
				// terminal 4 gets option 0x01 with no pulse time.
				if (i == 2)
				{
					Terminali[i].opt_out.opzioni = 0x01;
				}
				if (i == 3)
				{
					Terminali[i].tempo_mono = 5;
					Terminali[i].opt_out.opzioni = 0x02;
				}
				else
					if (i == 4)
					{
						Terminali[i].tempo_mono = 0;
						Terminali[i].opt_out.opzioni = 0x01;
					}
				// The type and balance set here override the zero balance written at the top of
				// the loop. This must stay after that line.
				if (i < 2)
				{
					// i primi 2 terminali derivano da bus
					Terminali[i].tipo_term = 3;	
					Terminali[i].bilanciamento = 5;
				}
				else
				{
					// i terminali successivi sono ibridi
					Terminali[i].tipo_term = 1;	// ixbus
				}
				Terminali[i].presente = false;
			}
		}

		/// <summary>
		/// Inizializza la struttura con le zone e le relative caratteristiche
		/// </summary>
		/// <param name="Zone"></param>
		public static void InizializzaZone(ref t_prg_zones[] Zone, ref ushort[] VettoreContactIDTerminaliFisici, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// MAX_NUM_TERMINALI contempla già le espansioni, o comunque dal Builder
			// alloco 
			Zone = new t_prg_zones[(MAX_NUM_TERMINALI * 2)];
			// There are two zones per terminal. Because the counter is a byte, MAX_NUM_TERMINALI *
			// 2 must stay at or below 255.
			for(byte i=0; i<MAX_NUM_TERMINALI*2; i++)
			{
				Zone[i].Aree = 0x01;
				Zone[i].cicli = general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
				Zone[i].durata = general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
				Zone[i].impulsi = 0x01;
				Zone[i].opzioni = 0x00;
				//diamo un valore di default di sensibilità dei terminali
				//per la piena compatibilità con i terminali
				Zone[i].sensibilita = general.IDX_EV_PROGRAMMABILE;
				// Only zones 0 and 1 get zone type 1. Every other zone gets type 0.
				if(i<2)
					Zone[i].tipo_zona = 0x01; // ibus scheda/espansione
				else
					Zone[i].tipo_zona = 0x00; // singolo terminale
			}
            // The table has a fixed length of 80, no matter how many terminals there are. Indices
            // below IDX_MANCANZA_RETE map to i + 1, and from that index on the numbering restarts
            // at 501. For example, index IDX_MANCANZA_RETE gives 501, and the next index gives
            // 502.
            VettoreContactIDTerminaliFisici = new ushort [80];
			for(int i=0; i<VettoreContactIDTerminaliFisici.Length; i++)
			{
				if(i<general.IDX_MANCANZA_RETE)
					VettoreContactIDTerminaliFisici[i] = System.Convert.ToUInt16(i+1);
				else
					VettoreContactIDTerminaliFisici[i] = System.Convert.ToUInt16(500 + (i-general.IDX_MANCANZA_RETE) + 1);

			}
		}


		/// <summary>
		/// Inizializza la struttura con le zone e le relative caratteristiche
		/// </summary>
		/// <param name="Zone"></param>
		public static void InizializzaZone_EN(ref t_prg_zones[] Zone, ref ushort[] VettoreContactIDTerminaliFisici, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
		{
			// This matches InizializzaZone, except that every zone, including zones 0 and 1, gets
			// zone type 0.
			Zone = new t_prg_zones[(MAX_NUM_TERMINALI * 2)];
			for(byte i = 0; i < MAX_NUM_TERMINALI*2; i++)
			{
				Zone[i].Aree = 0x01;
				Zone[i].cicli = general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
				Zone[i].durata = general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
				Zone[i].impulsi = 0x01;
				Zone[i].opzioni = 0x00;
				//diamo un valore di default di sensibilità dei terminali
				// per la piena compatibilità con i terminali
				Zone[i].sensibilita = general.IDX_EV_PROGRAMMABILE; // 8+22
				Zone[i].tipo_zona = 0x00; // zona singola
			}
			// This table is built exactly as in InizializzaZone.
			VettoreContactIDTerminaliFisici = new ushort[80];
			for (int i = 0; i < VettoreContactIDTerminaliFisici.Length; i++)	// 80
			{
				if (i < general.IDX_MANCANZA_RETE)	// <40 
					VettoreContactIDTerminaliFisici[i] = System.Convert.ToUInt16(i + 1);	// 1..40 per terminali <40
				else
					VettoreContactIDTerminaliFisici[i] = System.Convert.ToUInt16(500 + (i - general.IDX_MANCANZA_RETE) + 1);	// 501..... per terminali >=40

			}
		}
	}


}
