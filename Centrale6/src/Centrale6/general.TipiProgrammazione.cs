using System;
using System.Windows.Forms;
using System.Resources;


namespace Centrale6
{
    public partial class general
    {
        /// <summary>
        /// Start and stop of an exception period are separate month and day bytes with no year.
        /// Nothing here checks that they form a real date or that the stop date follows the start
        /// date.
        /// </summary>
        public struct t_exception
        {
            public byte mese_start;
            public byte giorno_start;
            public byte mese_stop;
            public byte giorno_stop;
            /// <summary>
            /// giorno has the same layout as a weekday range, so an exception also carries two
            /// on/off bands.
            /// </summary>
            public general.t_timerange giorno;
        }
        
        /// <summary>
        /// Hours and minutes are plain bytes, so any value from 0 to 255 can be stored. Nothing
        /// here limits them to 0-23 or 0-59, so values must be checked before they are used.
        /// </summary>
        public struct t_timerange
        {
            public byte h_on;
            public byte min_on;		    // Minuto di attivazione
            public byte h_off;	        // Ora di spegnimento
            public byte min_off;	    // Minuto di spegnimento
            /// <summary>
            /// The second band repeats the layout of the first: on hour, on minute, off hour, off
            /// minute.
            /// </summary>
            public byte h_on2;          // Ora fascia 2 attivazione TCL
            public byte min_on2;        // Minuto fascia 2 attivazione TCL
            public byte h_off2;         // Ora fascia 2 spegnimento TCL
            public byte min_off2;       // Minuto fascia 2 spegnimento TCL
        }

        /// <summary>
        /// Activation and restore settings come in pairs: numtel_on/numtel_off,
        /// uscita_on/uscita_off, event_code_att/event_code_rip and
        /// output_added_on/output_added_off. Change both members of a pair together.
        /// </summary>
        public struct t_struct_evento
        {
            // Invio del numero di telefono
            public t_att_num numtel_on;
            /// <summary>
            /// The restore side uses t_att_rip, not t_att_num, so unlike numtel_on it also carries
            /// ev_rip.
            /// </summary>
            public t_att_rip numtel_off;

            // Opzioni dell'evento
            public t_ev_opt ev_opt;                            // Opzioni Comprese le opzioni SMS

            public t_ev_data ev_data;                          // Utilizzato per fornire ulteriori informazioni sull'evento

            // Attivazione delle uscite
            public byte mess_tipo;								// Tipo di messaggio vocale: Singolo, Multimessaggio, Loop
            public byte mess_a;									// Numero di messaggio vocale da riprodurre Singolo START, Multimessaggio, Loop
            public byte mess_b;									// Numero di messaggio vocale da riprodurre Singolo END

			// Invio SMS uscite
            public byte uscita_on;                             // Uscita da utilizzare
            public byte uscita_off;

            public byte event_code_att;                        // Codice dell'evento in fase di attivazione
            public byte event_code_rip;                        // Stesso per il ripristino
            public byte output_added_on;                       // Dorme indicare l'uscita di un altro agente da attivare
            public byte output_added_off;                      // Stesso per il ripristino

            //Opzioni di SIA!
            public byte scelta_sia;
            public t_ev_sms ev_sms;

        } ;

		// Definizione dell'evento che richiama il numero di telefono
        public struct t_att_num
        {
            public UInt16 num;   //indice tel evento
        } ;

		// Stesso come sopra per il ripristino
        public struct t_att_rip
        {
            public UInt16 num;   //indice tel evento
            public byte ev_rip;    // ripristino evento
        } ;

        public struct t_ev_opt
        {
            public UInt16 opzioni;
        }

        public struct t_ev_data
        {
            public byte data;
        }

		public struct t_ev_sms
        {
            public byte index;			// Indice messaggio SMS class t_IOpt nella lista Config->


		};

        public struct t_opt_out
        {
            public byte opzioni;
        } ;

        /// <summary>
        /// In a default instance soglie is null and must be allocated before it is indexed. Copying
        /// the struct copies the array reference, so both copies share the same thresholds.
        /// </summary>
        public struct t_prg_terminals
        {
            public byte[] soglie;
            public byte bilanciamento;
            public byte livelli_1;
            public byte livelli_2;
            public byte livelli_3;
            public byte tempo_mono;
            public t_opt_out opt_out;
            public byte tipo_term;
            public bool presente;

        }

