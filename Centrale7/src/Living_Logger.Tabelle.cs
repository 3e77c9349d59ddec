// The members of Living_Logger that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web.Services3;
using myLib;
using onvif.services;
using Personal;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Talmenex;
using TALMENEX;
using Talmenex.Display;
using Talmenex.LinearLR;
using TalmenexOnvifCTRL_2010;
using static Centrale7.general;
using Tag_RAM_Globale = Centrale7.general.Tag_RAM_Globale;

namespace Centrale7
{
    partial class Living_Logger
    {
		/// <summary>
		/// Builds the agent name shown for one logged event, reading the type codes of
		/// TabellaLogger30. Four event kinds are decided by explicit tests on the agent and
		/// location bytes, and any other event takes its agent kind from column 0 of its table row.
		/// Inside each branch the tests are separate ifs with no else, so when several pass, the
		/// last one decides. Events are compared with LOG_* fields rather than constants, which
		/// rules out a switch and means an InizializzaEventi method has to run first. Nothing here
		/// catches exceptions, so a failed description lookup reaches the caller.
		/// </summary>
		private string TrovaAgente30(byte evento,byte agente,byte locazione)
		{
			// Starts empty so that an event whose tests all fail, or whose table code has no case
			// below, returns an empty string rather than null.
			String _agente="";
			// LOG_RICH_INS_AREA is 7 after InizializzaEventi_10_20 and 8 after
			// InizializzaEventi_30 and the later initializers, so which records take this branch
			// depends on the initializer that ran last.
			if( evento == LOG_RICH_INS_AREA )
			{
				// Sets the value for a record with neither agent nor location, but it is not
				// final: every test below is still evaluated and may overwrite it.
				if(agente == 255 && locazione == 255)
					_agente = "";
				// A record with location 255 but a real agent names the agent from logici, using
				// the agent byte as the logical terminal number. The single & evaluates both
				// sides, which for two bools gives the same result as &&.
				if(locazione == 255 & agente != 255)
					_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
				// Because agente and locazione are bytes, the >= 0 tests are always true and only
				// the upper bounds filter. A location from 0 to MAX_NUM_TASTIERE - 1 makes the
				// agent a user code, read from codici at the agent index.
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// A location from MAX_NUM_TASTIERE upward, within the bound on the right, makes
				// the agent a key read from chiavi at the same agent index. TrovaLocazione30 reads
				// proxi at locazione - MAX_NUM_TASTIERE for the same record, so the pair shows key
				// and reader.
				if( agente >= 0 && agente <= ( general.MAX_NUM_CHIAVI - 1 ) && locazione >= general.MAX_NUM_TASTIERE && locazione <=(general.MAX_NUM_TASTIERE+( general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1) )))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				// Location 254 names the agent from codici whatever the tests above chose; coming
				// after them, it wins over the keypad and proximity results.
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// Location MAX_NUM_TASTIERE + MAX_NUM_PROXI is the first value past the proximity
				// range; with no agent it yields an empty name.
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				// As the last test of the branch, this clears any name set earlier for a keypad
				// location without an agent, so agente 255 at a keypad gives "" whatever the
				// codici bound above allowed.
				if(agente == 255 && (locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1)))
					_agente = "";
			}
			else
			if( evento == LOG_RICH_INS_AREA_STAY )
			{
				// The stay request follows the plain request's rules except that it has no test
				// for location 255 with a real agent, so such a record keeps the empty name set at
				// the start.
				if(agente == 255 && locazione == 255)
					_agente = "";
				// The keypad range is written as locazione < MAX_NUM_TASTIERE, which accepts the
				// same values as <= MAX_NUM_TASTIERE - 1 above. Example: locazione 0 with agente 3
				// gives codici[3].
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// A proximity location names a key: locazione MAX_NUM_TASTIERE + 2 with agente 5
				// gives chiavi[5].
				if(agente >= 0 && agente <= (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				// As for the plain request, location 254 takes the agent from codici and overrides
				// the keypad and proximity tests above it.
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				// Clears the name for a keypad location with no agent; being last, it decides
				// whenever it passes.
				if(agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = "";
			}	
			else
			if( evento == LOG_RESET_ALL_PART )
			{
				// The reset branch has no tests for location 254 or for the slot after the
				// proximity range, so those records, and location 255, end with the empty string.
				if(agente == 255 && locazione == 255)
					_agente = "";
				// A keypad location names the agent from codici at the agent index.
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// A proximity location names the agent from chiavi at the agent index.
				if(agente >= 0 && agente < (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
			}
			else
			if( evento == LOG_RIC_COD_SU_TAST )
			{
				// A code recognised on a keypad has no tests for 254 or 255: a keypad location
				// reads codici, a proximity location reads chiavi, and any other location leaves
				// the name empty.
				if(agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// The key lookup is indexed by the agent byte, not by the location; the reader
				// itself is named by TrovaLocazione30.
				if(agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1)))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
			}
			else
			{
				// Every other event takes its agent kind from column 0 of its row in
				// TabellaLogger30, while TrovaLocazione30 reads column 1 of the same row for the
				// location kind. The event byte indexes the row directly, so the table needs a row
				// for any event code that reaches this point. Kinds 0, 2, 11 and any above 13 have
				// no case and leave the name empty.
				switch(TabellaLogger30[evento ,0])
				{
					// Kind 1: the agent byte is a logical terminal number, read from logici.
					case 1:
						_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
						break;
					// Kind 3: the agent byte is a user code, read from codici.
					case 3: 
						_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
						break;
					// Kind 4: the agent byte is a key, read from chiavi.
					case 4:
						_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
						break;
					// Kind 5: the agent byte is a telephone entry, read from telefono.
					case 5:
						_agente = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
						break;
					// Kind 6: the agent byte is a timer, read from timers.
					case 6:
						_agente = _Tag_Ram.Descrizioni.timers[agente].descrizione;
						break;
					// Kind 7 ignores the agent byte and shows string 9150 of StringheGlobali as
					// CercaStringa returns it with the arguments 125 and true.
					case 7:
						_agente = myLib.StringheFunct.CercaStringa((9150),_DatiGlobali.StringheGlobali,125,true);
						break;
					// Kind 8: the agent byte is an expander, read from expander.
					case 8:
						_agente = _Tag_Ram.Descrizioni.expander[agente].descrizione;
						break;
					// Kind 9: the agent byte is a keypad, read from tastiere.
					case 9:
						_agente = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
						break;
					// Kind 10: the agent byte is a proximity reader, read from proxi.
					case 10:
						_agente = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
						break;
					// Kind 12 sets nothing here and returns the empty string, while TrovaAgente40
					// and the later methods read sirene for it.
					case 12:
						break;
					// Kind 13 reads modins at the agent index.
					case 13:
						_agente = _Tag_Ram.Descrizioni.modins[agente].descrizione;
						break;
				}
			}
			// Returns the last value assigned, or "" when nothing matched.
			return _agente;
		}
        /// <summary>
        /// Holds the description tables that every Trova method reads through Descrizioni, so it
        /// has to be set before any of them runs. In TrovaAgente30, TrovaLocazione,
        /// TrovaLocazione30 and TrovaLocazione40 a null here raises an exception to the caller,
        /// while the other methods catch it and return "".
        /// </summary>
        protected Tag_RAM_Globale _Tag_Ram;

        /// <summary>
        /// The event codes are byte fields rather than constants because their numbering changes
        /// between initializers; one of the InizializzaEventi methods fills them. Each initializer
        /// assigns only the fields it names, so a field absent from the current numbering keeps its
        /// previous value, which is zero when no initializer has set it.
        /// </summary>
        private byte LOG_ALLARME_ZONA;
        private byte LOG_SABOTAGGIO_TERMINALE;
        private byte LOG_AREA_INSERITA_AWAY;
        private byte LOG_AREA_INSERITA_STAY;
        private byte LOG_SABOTAGGIO_AREA;
        private byte LOG_ESCLUSIONE_ZONA;
        private byte LOG_AREA_NON_PRONTA;
        private byte LOG_RICH_INS_AREA;
        private byte LOG_RICH_INS_AREA_STAY;
        private byte LOG_INS_EFFET_PART;
        private byte LOG_INS_EFFET_PART_STAY;
        private byte LOG_RESET_ALL_PART;
        private byte LOG_TEMPO_USC_PART;
        private byte LOG_TEMPO_ING_PART;
        private byte LOG_TEMPO_PER_PART;
        private byte LOG_STRAORD_SU_PART;
        private byte LOG_CAMPANELLO_SU_PART;
        private byte LOG_CODICE_RICO;
        private byte LOG_CHIAVE_RICO;
        private byte LOG_RIC_COD_SU_TAST;
        private byte LOG_RIC_CHI_SU_INS;
        private byte LOG_RIC_COD_SU_PART;
        private byte LOG_RIC_CHI_SU_PART;
        private byte LOG_TEL_FALLITA;
        private byte LOG_INTERV_TIMER;
        private byte LOG_SUPERT;
        private byte LOG_SAB_ANTIAPERTURA;
        private byte LOG_SAB_ANTISTRAPPO;
        private byte LOG_FUS_ZONE_INTERROTTO;
        private byte LOG_FUS_IBUS_INTERROTTO;
        private byte LOG_BATTERIA_BASSA;
        private byte LOG_RETE_MANCANTE;
        private byte LOG_SAB_EXP;
        private byte LOG_SAB_TAST;
        private byte LOG_SAB_LETTORE;
        private byte LOG_SCOMP_EXP;
        private byte LOG_SCOMP_TAST;
        private byte LOG_SCOMP_LETT;
        private byte LOG_OSCURAMENTO_RADIO;
        private byte LOG_BATT_BASSA_ZONA_RADIO;
        private byte LOG_SCOMP_ZONA_RADIO;
        private byte LOG_RIC_COD_INST;
        private byte LOG_COD_ERRATO;
        private byte LOG_CHIAVE_FALSA;
        private byte LOG_SCOMP_LINEA_TEL;
        private byte LOG_TEST_PERIODICO;
        private byte LOG_RESET_DELLA_CENTRALE;
        private byte LOG_LOG_70_PERCENTO;
        private byte LOG_TELEFONATA_OK;
        private byte LOG_ING_IN_PROG;
        private byte LOG_TEL_IN_CORSO;
        private byte LOG_MALF_USCITA;
        /// <summary>
        /// LOG_TEMPO_REALE_ZONA is not assigned by InizializzaEventi_10_20; from
        /// InizializzaEventi_30 on it takes code 6, which puts every later event one higher than in
        /// the chained numbering.
        /// </summary>
        private byte LOG_TEMPO_REALE_ZONA;
        /// <summary>
        /// LOG_INS_FORZ_PART is code 18 in InizializzaEventi_30, _40, _50 and _51; TrovaAgente40
        /// and TrovaLocazione40 and the methods after them give it a branch of its own.
        /// </summary>
        private byte LOG_INS_FORZ_PART;
        private byte LOG_TERM_SU_TAST;
        private byte LOG_SCEN_ATTIVATO;
        private byte LOG_SAB_SIRENA;
        private byte LOG_SCOMP_SIRENA;
        /// <summary>
        /// LOG_MANCATO_INS_AREA first appears in InizializzaEventi_40, as code 19, which moves
        /// LOG_CODICE_RICO from 19 to 20.
        /// </summary>
        private byte LOG_MANCATO_INS_AREA;
        private byte LOG_EVENTO_PROG;
        private byte LOG_SAB_SL_BUS;
        private byte LOG_SCOMP_SL_BUS;
        private byte LOG_GUASTO_GSM;
        private byte LOG_FALLITO_SMS;
        private byte LOG_CREDITO_SCARSO;
        /// <summary>
        /// LOG_PANICO_1 and LOG_PERIODIC_TEST_1 are assigned by InizializzaEventi_51 alone, as 32
        /// and 33; TrovaAgente60 formats the agent of LOG_PERIODIC_TEST_1 as a padded number.
        /// </summary>
        private byte LOG_PANICO_1;
        private byte LOG_PERIODIC_TEST_1;
        private byte LOG_SAB_V_MONITOR;
        private byte LOG_SCOMPARSA_V_MONITOR;
        private byte LOG_CAMBIO_DATA_ORA;
        private byte LOG_RES_INTERNA_BATT;
        private byte LOG_SHORT_CIRCUIT_BATT;
        private byte LOG_DISCONNECTED_BATT;
        private byte LOG_POWER_OVERLOAD;
        private byte LOG_POWER_OVER_HEATED;
        private byte LOG_GND_FAULT;
        private byte LOG_OVERVOLTAGE_1;
        private byte LOG_OVERVOLTAGE_2;
        private byte LOG_OVERVOLTAGE_3;
        private byte LOG_OVERVOLTAGE_BUS;
        private byte LOG_UNDERVOLTAGE_1;
        private byte LOG_UNDERVOLTAGE_2;
        private byte LOG_UNDERVOLTAGE_3;
        private byte LOG_UNDERVOLTAGE_BUS;
        private byte LOG_SHORT_CIRCUIT_1;
        private byte LOG_SHORT_CIRCUIT_2;
        private byte LOG_SHORT_CIRCUIT_3;
        private byte LOG_SHORT_CIRCUIT_BUS;
        private byte LOG_OVERLOAD_1;
        private byte LOG_OVERLOAD_2;
        private byte LOG_OVERLOAD_3;
        private byte LOG_OVERLOAD_BUS;
        private byte LOG_NO_COM_ALIMENTATORE;
        private byte LOG_CHIAMATA_SU_NUM_1;
        private byte LOG_CHIAMATA_SU_NUM_15;
        private byte LOG_SYNC_DATI;
        private byte LOG_CONN_IP_PERSA;
        private byte LOG_CONN_GPRS_PERSA;
        /// <summary>
        /// LOG_LIBERO_1 to LOG_LIBERO_13 take codes 97 to 109 in InizializzaEventi_51; no Trova
        /// method tests them, so their names come from the table fallback.
        /// </summary>
        private byte LOG_LIBERO_1;
        private byte LOG_LIBERO_2;
        private byte LOG_LIBERO_3;
        private byte LOG_LIBERO_4;
        private byte LOG_LIBERO_5;
        private byte LOG_LIBERO_6;
        private byte LOG_LIBERO_7;
        private byte LOG_LIBERO_8;
        private byte LOG_LIBERO_9;
        private byte LOG_LIBERO_10;
        private byte LOG_LIBERO_11;
        private byte LOG_LIBERO_12;
        private byte LOG_LIBERO_13;
        /// <summary>
        /// LOG_DIS_AREA is the first event TrovaAgente60 tests, where it gets the same agent rules
        /// as LOG_RICH_INS_AREA.
        /// </summary>
        private byte LOG_DIS_AREA;

        /// <summary>
        /// Numbers the events by chaining each field to the previous one plus one, starting from
        /// LOG_ALLARME_ZONA at 0, so moving or inserting a line renumbers every event after it. The
        /// codes run from 0 to 51: LOG_ESCLUSIONE_ZONA is 5, LOG_RICH_INS_AREA 7,
        /// LOG_RESET_ALL_PART 11, LOG_RIC_COD_SU_TAST 19, LOG_COD_ERRATO 42 and LOG_MALF_USCITA 51.
        /// Fields such as LOG_TEMPO_REALE_ZONA and LOG_INS_FORZ_PART are left as they were.
        /// </summary>
        private void InizializzaEventi_10_20()
        {
           LOG_ALLARME_ZONA        = 0;
           // The (byte) cast is needed because byte plus int yields int in C#, and int does not
           // convert back to byte implicitly.
           LOG_SABOTAGGIO_TERMINALE = (byte)(LOG_ALLARME_ZONA + 1);
           LOG_AREA_INSERITA_AWAY = (byte)(LOG_SABOTAGGIO_TERMINALE + 1);
           LOG_AREA_INSERITA_STAY  = (byte)(LOG_AREA_INSERITA_AWAY + 1);
           LOG_SABOTAGGIO_AREA     = (byte)(LOG_AREA_INSERITA_STAY + 1);
           LOG_ESCLUSIONE_ZONA     = (byte)(LOG_SABOTAGGIO_AREA + 1);
           LOG_AREA_NON_PRONTA     = (byte)(LOG_ESCLUSIONE_ZONA + 1);
           LOG_RICH_INS_AREA       = (byte)(LOG_AREA_NON_PRONTA + 1);
           LOG_RICH_INS_AREA_STAY  = (byte)(LOG_RICH_INS_AREA + 1);
           LOG_INS_EFFET_PART      = (byte)(LOG_RICH_INS_AREA_STAY + 1);
           LOG_INS_EFFET_PART_STAY = (byte)(LOG_INS_EFFET_PART + 1);
           LOG_RESET_ALL_PART      = (byte)(LOG_INS_EFFET_PART_STAY + 1);
           LOG_TEMPO_USC_PART      = (byte)(LOG_RESET_ALL_PART + 1);
           LOG_TEMPO_ING_PART      = (byte)(LOG_TEMPO_USC_PART + 1);
           LOG_TEMPO_PER_PART      = (byte)(LOG_TEMPO_ING_PART + 1);
           LOG_STRAORD_SU_PART     = (byte)(LOG_TEMPO_PER_PART + 1);
           LOG_CAMPANELLO_SU_PART  = (byte)(LOG_STRAORD_SU_PART + 1);
           LOG_CODICE_RICO         = (byte)(LOG_CAMPANELLO_SU_PART + 1);
           LOG_CHIAVE_RICO         = (byte)(LOG_CODICE_RICO + 1);
           LOG_RIC_COD_SU_TAST     = (byte)(LOG_CHIAVE_RICO + 1);
           LOG_RIC_CHI_SU_INS      = (byte)(LOG_RIC_COD_SU_TAST + 1);
           LOG_RIC_COD_SU_PART     = (byte)(LOG_RIC_CHI_SU_INS + 1);
           LOG_RIC_CHI_SU_PART     = (byte)(LOG_RIC_COD_SU_PART + 1);
           LOG_TEL_FALLITA         = (byte)(LOG_RIC_CHI_SU_PART + 1);
           LOG_INTERV_TIMER        = (byte)(LOG_TEL_FALLITA + 1);
           LOG_SUPERT              = (byte)(LOG_INTERV_TIMER + 1);
           LOG_SAB_ANTIAPERTURA    = (byte)(LOG_SUPERT + 1);
           LOG_SAB_ANTISTRAPPO     = (byte)(LOG_SAB_ANTIAPERTURA + 1);
           LOG_FUS_ZONE_INTERROTTO = (byte)(LOG_SAB_ANTISTRAPPO + 1);
           LOG_FUS_IBUS_INTERROTTO = (byte)(LOG_FUS_ZONE_INTERROTTO + 1);
           LOG_BATTERIA_BASSA      = (byte)(LOG_FUS_IBUS_INTERROTTO + 1);
           LOG_RETE_MANCANTE       = (byte)(LOG_BATTERIA_BASSA + 1);
           LOG_SAB_EXP             = (byte)(LOG_RETE_MANCANTE + 1);
           LOG_SAB_TAST            = (byte)(LOG_SAB_EXP + 1);
           LOG_SAB_LETTORE         = (byte)(LOG_SAB_TAST + 1);
           LOG_SCOMP_EXP           = (byte)(LOG_SAB_LETTORE + 1);
           LOG_SCOMP_TAST          = (byte)(LOG_SCOMP_EXP + 1);
           LOG_SCOMP_LETT          = (byte)(LOG_SCOMP_TAST + 1);
           LOG_OSCURAMENTO_RADIO   = (byte)(LOG_SCOMP_LETT + 1);
           LOG_BATT_BASSA_ZONA_RADIO  = (byte)(LOG_OSCURAMENTO_RADIO + 1);
           LOG_SCOMP_ZONA_RADIO    = (byte)(LOG_BATT_BASSA_ZONA_RADIO + 1);
           LOG_RIC_COD_INST        = (byte)(LOG_SCOMP_ZONA_RADIO + 1);
           LOG_COD_ERRATO          = (byte)(LOG_RIC_COD_INST + 1);
           LOG_CHIAVE_FALSA        = (byte)(LOG_COD_ERRATO + 1);
           LOG_SCOMP_LINEA_TEL     = (byte)(LOG_CHIAVE_FALSA + 1);
           LOG_TEST_PERIODICO      = (byte)(LOG_SCOMP_LINEA_TEL + 1);
           LOG_RESET_DELLA_CENTRALE = (byte)(LOG_TEST_PERIODICO + 1);
           LOG_LOG_70_PERCENTO     = (byte)(LOG_RESET_DELLA_CENTRALE + 1);
           LOG_TELEFONATA_OK       = (byte)(LOG_LOG_70_PERCENTO + 1);
           LOG_ING_IN_PROG         = (byte)(LOG_TELEFONATA_OK + 1);
           LOG_TEL_IN_CORSO        = (byte)(LOG_ING_IN_PROG + 1);
           LOG_MALF_USCITA         = (byte)(LOG_TEL_IN_CORSO + 1);
        }

        /// <summary>
        /// Gives the numbering as literals, 0 to 57. Against InizializzaEventi_10_20 it adds
        /// LOG_TEMPO_REALE_ZONA, LOG_INS_FORZ_PART, LOG_TERM_SU_TAST, LOG_SCEN_ATTIVATO,
        /// LOG_SAB_SIRENA and LOG_SCOMP_SIRENA, so LOG_RICH_INS_AREA moves from 7 to 8 and
        /// LOG_COD_ERRATO from 42 to 48.
        /// </summary>
        private void InizializzaEventi_30()
        {
            LOG_ALLARME_ZONA        = 0;
            LOG_SABOTAGGIO_TERMINALE = 1;
            LOG_AREA_INSERITA_AWAY = 2;
            LOG_AREA_INSERITA_STAY  = 3;
            LOG_SABOTAGGIO_AREA     = 4;
            LOG_ESCLUSIONE_ZONA     = 5;
            // Code 6 is the inserted event; LOG_AREA_NON_PRONTA and everything after it sit one
            // higher than in the chained numbering.
            LOG_TEMPO_REALE_ZONA    = 6;
            LOG_AREA_NON_PRONTA     = 7;
            LOG_RICH_INS_AREA       = 8;
            LOG_RICH_INS_AREA_STAY  = 9;
            LOG_INS_EFFET_PART      = 10;
            LOG_INS_EFFET_PART_STAY = 11;
            LOG_RESET_ALL_PART      = 12;
            LOG_TEMPO_USC_PART      = 13;
            LOG_TEMPO_ING_PART      = 14;
            LOG_TEMPO_PER_PART      = 15;
            LOG_STRAORD_SU_PART     = 16;
            LOG_CAMPANELLO_SU_PART  = 17;
            LOG_INS_FORZ_PART       = 18;
            LOG_CODICE_RICO         = 19;
            LOG_CHIAVE_RICO         = 20;
            LOG_RIC_COD_SU_TAST     = 21;
            LOG_RIC_CHI_SU_INS      = 22;
            LOG_RIC_COD_SU_PART     = 23;
            LOG_RIC_CHI_SU_PART     = 24;
            LOG_TEL_FALLITA         = 25;
            LOG_INTERV_TIMER        = 26;
            LOG_TERM_SU_TAST        = 27;
            LOG_SCEN_ATTIVATO       = 28;
            LOG_SUPERT              = 29;
            LOG_SAB_ANTIAPERTURA    = 30;
            LOG_SAB_ANTISTRAPPO     = 31;
            LOG_FUS_ZONE_INTERROTTO = 32;
            LOG_FUS_IBUS_INTERROTTO = 33;
            LOG_BATTERIA_BASSA      = 34;
            LOG_RETE_MANCANTE       = 35;
            LOG_SAB_EXP             = 36;
            LOG_SAB_TAST            = 37;
            LOG_SAB_LETTORE         = 38;
            LOG_SAB_SIRENA          = 39;
            LOG_SCOMP_EXP           = 40;
            LOG_SCOMP_TAST          = 41;
            LOG_SCOMP_LETT          = 42;
            LOG_SCOMP_SIRENA        = 43;
            LOG_OSCURAMENTO_RADIO   = 44;
            LOG_BATT_BASSA_ZONA_RADIO  = 45;
            LOG_SCOMP_ZONA_RADIO    = 46;
            LOG_RIC_COD_INST        = 47;
            LOG_COD_ERRATO          = 48;
            LOG_CHIAVE_FALSA        = 49;
            LOG_SCOMP_LINEA_TEL     = 50;
            LOG_TEST_PERIODICO      = 51;
            LOG_RESET_DELLA_CENTRALE = 52;
            LOG_LOG_70_PERCENTO     = 53;
            LOG_TELEFONATA_OK       = 54;
            LOG_ING_IN_PROG         = 55;
            LOG_TEL_IN_CORSO        = 56;
            LOG_MALF_USCITA         = 57;
        }

        /// <summary>
        /// The 0 to 63 numbering. It keeps the InizializzaEventi_30 codes up to LOG_INS_FORZ_PART
        /// at 18 and then inserts LOG_MANCATO_INS_AREA, LOG_EVENTO_PROG, LOG_SAB_SL_BUS,
        /// LOG_SCOMP_SL_BUS, LOG_GUASTO_GSM and LOG_FALLITO_SMS, so LOG_RIC_COD_SU_TAST becomes 22
        /// and LOG_COD_ERRATO 52.
        /// </summary>
        private void InizializzaEventi_40()
        {
            LOG_ALLARME_ZONA        = 0;
            LOG_SABOTAGGIO_TERMINALE = 1;
            LOG_AREA_INSERITA_AWAY = 2;
            LOG_AREA_INSERITA_STAY  = 3;
            LOG_SABOTAGGIO_AREA     = 4;
            LOG_ESCLUSIONE_ZONA     = 5;
            LOG_TEMPO_REALE_ZONA    = 6;
            LOG_AREA_NON_PRONTA     = 7;
            LOG_RICH_INS_AREA       = 8;
            LOG_RICH_INS_AREA_STAY  = 9;
            LOG_INS_EFFET_PART      = 10;
            LOG_INS_EFFET_PART_STAY = 11;
            LOG_RESET_ALL_PART      = 12;
            LOG_TEMPO_USC_PART      = 13;
            LOG_TEMPO_ING_PART      = 14;
            LOG_TEMPO_PER_PART      = 15;
            LOG_STRAORD_SU_PART     = 16;
            LOG_CAMPANELLO_SU_PART  = 17;
            LOG_INS_FORZ_PART       = 18;
            LOG_MANCATO_INS_AREA    = 19;
            LOG_CODICE_RICO         = 20;
            LOG_CHIAVE_RICO         = 21;
            LOG_RIC_COD_SU_TAST     = 22;
            LOG_RIC_CHI_SU_INS      = 23;
            LOG_RIC_COD_SU_PART     = 24;
            LOG_RIC_CHI_SU_PART     = 25;
            LOG_TEL_FALLITA         = 26;
            LOG_INTERV_TIMER        = 27;
            LOG_TERM_SU_TAST        = 28;
            LOG_SCEN_ATTIVATO       = 29;
            LOG_EVENTO_PROG         = 30;
            LOG_SUPERT              = 31;
            LOG_SAB_ANTIAPERTURA    = 32;
            LOG_SAB_ANTISTRAPPO     = 33;
            LOG_FUS_ZONE_INTERROTTO = 34;
            LOG_FUS_IBUS_INTERROTTO = 35;
            LOG_BATTERIA_BASSA      = 36;
            LOG_RETE_MANCANTE       = 37;
            LOG_SAB_EXP             = 38;
            LOG_SAB_TAST            = 39;
            LOG_SAB_LETTORE         = 40;
            LOG_SAB_SIRENA          = 41;
            LOG_SAB_SL_BUS          = 42;
            LOG_SCOMP_EXP           = 43;
            LOG_SCOMP_TAST          = 44;
            LOG_SCOMP_LETT          = 45;
            LOG_SCOMP_SIRENA        = 46;
            LOG_SCOMP_SL_BUS        = 47;
            LOG_OSCURAMENTO_RADIO   = 48;
            LOG_BATT_BASSA_ZONA_RADIO = 49;
            LOG_SCOMP_ZONA_RADIO    = 50;
            LOG_RIC_COD_INST        = 51;
            LOG_COD_ERRATO          = 52;
            LOG_CHIAVE_FALSA        = 53;
            LOG_GUASTO_GSM          = 54;
            LOG_SCOMP_LINEA_TEL     = 55;
            LOG_TEST_PERIODICO      = 56;
            LOG_RESET_DELLA_CENTRALE = 57;
            LOG_LOG_70_PERCENTO     = 58;
            LOG_TELEFONATA_OK       = 59;
            LOG_ING_IN_PROG         = 60;
            LOG_TEL_IN_CORSO        = 61;
            LOG_FALLITO_SMS         = 62;
            LOG_MALF_USCITA         = 63;
        }

        /// <summary>
        /// Matches InizializzaEventi_40 for codes 0 to 63 and adds LOG_CREDITO_SCARSO as 64, so a
        /// record read with either numbering maps every code below 64 to the same field.
        /// </summary>
        private void InizializzaEventi_50()
        {
            LOG_ALLARME_ZONA        = 0;
            LOG_SABOTAGGIO_TERMINALE = 1;
            LOG_AREA_INSERITA_AWAY = 2;
            LOG_AREA_INSERITA_STAY  = 3;
            LOG_SABOTAGGIO_AREA     = 4;
            LOG_ESCLUSIONE_ZONA     = 5;
            LOG_TEMPO_REALE_ZONA    = 6;
            LOG_AREA_NON_PRONTA     = 7;
            LOG_RICH_INS_AREA       = 8;
            LOG_RICH_INS_AREA_STAY  = 9;
            LOG_INS_EFFET_PART      = 10;
            LOG_INS_EFFET_PART_STAY = 11;
            LOG_RESET_ALL_PART      = 12;
            LOG_TEMPO_USC_PART      = 13;
            LOG_TEMPO_ING_PART      = 14;
            LOG_TEMPO_PER_PART      = 15;
            LOG_STRAORD_SU_PART     = 16;
            LOG_CAMPANELLO_SU_PART  = 17;
            LOG_INS_FORZ_PART       = 18;
            LOG_MANCATO_INS_AREA    = 19;
            LOG_CODICE_RICO         = 20;
            LOG_CHIAVE_RICO         = 21;
            LOG_RIC_COD_SU_TAST     = 22;
            LOG_RIC_CHI_SU_INS      = 23;
            LOG_RIC_COD_SU_PART     = 24;
            LOG_RIC_CHI_SU_PART     = 25;
            LOG_TEL_FALLITA         = 26;
            LOG_INTERV_TIMER        = 27;
            LOG_TERM_SU_TAST        = 28;
            LOG_SCEN_ATTIVATO       = 29;
            LOG_EVENTO_PROG         = 30;
            LOG_SUPERT              = 31;
            LOG_SAB_ANTIAPERTURA    = 32;
            LOG_SAB_ANTISTRAPPO     = 33;
            LOG_FUS_ZONE_INTERROTTO = 34;
            LOG_FUS_IBUS_INTERROTTO = 35;
            LOG_BATTERIA_BASSA      = 36;
            LOG_RETE_MANCANTE       = 37;
            LOG_SAB_EXP             = 38;
            LOG_SAB_TAST            = 39;
            LOG_SAB_LETTORE         = 40;
            LOG_SAB_SIRENA          = 41;
            LOG_SAB_SL_BUS          = 42;
            LOG_SCOMP_EXP           = 43;
            LOG_SCOMP_TAST          = 44;
            LOG_SCOMP_LETT          = 45;
            LOG_SCOMP_SIRENA        = 46;
            LOG_SCOMP_SL_BUS        = 47;
            LOG_OSCURAMENTO_RADIO   = 48;
            LOG_BATT_BASSA_ZONA_RADIO = 49;
            LOG_SCOMP_ZONA_RADIO    = 50;
            LOG_RIC_COD_INST        = 51;
            LOG_COD_ERRATO          = 52;
            LOG_CHIAVE_FALSA        = 53;
            LOG_GUASTO_GSM          = 54;
            LOG_SCOMP_LINEA_TEL     = 55;
            LOG_TEST_PERIODICO      = 56;
            LOG_RESET_DELLA_CENTRALE = 57;
            LOG_LOG_70_PERCENTO     = 58;
            LOG_TELEFONATA_OK       = 59;
            LOG_ING_IN_PROG         = 60;
            LOG_TEL_IN_CORSO        = 61;
            LOG_FALLITO_SMS         = 62;
            LOG_MALF_USCITA         = 63;
            // This line is the one difference from InizializzaEventi_40.
            LOG_CREDITO_SCARSO      = 64;
        }

        /// <summary>
        /// The 0 to 109 numbering. Up to LOG_SUPERT at 31 it matches InizializzaEventi_50;
        /// LOG_PANICO_1 and LOG_PERIODIC_TEST_1 then take 32 and 33, the two monitor events 45 and
        /// 51, and the events between move up, so LOG_COD_ERRATO goes from 52 to 56.
        /// LOG_TEST_PERIODICO is not among the fields set here and keeps its previous value.
        /// </summary>
        private void InizializzaEventi_51()
        {
            LOG_ALLARME_ZONA        = 0;
            LOG_SABOTAGGIO_TERMINALE = 1;
            LOG_AREA_INSERITA_AWAY = 2;
            LOG_AREA_INSERITA_STAY  = 3;
            LOG_SABOTAGGIO_AREA     = 4;
            LOG_ESCLUSIONE_ZONA     = 5;
            LOG_TEMPO_REALE_ZONA    = 6;
            LOG_AREA_NON_PRONTA     = 7;
            LOG_RICH_INS_AREA       = 8;
            LOG_RICH_INS_AREA_STAY  = 9;
            LOG_INS_EFFET_PART      = 10;
            LOG_INS_EFFET_PART_STAY = 11;
            LOG_RESET_ALL_PART      = 12;
            LOG_TEMPO_USC_PART      = 13;
            LOG_TEMPO_ING_PART      = 14;
            LOG_TEMPO_PER_PART      = 15;
            LOG_STRAORD_SU_PART     = 16;
            LOG_CAMPANELLO_SU_PART  = 17;
            LOG_INS_FORZ_PART       = 18;
            LOG_MANCATO_INS_AREA    = 19;
            LOG_CODICE_RICO         = 20;
            LOG_CHIAVE_RICO         = 21;
            LOG_RIC_COD_SU_TAST     = 22;
            LOG_RIC_CHI_SU_INS      = 23;
            LOG_RIC_COD_SU_PART     = 24;
            LOG_RIC_CHI_SU_PART     = 25;
            LOG_TEL_FALLITA         = 26;
            LOG_INTERV_TIMER        = 27;
            LOG_TERM_SU_TAST        = 28;
            LOG_SCEN_ATTIVATO       = 29;
            LOG_EVENTO_PROG         = 30;
            LOG_SUPERT              = 31;
            LOG_PANICO_1            = 32;
            LOG_PERIODIC_TEST_1     = 33;
            LOG_SAB_ANTIAPERTURA    = 34;
            LOG_SAB_ANTISTRAPPO     = 35;
            LOG_FUS_ZONE_INTERROTTO = 36;
            LOG_FUS_IBUS_INTERROTTO = 37;
            LOG_BATTERIA_BASSA      = 38;
            LOG_RETE_MANCANTE       = 39;
            LOG_SAB_EXP             = 40;
            LOG_SAB_TAST            = 41;
            LOG_SAB_LETTORE         = 42;
            LOG_SAB_SIRENA          = 43;
            LOG_SAB_SL_BUS          = 44;
            LOG_SAB_V_MONITOR       = 45;
            LOG_SCOMP_EXP           = 46;
            LOG_SCOMP_TAST          = 47;
            LOG_SCOMP_LETT          = 48;
            LOG_SCOMP_SIRENA        = 49;
            LOG_SCOMP_SL_BUS        = 50;
            LOG_SCOMPARSA_V_MONITOR = 51;
            LOG_OSCURAMENTO_RADIO   = 52;
            LOG_BATT_BASSA_ZONA_RADIO = 53;
            LOG_SCOMP_ZONA_RADIO    = 54;
            LOG_RIC_COD_INST        = 55;
            LOG_COD_ERRATO          = 56;
            LOG_CHIAVE_FALSA        = 57;
            LOG_GUASTO_GSM          = 58;
            LOG_SCOMP_LINEA_TEL     = 59;
            // LOG_RESET_DELLA_CENTRALE follows LOG_SCOMP_LINEA_TEL directly, at 60, against 57 in
            // InizializzaEventi_50.
            LOG_RESET_DELLA_CENTRALE = 60;
            LOG_LOG_70_PERCENTO     = 61;
            LOG_TELEFONATA_OK       = 62;
            LOG_ING_IN_PROG         = 63;
            LOG_TEL_IN_CORSO        = 64;
            LOG_FALLITO_SMS         = 65;
            LOG_MALF_USCITA         = 66;
            LOG_CREDITO_SCARSO      = 67;
            LOG_CAMBIO_DATA_ORA     = 68;
            // Codes 68 to 109 exist in this numbering alone; none of them is tested by a Trova
            // method, so their names come from the table fallback.
            LOG_RES_INTERNA_BATT    = 69;
            LOG_SHORT_CIRCUIT_BATT  = 70;
            LOG_DISCONNECTED_BATT   = 71;
            LOG_POWER_OVERLOAD      = 72;
            LOG_POWER_OVER_HEATED   = 73;
            LOG_GND_FAULT           = 74;
            LOG_OVERVOLTAGE_1       = 75;
            LOG_OVERVOLTAGE_2       = 76;
            LOG_OVERVOLTAGE_3       = 77;
            LOG_OVERVOLTAGE_BUS     = 78;
            LOG_UNDERVOLTAGE_1      = 79;
            LOG_UNDERVOLTAGE_2      = 80;
            LOG_UNDERVOLTAGE_3      = 81;
            LOG_UNDERVOLTAGE_BUS    = 82;
            LOG_SHORT_CIRCUIT_1     = 83;
            LOG_SHORT_CIRCUIT_2     = 84;
            LOG_SHORT_CIRCUIT_3     = 85;
            LOG_SHORT_CIRCUIT_BUS   = 86;
            LOG_OVERLOAD_1          = 87;
            LOG_OVERLOAD_2          = 88;
            LOG_OVERLOAD_3          = 89;
            LOG_OVERLOAD_BUS        = 90;
            LOG_NO_COM_ALIMENTATORE = 91;
            LOG_CHIAMATA_SU_NUM_1   = 92;
            LOG_CHIAMATA_SU_NUM_15  = 93;
            LOG_SYNC_DATI           = 94;
            LOG_CONN_IP_PERSA       = 95;
            LOG_CONN_GPRS_PERSA     = 96;
            LOG_LIBERO_1            = 97;
            LOG_LIBERO_2            = 98;
            LOG_LIBERO_3            = 99;
            LOG_LIBERO_4            = 100;
            LOG_LIBERO_5            = 101;
            LOG_LIBERO_6            = 102;
            LOG_LIBERO_7            = 103;
            LOG_LIBERO_8            = 104;
            LOG_LIBERO_9            = 105;
            LOG_LIBERO_10           = 106;
            LOG_LIBERO_11           = 107;
            LOG_LIBERO_12           = 108;
            LOG_LIBERO_13           = 109;
        }
        /// <summary>
        /// Builds the agent name like TrovaAgente30, with three changes: a branch for
        /// LOG_INS_FORZ_PART, table kinds 12 and 14 in the fallback, and a try around the whole
        /// body so that any failed lookup, such as an index beyond a description array or a null
        /// _Tag_Ram, returns "". The tests written as !(x &gt; y) accept exactly the values x &lt;=
        /// y would.
        /// </summary>
        private string TrovaAgente40(byte evento, byte agente, byte locazione)
        {
            // "" is both the default and what the catch returns, so a caller cannot tell a failed
            // lookup from an event without an agent.
            string e = "";
            try
            {
                // With the numberings from InizializzaEventi_30 to _50 this branch handles code 8.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // Location 255 with an agent names a logical terminal from logici, as in
                    // TrovaAgente30.
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    // A keypad location, 0 to MAX_NUM_TASTIERE - 1, names a user code from codici
                    // at the agent index.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // A location from MAX_NUM_TASTIERE upward, within the same bound expression as
                    // TrovaAgente30, names a key from chiavi.
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    // Location 254 overrides the two tests above and reads codici.
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    // Last in the branch, so a keypad location without an agent ends with an empty
                    // name.
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // The stay branch lacks the logici test for location 255, so such a record
                    // keeps the empty name.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Proximity locations name a key: locazione MAX_NUM_TASTIERE + 1 with agente 7
                    // gives chiavi[7].
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    // No 254 test here, so location 254 leaves a reset record without an agent
                    // name.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A keypad location names the user code, a proximity location the key; any
                    // other location leaves "".
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // For a forced arming, agent 255 means no agent, and the location is not
                    // looked at.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        // With an agent, a location below MAX_NUM_TASTIERE names a user code; no
                        // lower bound is tested because a byte cannot be negative.
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        // A proximity location names a key from chiavi at the agent index.
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        // Location MAX_NUM_TASTIERE + MAX_NUM_PROXI, which the request branches
                        // turn into an empty name, here names a timer from timers at the agent
                        // index; locations above it leave the name empty.
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // The fallback reads column 0 of TabellaLogger40. Kinds 1, 3 to 10 and 12 to
                    // 14 have cases; 0, 2, 11 and any above 14 leave the name empty.
                    switch (TabellaLogger40[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        // Kind 12 reads sirene here, where TrovaAgente30 leaves it empty.
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        // Kind 14 joins string 9705 of StringheGlobali, a space and the agent
                        // number counted from one: agente 0 shows the string followed by 1, agente
                        // 4 by 5. agente + 1 is an int, so agente 255 shows 256 rather than
                        // wrapping to 0.
                        case 14:
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                // The bare catch takes every exception type, IndexOutOfRangeException and
                // NullReferenceException included, and turns it into an empty name.
                e = "";
            }

            // Returns the chosen name, or "" when nothing matched or a lookup failed.
            return e;

        }

        /// <summary>
        /// Has the same body as TrovaAgente40, down to the TabellaLogger40 table it reads; a change
        /// to either method has to be repeated in the other to keep both numberings showing the
        /// same agent names.
        /// </summary>
        private string TrovaAgente50(byte evento, byte agente, byte locazione)
        {
            string e = "";
            try
            {
                // Under InizializzaEventi_50 this is code 8, the same as under
                // InizializzaEventi_40.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // Location 255 with a real agent reads logici at the agent index.
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    // A keypad location names a user code from codici.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    // Location 254 reads codici, overriding the keypad and proximity tests above.
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    // Clears the name for a keypad location without an agent.
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // A proximity location in the stay branch names a key from chiavi.
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    // As in TrovaAgente40, the reset branch leaves locations 254 and 255 without a
                    // name.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART 
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Keypad locations name user codes, proximity locations keys; other locations
                    // give "".
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming with agent 255 gives an empty name regardless of location.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        // Keypad location: the agent is a user code.
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        // The slot right after the proximity range names a timer, the same rule as
                        // in TrovaAgente40.
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // Column 0 of TabellaLogger40 gives the agent kind; kinds without a case leave
                    // "".
                    switch (TabellaLogger40[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        // Kind 14 shows string 9705 and the agent counted from one, for example
                        // agente 2 shown as 3.
                        case 14:
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                // Any exception in the body gives an empty name.
                e = "";
            }

            return e;

        }

        /// <summary>
        /// The body of TrovaAgente50 with the agent widened to ushort and the fallback reading
        /// TabellaLogger51. The tests against 255 still compare numbers, so 255 keeps its no-agent
        /// meaning while agent numbers above 255 can now reach the description arrays; an index
        /// beyond an array's length is caught and returns "".
        /// </summary>
        private string TrovaAgente51(byte evento, ushort agente, byte locazione)
        {
            string e = "";
            try
            {
                // Under InizializzaEventi_51 LOG_RICH_INS_AREA is still 8, since codes up to 31
                // match the earlier numbering.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // The ushort agent indexes logici directly.
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    // A keypad location names a user code at the agent index.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    // Location 254 names a user code whatever the tests above chose.
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // A proximity location in the stay branch names a key from chiavi.
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // The reset branch names a key for a proximity location and leaves 254 and 255
                    // empty.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A keypad location names the user code, a proximity location the key.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming with agent 255 gives an empty name.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        // The slot after the proximity range names a timer.
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // The fallback reads column 0 of TabellaLogger51, so that table needs a row
                    // for each event code that reaches here, up to 109 under InizializzaEventi_51.
                    switch (TabellaLogger51[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            // agente is a ushort, so agente + 1 is an int: 65535 shows 65536
                            // rather than wrapping to 0.
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                // Any exception, including a ushort agent beyond an array's length, gives an empty
                // name.
                e = "";
            }

            return e;
        }

        /// <summary>
        /// Builds the agent name with the same rules as TrovaAgente51, adding LOG_DIS_AREA,
        /// LOG_INS_EFFET_PART and LOG_PERIODIC_TEST_1, reading TabellaLogger60, and mapping kind 14
        /// to eventiprogrammabili and kind 15 to sensorivideo. The first two events are checked by
        /// separate if statements placed ahead of the else-if chain.
        /// </summary>
        private string TrovaAgente60(byte evento, ushort agente, byte locazione)
        {
            string e = "";
            try
            {
                // LOG_DIS_AREA uses the same agent rules as LOG_RICH_INS_AREA: logici for location
                // 255, codici for keypads and 254, chiavi for proximity locations.
                if (evento == LOG_DIS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                // LOG_INS_EFFET_PART, code 10 in the numberings from InizializzaEventi_30 to _51,
                // gets the same agent rules as the arming request.
                if (evento == LOG_INS_EFFET_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                // The else-if chain starts here, so at most one of the branches from here to the
                // fallback runs.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // Location 255 with a real agent names a logical terminal.
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // The stay branch has no logici test for location 255.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    // The reset branch names codes at keypads and keys at proximity locations.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A keypad location names the user code, a proximity location the key.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming with agent 255 gives an empty name.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        // The slot after the proximity range names a timer from timers.
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else if (evento == LOG_PERIODIC_TEST_1)
                {
                    // The periodic test shows the agent counted from one, padded to three digits:
                    // agente 0 gives "001", agente 41 gives "042", and 999 gives "1000", since the
                    // format sets only a minimum width.
                    e = (agente + 1).ToString("000");
                }

                else
                {
                    // The fallback reads column 0 of TabellaLogger60; kinds 0, 2, 11 and any above
                    // 15 have no case and leave the name empty.
                    switch (TabellaLogger60[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        // Kind 14 names a programmable event from eventiprogrammabili at the agent
                        // index, where TrovaAgente40 to TrovaAgente51 build a numbered string.
                        case 14:
                            e = _Tag_Ram.Descrizioni.eventiprogrammabili[agente].descrizione;
                            break;
                        // Kind 15 reads sensorivideo; the earlier methods have no case for 15 and
                        // leave the name empty.
                        case 15:
                            e = _Tag_Ram.Descrizioni.sensorivideo[agente].descrizione;
                            break;
                    }
                }
            }
            catch
            {
                // Any failed lookup gives an empty name.
                e = "";
            }

            return e;
        }
        /// <summary>
        /// Returns the location name for a logged event in the TrovaLocazione variant. A few
        /// event types have their own rules that depend on the agent and location bytes. All other
        /// events go through TabellaLogger. An event that matches no rule returns an empty string.
        /// </summary>
        string TrovaLocazione(byte evento, byte agente, byte locazione)
        {
            // This method has no outer try, so a failed lookup outside the keypad case raises an
            // exception to the caller.
            string descrizioneLocazione = "";

            // For a zone exclusion the location byte is used as an index into codici, not as a
            // keypad number; 255 means none.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                // Location 255 with a real agent gives no location name, while TrovaAgente30 and
                // the later agent methods name a logical terminal for the same record.
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";
                // A keypad location names the keypad itself: locazione 2 reads tastiere[2].
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                // Proximity locations are offset by MAX_NUM_TASTIERE: locazione MAX_NUM_TASTIERE +
                // 3 reads proxi[3].
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                // Location 254 gives no location name, although the agent methods name a user code
                // for it.
                if (locazione == 254) descrizioneLocazione = "";
                // The slot right after the proximity range gives no location name when there is no
                // agent.
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                // A keypad location without an agent still names the keypad, although the agent
                // methods leave the agent empty for that record.
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // The stay branch drops the test for location 255 with an agent, which would have
                // set "" anyway.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RESET_ALL_PART)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                // In the reset branch a keypad location without an agent names the keypad; with an
                // agent the test below can name it too.
                if (agente == 255 && locazione != 255)
                {
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                // A keypad location names the keypad from tastiere.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                // A proximity location names the reader at locazione - MAX_NUM_TASTIERE.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // A code recognised on a keypad names that keypad.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                // A key recognised at a proximity location names that reader.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // For a wrong code the location is a keypad number; 255 means none, and any other
                // value indexes tastiere with no range test.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }
            else
            {
                // Column 1 of TabellaLogger gives the location kind, with the same codes as the
                // agent kinds but applied to locazione. Kinds 2, 11 and any above 10 reach the
                // default and leave the name empty.
                switch (TabellaLogger[evento, 1])
                {
                    case 1: // Logico
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        // Kind 7 ignores the location and shows string 9150 of StringheGlobali.
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // The keypad case has a try of its own: location 255 gives string 9354 of
                        // StringheGlobali, any other value indexes tastiere, and a failure there
                        // gives "" instead of an exception.
                        try
                        {
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    // Unhandled kinds leave the empty string.
                    default:
                        break;
                }
            }//else

            // Returns the last name assigned, or "".
            return descrizioneLocazione;
        }// TrovaLocazione
        /// <summary>
        /// Same rules as TrovaLocazione, with two differences. The fallback reads
        /// TabellaLogger30, and the reset event has no separate keypad test for agente 255.
        /// </summary>
        string TrovaLocazione30(byte evento, byte agente, byte locazione)
        {
            // An empty name is the result when no test passes; there is no outer try here either.
            string descrizioneLocazione = "";

            // A zone exclusion names the user code held in the location byte.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                // Location 255 with a real agent gives no location name.
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                // A keypad location names the keypad: locazione 0 reads tastiere[0].
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                // A proximity location names the reader: locazione MAX_NUM_TASTIERE reads
                // proxi[0].
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                // A keypad location without an agent still names the keypad.
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }

            else if (evento == LOG_RESET_ALL_PART)
            {
                // The reset branch names a keypad or reader only when the agent bound on each test
                // is met.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // A wrong-code record names the keypad at the location index, or nothing for 255.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }

            else
            {
                // Column 1 of TabellaLogger30 gives the location kind for the remaining events.
                switch (TabellaLogger30[evento, 1])
                {
                    case 1: // Logico
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // Location 255 on a keypad-kind event shows string 9354; other values read
                        // tastiere, and a failure gives "".
                        try
                        {
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    default:
                        break;
                }
            }//else

            // Returns the location name, or "" when nothing matched.
            return descrizioneLocazione;
        }// TrovaLocazione30

        /// <summary>
        /// Same rules as TrovaLocazione30, with two differences. It adds LOG_INS_FORZ_PART, and
        /// the fallback reads TabellaLogger40.
        /// </summary>
        string TrovaLocazione40(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            // A zone exclusion reads codici at the location index.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                // A keypad location names the keypad.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }

            else if (evento == LOG_RESET_ALL_PART)
            {
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }


            else if (evento == LOG_INS_FORZ_PART)
            {
                // For a forced arming a keypad location names the keypad whatever the agent, so an
                // agent-less record still shows where it came from.
                if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                // The test makes locazione at least MAX_NUM_TASTIERE, so the difference is
                // non-negative and within byte range, and Convert.ToByte does not throw; locazione
                // MAX_NUM_TASTIERE + 1 reads proxi[1].
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                // The slot after the proximity range gives no location name; TrovaAgente40 names a
                // timer as the agent for that slot.
                if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
            }

            else
            {
                // The location kind comes from column 1 of TabellaLogger40.
                switch (TabellaLogger40[evento, 1])
                {
                    case 1: // Logico
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // The keypad case catches its own failures and falls back to an empty
                        // name.
                        try
                        {
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    default:
                        break;
                }
            }//else

            return descrizioneLocazione;
        }// TrovaLocazione40

        /// <summary>
        /// Same rules and the same TabellaLogger40 as TrovaLocazione40. In addition, the whole
        /// lookup sits inside a try.
        /// </summary>
        string TrovaLocazione50(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            // The outer try turns any exception in the lookup, such as an index beyond a
            // description array, into an empty name.
            try {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                    // A keypad location names the keypad.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                    // A proximity location names the reader at locazione - MAX_NUM_TASTIERE.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
                }


                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming at a keypad names the keypad whatever the agent.
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                    // The slot after the proximity range gives no location name.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                }

                else
                {
                    // This uses the same TabellaLogger40 as TrovaLocazione40.
                    switch (TabellaLogger40[evento, 1])
                    {
                        case 1: // Logico
                            descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;

                        case 3: // Codice
                            descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;

                        case 4: // Chiave
                            descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;

                        case 5: //telefono
                            descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;

                        case 6: //timers
                            descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;

                        case 7: //SIstema
                            descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;

                        case 8: //Expander
                            descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;

                        // The inner try only covers the keypad case; the outer try covers the
                        // rest.
                        case 9: // Tastiera
                            try
                            {
                                if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                                else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                            }
                            catch
                            {
                                descrizioneLocazione = "";
                            }
                            break;

                        case 10: // Proximity
                            descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;

                        default:
                            break;
                    }
                }//else
            }
            catch {
                // Any failure in the lookup gives an empty name.
                descrizioneLocazione = "";
            }
            return descrizioneLocazione;
        }// TrovaLocazione50


        /// <summary>
        /// The body matches TrovaLocazione50, including the TabellaLogger40 fallback and the outer
        /// try that turns any failed lookup into an empty name.
        /// </summary>
        string TrovaLocazione51(byte evento, ushort agente, byte locazione)
        {
            // Location name for a record whose agent is a ushort; the agent is only range-tested
            // here, never used as an index.
            string descrizioneLocazione = "";

            try
            {
                // A zone exclusion reads codici at the location index.
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // With neither agent nor location the name stays empty.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                    // A keypad location names the keypad; the ushort agent only has to pass the
                    // upper bound.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // The reset branch names a keypad or a reader only; other locations give "".
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
                }


                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming at a keypad names the keypad whatever the agent.
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                }

                else
                {
                    // The location kind comes from column 1 of TabellaLogger40, not
                    // TabellaLogger51, the table TrovaAgente51 reads.
                    switch (TabellaLogger40[evento, 1])
                    {
                        case 1: // Logico
                            descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;

                        case 3: // Codice
                            descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;

                        case 4: // Chiave
                            descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;

                        case 5: //telefono
                            descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;

                        case 6: //timers
                            descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;

                        case 7: //SIstema
                            descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;

                        case 8: //Expander
                            descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;

                        case 9: // Tastiera
                            try
                            {
                                if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                                else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                            }
                            catch
                            {
                                descrizioneLocazione = "";
                            }
                            break;

                        case 10: // Proximity
                            descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;

                        default:
                            break;
                    }
                }//else
            }
            catch
            {
                // Any failure in the lookup gives an empty name.
                descrizioneLocazione = "";
            }
            return descrizioneLocazione;
        }// TrovaLocazione51
        /// <summary>
        /// Builds the location name with the same decisions as TrovaLocazione51, taking the kind
        /// from column 1 of TabellaLogger60 for other events, inside an outer try that returns ""
        /// on failure. The &gt;= 0 tests are dropped because unsigned values cannot be negative,
        /// and 255 and 254 are written as 0xFF and 0xFE, with the same results.
        /// </summary>
        private string TrovaLocazione60(byte evento, ushort agente, byte locazione)
        {
            string aux = "";
            try
            {
                // A zone exclusion reads codici at the location index; 255 means none.
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255
                       ) aux = "";
                    else aux = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // With neither agent nor location the name stays empty.
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (locazione == 0xFF && agente != 0xFF)
                        aux = "";

                    // A keypad location names the keypad: locazione 1 reads tastiere[1].
                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    // A proximity location names the reader: locazione MAX_NUM_TASTIERE + 4 reads
                    // proxi[4].
                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;

                    // Location 254 gives no location name.
                    if (locazione == 0xFE)
                        aux = "";

                    if (agente == 0xFF && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";

                    // A keypad location without an agent still names the keypad.
                    if (agente == 0xFF && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // The stay branch follows the request branch minus the test for location 255
                    // with an agent.
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;

                    if (locazione == 0xFE)
                        aux = "";

                    if (agente == 0xFF && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";

                    if (agente == 0xFF && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // The reset branch names a keypad or a reader when the agent bound is met;
                    // other locations give "".
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A code recognised on a keypad names the keypad.
                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // A wrong-code record names the keypad at the location index, or nothing for
                    // 255.
                    if (locazione == 0xFF)
                        aux = "";
                    else aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arming at a keypad names the keypad whatever the agent.
                    if (locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;

                    // The slot after the proximity range gives no location name.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";
                }
                else
                {
                    // Column 1 of TabellaLogger60; kinds 2, 11 and any above 10 match no case and
                    // leave the name empty.
                    switch (TabellaLogger60[evento, 1])
                    {
                        case 1://ingressi)
                            aux = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;
                        case 3://codici
                            aux = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;
                        case 4://chiavi
                            aux = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;
                        case 5://telefono
                            aux = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;
                        case 6://timers
                            aux = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;
                        case 7://area (9150)
                            aux = myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8://expander
                            aux = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;
                        case 9://tastiere
                            // Location 255 shows string 9354; other values read tastiere, and a
                            // failure gives "".
                            try
                            {
                                if (locazione == 0xff) aux = myLib.StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);
                                else aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                            }
                            catch { aux = ""; }
                            break;
                        case 10://chiavi prox
                            aux = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;
                    }
                }
            }
            catch
            {
                // Any failure outside the keypad case gives an empty name.
                aux = "";
            }
            // Returns the location name, or "" when nothing matched or a lookup failed.
            return aux;
        }

    }
}
