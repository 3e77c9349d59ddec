/*
 * Declares part of a Windows Forms form that holds a Crystal Reports viewer, a picture box and a
 * large set of byte fields named LOG_ that hold event codes. The event codes are not constants.
 * Each InizializzaEventi_ method writes its own numbering into the same fields, and the numberings
 * differ because later ones insert extra codes, which shifts every code after the insertion. Codes
 * 0 to 5 are the same in all five methods, but from 6 on the value a field holds depends on which
 * method ran last. A field that method does not assign keeps its earlier value. Beside them sit
 * fixed public constants numbered 1 to 15 and a few private constants that no layout changes.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using static Centrale5.general;
using CrystalDecisions.CrystalReports.Engine;

namespace Centrale5
{
    public partial class Living_Stampe:System.Windows.Forms.Form
    {
        protected Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        protected T_WalkTEst_RealTime _WTZoneRealTime;
        protected string[] _TimeStamps;
        private byte _RPT_TYPE;
        private int _dettaglio;

        /// <summary>
        /// Each LOG_ field from here down is an instance byte rather than a const because its value
        /// depends on the layout method that ran. All start at zero on a new form. Zero is also the
        /// code LOG_ALLARME_ZONA gets in every layout, so a field no layout has set reads the same
        /// as that code.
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
        /// From here on, declaration order does not follow code order. LOG_TEMPO_REALE_ZONA, for
        /// instance, is declared after LOG_MALF_USCITA, yet it gets 6 in every layout that assigns
        /// it, ahead of LOG_AREA_NON_PRONTA.
        /// </summary>
        private byte LOG_TEMPO_REALE_ZONA;
        private byte LOG_INS_FORZ_PART;
        private byte LOG_TERM_SU_TAST;
        private byte LOG_SCEN_ATTIVATO;
        private byte LOG_SAB_SIRENA;
        private byte LOG_SCOMP_SIRENA;
        private byte LOG_MANCATO_INS_AREA;
        private byte LOG_EVENTO_PROG;
        private byte LOG_SAB_SL_BUS;
        private byte LOG_SCOMP_SL_BUS;
        /// <summary>
        /// LOG_GUASTO_GSM and LOG_FALLITO_SMS are assigned by InizializzaEventi_40, _50 and _51.
        /// LOG_CREDITO_SCARSO below is assigned only by _50 (64) and _51 (67).
        /// </summary>
        private byte LOG_GUASTO_GSM;
        private byte LOG_FALLITO_SMS;
        private byte LOG_CREDITO_SCARSO;
        /// <summary>
        /// LOG_PANICO_1 through LOG_SCOMPARSA_V_MONITOR, and the fields after LOG_CAMBIO_DATA_ORA
        /// down to LOG_LIBERO_13, receive values only from InizializzaEventi_51. With another
        /// layout loaded they keep whatever they held before.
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
        /// LOG_LIBERO_1 to LOG_LIBERO_13 take the consecutive codes 97 to 109 in
        /// InizializzaEventi_51.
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
        private byte LOG_LIBERO_14;
        private byte LOG_LIBERO_15;
        private byte LOG_LIBERO_16;
        private byte LOG_LIBERO_17;
        private byte LOG_LIBERO_18;
        private byte LOG_LIBERO_19;
        private byte LOG_LIBERO_20;
        private byte LOG_DIS_AREA;
        private byte LOG_SAB_SENS_VIDEO;
        private byte LOG_SCOMPARSA_SENS_VIDEO;
        private byte LOG_ALL_ONVIF_1;
        private byte LOG_ALL_ONVIF_2;
        private byte LOG_ALL_ONVIF_3;
        private byte LOG_ALL_ONVIF_4;
        private byte LOG_ALL_ONVIF_5;

        /// <summary>
        /// Three consecutive private constants, 0 to 2. Being const, they can serve as switch case
        /// labels, unlike the LOG_ byte fields above.
        /// </summary>
        private const byte AGENTE = 0;
        private const byte LOCAZIONE = 1;
        private const byte MASCHERA = 2;
        /// <summary>
        /// These two values sit at the top of the byte range. That keeps them clear of 0 to 2 above
        /// and of every event code the layout methods assign, the highest of which is 109.
        /// </summary>
        private const byte DETTAGLIO_1   = 255;
        private const byte DETTAGLIO_2   = 254;

        /// <summary>
        /// These are compile-time public constants numbered 1 to 15 with no zero, and they stay the
        /// same whatever layout is loaded. Other classes can read them through the type name, and
        /// they can be switch case labels. The instance event fields above cannot be used as case
        /// labels, so code testing against those fields needs if/else or pattern guards instead.
        /// </summary>
        public const byte LOG_ZONA = 1;
        public const byte LOG_TERMINALE = 2;
        public const byte LOG_CODICE = 3;
        public const byte LOG_CHIAVE = 4;
        public const byte LOG_TELEFONO = 5;
        public const byte LOG_TIMER = 6;
        public const byte LOG_SUPERTASTO = 7;
        public const byte LOG_EXPANDER = 8;
        public const byte LOG_TASTIERA = 9;
        public const byte LOG_PROXI = 10;
        public const byte LOG_AREA = 11;
        public const byte LOG_SIRENA = 12;
        public const byte LOG_SCENARIO = 13;
        public const byte LOG_PROGRAMMABILE = 14;
        public const byte LOG_SENSO_VIDEO = 15;

        /// <summary>
        /// The viewer's namespace, CrystalDecisions.Windows.Forms, is not among the usings at the
        /// top, so the type is written out in full here.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        /// <summary>
        /// UltraPictureBox resolves through the Infragistics.Win.UltraWinEditors using.
        /// </summary>
        private UltraPictureBox pictureBox1;

        /// <summary>
        /// Builds the shortest layout: 52 codes, 0 to 51. Each field is set to the one before it
        /// plus one, so adding or removing a line here renumbers every field below it. The (byte)
        /// casts are required because byte + int is an int in C#. The method assigns none of
        /// LOG_TEMPO_REALE_ZONA, LOG_INS_FORZ_PART, LOG_TERM_SU_TAST, LOG_SCEN_ATTIVATO,
        /// LOG_SAB_SIRENA or LOG_SCOMP_SIRENA, so those keep earlier values.
        /// </summary>
        private void InizializzaEventi_10_20()
        {
           // Setting the first code explicitly anchors the chain. Every later value is derived
           // from it, so changing this one moves all 52 codes together.
           LOG_ALLARME_ZONA        = 0;
           LOG_SABOTAGGIO_TERMINALE = (byte)(LOG_ALLARME_ZONA + 1);
           LOG_AREA_INSERITA_AWAY = (byte)(LOG_SABOTAGGIO_TERMINALE + 1);
           LOG_AREA_INSERITA_STAY  = (byte)(LOG_AREA_INSERITA_AWAY + 1);
           LOG_SABOTAGGIO_AREA     = (byte)(LOG_AREA_INSERITA_STAY + 1);
           LOG_ESCLUSIONE_ZONA     = (byte)(LOG_SABOTAGGIO_AREA + 1);
           // This comes out as 5 + 1 = 6 here, because no LOG_TEMPO_REALE_ZONA sits before it. The
           // other four layouts put LOG_TEMPO_REALE_ZONA at 6 and this field at 7.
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
           // The chain puts LOG_SUPERT at 25, so this is 26. InizializzaEventi_30 gives it 30, _40
           // and _50 give 32, and _51 gives 34, each layout having inserted more codes ahead of
           // it.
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
           // The chain ends at 51 for LOG_MALF_USCITA, far below 255, so the byte casts never
           // wrap.
           LOG_MALF_USCITA         = (byte)(LOG_TEL_IN_CORSO + 1);
        }

        /// <summary>
        /// Layout of 58 codes, 0 to 57, written as literals so each value can be read directly and
        /// editing one line moves no other. It follows InizializzaEventi_10_20 with six codes
        /// inserted: LOG_TEMPO_REALE_ZONA at 6, LOG_INS_FORZ_PART at 18, LOG_TERM_SU_TAST at 27,
        /// LOG_SCEN_ATTIVATO at 28, LOG_SAB_SIRENA at 39 and LOG_SCOMP_SIRENA at 43. Every field
        /// after an insertion moves up by one per insertion before it.
        /// </summary>
        private void InizializzaEventi_30()
        {
            LOG_ALLARME_ZONA        = 0;
            LOG_SABOTAGGIO_TERMINALE = 1;
            LOG_AREA_INSERITA_AWAY = 2;
            LOG_AREA_INSERITA_STAY  = 3;
            LOG_SABOTAGGIO_AREA     = 4;
            LOG_ESCLUSIONE_ZONA     = 5;
            // This is the first insertion over the chained layout. From here on every shared code
            // is at least one higher; for example, LOG_AREA_NON_PRONTA moves from 6 to 7.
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
            // LOG_MALF_USCITA ends at 57 here against 51 in InizializzaEventi_10_20. The six
            // inserted codes account for the difference.
            LOG_MALF_USCITA         = 57;
        }

        /// <summary>
        /// Layout of 64 codes, 0 to 63. It keeps InizializzaEventi_30's order and inserts six more:
        /// LOG_MANCATO_INS_AREA at 19, LOG_EVENTO_PROG at 30, LOG_SAB_SL_BUS at 42,
        /// LOG_SCOMP_SL_BUS at 47, LOG_GUASTO_GSM at 54 and LOG_FALLITO_SMS at 62. Codes 0 to 18
        /// match InizializzaEventi_30 exactly. Everything after is shifted; LOG_SUPERT, for
        /// example, goes from 29 to 31.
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
            // This takes 19, which LOG_CODICE_RICO held in InizializzaEventi_30, so
            // LOG_CODICE_RICO and every later code move up by one at this point.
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
            // LOG_MALF_USCITA closes this list at 63, six above its 57 in InizializzaEventi_30.
            LOG_MALF_USCITA         = 63;
        }

        /// <summary>
        /// Identical to InizializzaEventi_40 for codes 0 to 63, with LOG_CREDITO_SCARSO added at
        /// 64, for 65 codes in all. Because only the tail grows, any value from 0 to 63 maps to the
        /// same field under either method.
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
            // This is the only addition over InizializzaEventi_40. It is placed after the last
            // shared code, so no earlier value moves.
            LOG_CREDITO_SCARSO      = 64;
        }

        /// <summary>
        /// Largest layout, reaching 109. It matches InizializzaEventi_50 up to LOG_SUPERT at 31 and
        /// then inserts LOG_PANICO_1 and LOG_PERIODIC_TEST_1, so the fields that follow sit higher
        /// than in _50. LOG_SAB_V_MONITOR and LOG_SCOMPARSA_V_MONITOR are also slotted in among the
        /// tamper and disappearance codes. After LOG_CREDITO_SCARSO the list continues with fields
        /// no other layout sets, ending at LOG_LIBERO_13.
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
            // These two take 32 and 33, pushing LOG_SAB_ANTIAPERTURA from 32 in
            // InizializzaEventi_50 to 34, and LOG_RETE_MANCANTE from 37 to 39.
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
            // This second insertion widens the gap to three, so LOG_SCOMP_EXP goes from 43 in
            // InizializzaEventi_50 to 46.
            LOG_SAB_V_MONITOR       = 45;
            LOG_SCOMP_EXP           = 46;
            LOG_SCOMP_TAST          = 47;
            LOG_SCOMP_LETT          = 48;
            LOG_SCOMP_SIRENA        = 49;
            LOG_SCOMP_SL_BUS        = 50;
            // This third insertion makes the gap four, so LOG_OSCURAMENTO_RADIO goes from 48 to
            // 52.
            LOG_SCOMPARSA_V_MONITOR = 51;
            LOG_OSCURAMENTO_RADIO   = 52;
            LOG_BATT_BASSA_ZONA_RADIO = 53;
            LOG_SCOMP_ZONA_RADIO    = 54;
            LOG_RIC_COD_INST        = 55;
            LOG_COD_ERRATO          = 56;
            LOG_CHIAVE_FALSA        = 57;
            LOG_GUASTO_GSM          = 58;
            LOG_SCOMP_LINEA_TEL     = 59;
            LOG_RESET_DELLA_CENTRALE = 60;
            LOG_LOG_70_PERCENTO     = 61;
            LOG_TELEFONATA_OK       = 62;
            LOG_ING_IN_PROG         = 63;
            LOG_TEL_IN_CORSO        = 64;
            LOG_FALLITO_SMS         = 65;
            LOG_MALF_USCITA         = 66;
            LOG_CREDITO_SCARSO      = 67;
            // The codes from here to the end, 68 to 109, are assigned by no other layout method.
            // The highest, 109, still fits in a byte.
            LOG_CAMBIO_DATA_ORA     = 68;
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
    }
}