        /// <summary>
        /// Head and tail are 16-bit counters, so they cannot go past 65535. df_logger_ev starts
        /// null.
        /// </summary>
        public struct t_df_logger
        {
            public UInt16 df_count_log_head;
            public UInt16 df_count_log_tail;
            public t_logger[] df_logger_ev;
        }

        // Struttura di Configurazione dei codici M4, M5
        public struct t_prg_mod_ins
        {
            /// <summary>
            /// modo starts null. Its size is not fixed by the struct.
            /// </summary>
            public byte[] modo;     // 1.Totale 2. Isolate 3. Acceso 4. Bypass 
            public byte uscita; //Flag di attivazione dell'uscita comandata dalla chiave di inserimento
        }

        public struct t_opt_area
        {
            public byte timer;      // Collegamento della config con il Timer (FF no timer)
            
            public byte non_usato;
            public byte autoreset;  //chiamata o pressione tasto
            public byte self_arm;   //disinserimento tent. chiave disin.
            public byte reset_tel;  //telefono risponde o user sul terminale
        }

        
        public struct t_prg_zones
        {
            public UInt16 Aree;       // Area associata alla zona di backup
            public byte tipo_zona;	// Tipo della zona
            public byte opzioni;	    // Opzioni della zona
            public byte opzioni1;	    // Opzioni Aggiuntive per switch.
            public byte opzioni2;	// Opzioni relative al codice 
            public byte cicli;        // Numero di cicli, se = 1 opzioni fullscope massima protezione
            public byte durata;	    // Durata attivazione uscita 
            public byte sensibilita;  // Impostazione di sensibilita (5-20)-(16 e 100(sempre aperta)
            public byte impulsi;      // Impostazione d'impulsi (0-4)-(20 e 100 sempre aperta)
        }

        /// <summary>
        /// The three array members start null. Copying a t_prg_codici shares those arrays and does
        /// not duplicate them.
        /// </summary>
        public struct t_prg_codici
        {
            public UInt16 aree;         // Area associata con il codice timer prenotazione
            public UInt16 menu_abilitati;  // Aree di Cui il codice può accedere a menu
            public t_macro_code[] tasti_funzione;   // Macro associate ai tasti_funzione
            public t_macro_code[] tasti_generici;   // Macro associate ai tasti generici
            public t_code_option opzioni;    // Opzioni del codice
            public byte timer;          // Timer di storico audit trail
            /// <summary>
            /// The field comment describes four entries: three programmable outputs and one
            /// coercion output. The array itself is not sized here.
            /// </summary>
            public byte[] out_enable;   // Uscita programmabili [3] e predefinita di coercizione[1]
        }
        
        public struct t_macro_code
        {
            public byte tipo;       // Tipo Macro
            public byte parametro;     // Parametro della macro
        }

        public struct t_prg_ev_periodico
        {
            public UInt16 periodicita;
            /// <summary>
            /// In a default instance evt_periodico is DateTime.MinValue, not a scheduled time.
            /// </summary>
            public System.DateTime evt_periodico;
			public byte free;			// Salto pila
            public byte evt_per_opt;
        }

        public struct t_sw_monitoring
        {
            public UInt16 res_interna_batteria;	    // risultato Pristino Batteria
            public UInt16 tensione_batteria;	    // risultato test Batteria
            public UInt16 tensione_circuito;	    // risultato test tamper a riposo
            public UInt16 tensione_alimentatore;	// risultato test alimentazione
            public byte gprs_flags;           // risultato test del canale GPRS
            public byte gprs_error_code;     // codice di errore di connessione GPRS
            public UInt16 faults_runtime;		    // Guasti Runtime

            public byte monitoring_flags;
            /// <summary>
            /// stato_zone_rt and SerialNumber both start null in a default instance.
            /// </summary>
            public byte[] stato_zone_rt;            // stato zone RT

			public string SerialNumber;             // Serial Number 
			public byte QualitySignal;				//qualità del segnale
        }

        public struct t_smartlink_volume
        {
            public byte bilanciamento;
            public byte ingresso;
            public byte uscita;
        }

        public struct t_smartlink_opzioni
        {
            public byte option_req_credit;                      // Opzioni richiesta credito
        }


		public struct t_numtel_smartlink_opz
		{
			public byte deviazione;
			public byte lista_nera_in;
			public byte lista_nera_out;
			public byte rifiuta;
		};

		public struct t_numtel_smartlink
		{
			public string descrizione;			//nome associato ai numeri di telefono
			/// <summary>
			/// The field comment implies 26 bytes: 25 characters plus one terminator. The struct
			/// neither allocates nor checks that length.
			/// </summary>
			public byte[] numero;				//numero di telefono formato da 25 caratteri + terminatore
			public byte macro_index;			//macro associata al numero di telefono
			public byte code_index;				//codice associato al numero di telefono
			public t_numtel_smartlink_opz opzioni;	//opzioni del numero di telefono

		}

		public struct t_macro_smartlink
		{
			public string descrizione;		//nome della macro
			public byte tipo_macro;			//tipo macro 
			/// <summary>
			/// parametro and parametro2 start null, and their length is not enforced here.
			/// </summary>
			public byte[] parametro;		//parametro da 1 a 6 (es. se tipo = microfono parametro = zona numero 1 a 6, se tipo = protezione parametro 1 = protezione manuale, par2 = sensore, és tipo = segnalazioni, param1 = stringa sintesi vocale ecc...)
											//primo byte se i parametri sono numerici, dal secondo in poi se parmetri alfanumerici
											// primo byte tipo di funzione, secondo byte funzione vera e propria...
			public byte tipo_macro2;		//referente seondo tasto
			public byte[] parametro2;		//parametro da 1 a 6
			/// <summary>
			/// evento is a 32-bit unsigned value.
			/// </summary>
			public uint evento;				//eventi per attivazione automatica macro (anche se caduta chiamata)
			public byte conferma;			//abilitazione Eseguibilità attraverso la digitazione sul tastierino.
			public string DescrizioneEvento;	// Stringa con la descrizione dell'evento sul primo elemento (macro_index)
		}

        public struct t_sms_smartlink
        {
            public string sms;
        }

        public struct t_gprs
        {
            public string APN_NAME;
            public string USER_APN;
            public string PASS_APN;
            /// <summary>
            /// PORT is stored as text, so no numeric range check applies at this level.
            /// </summary>
            public string PORT;
            public string DOMAIN_NAME;
            public string USER_NAME;
        }

        public struct t_logger
		{
            public UInt32 event_time;  //data evento
            public UInt16 mask;        //maschera

            public byte agente;
            public byte locazione;
            public byte logger_type;
            public byte categoria;
        };

        /// <summary>
        /// Every array starts null in a default instance, and copying the struct shares all ten
        /// arrays.
        /// </summary>
        public struct t_descr_user
        {
            public t_descr[] aree;
            public t_descr[] timers;
            public t_descr[] telefono;
            public t_descr[] macro;
            public t_descr[] macro_azionigsm;
            public t_descr[] codici;
            public t_descr[] terminali;
            public t_descr[] termDefault;
            public t_descr[] messaggiVocali;
            public t_descr[] scenario;
        }
        
        public struct t_messaggi
        {
            public byte NMsg;
			public byte TipoCodifica;
            public string Note;
            public string TTS;
        }

        /// <summary>
        /// messaggi and buffmsg both start null. Nothing here ties the length of one to the other.
        /// </summary>
        public struct t_messaggi_vocali
        {
            public t_messaggi[] messaggi;
            public byte[] buffmsg;
        }

        public struct t_prg_timers
        {
            /// <summary>
            /// week_days and exceptions start null. Their lengths are set only where the struct is
            /// filled.
            /// </summary>
            public t_timerange[] week_days;
            public t_exception[] exceptions;
        }

        /// <summary>
        /// The number buffers start null. cont_err_numero1 to 3 pair with numero1 to 3 by their
        /// suffix.
        /// </summary>
        public struct t_manage_survival
        {
            public byte enable;
            public byte master_slave;
            public byte ore_minuti;
            public byte tempo_intervallo;
            public byte num_tentativi;
            public byte[] numero_master;
            public byte[] numero1;
            public byte[] numero2;
            public byte[] numero3;
            public byte cont_err_numero1;
            public byte cont_err_numero2;
            public byte cont_err_numero3;
        };
    }
}
