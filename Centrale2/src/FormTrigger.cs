/*
 * A Windows Forms dialog that edits one trigger slot in the panel RAM block. A trigger has three
 * parts: the events that fire it; an optional source filter made of a panel, a zone range, and a
 * loop with an address range; and the output it drives. The output is picked from a list of loop
 * devices, panel NACs, expansion lines and station NACs. FormTrigger_Load fills every combo from
 * _SP_RAMGlobale and, when Trigger is not 500, reads the slot Triggers[nCentSel].Trigger[Trigger]
 * back into the controls. elencoUscite names each output row "CC-LLL-DDD", and SaveTrigger parses
 * the selected row's name to find the panel, loop code and address it writes. The caller sets the
 * public fields before the form is shown, IsLoad keeps the list handler quiet until loading ends,
 * and btScrivi_Click sends the selected panel's triggers out through Comm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale2
{
    public class FormTrigger : Form
    {
        /// <summary>
        /// Device type codes in two ranges, 0..13 and then 32..44. The numbers 14..31 are not named
        /// here.
        /// </summary>
        private const byte AR_UNKNOWN = 0;
        private const byte AR_PHOTO_SENSOR = 1;
        private const byte AR_PHOTO_TERMAL = 2;
        private const byte AR_THERMAL_ROR = 3;
        private const byte AR_THERMAL_FIXED = 4;
        private const byte AR_THERMAL_FIXED_HT = 5;
        private const byte AR_THERMAL_DIFFER = 6;
        private const byte AR_THERMAL_FIX_DIF = 7;
        private const byte AR_CALL_POINT = 8;
        private const byte AR_DIGITAL_INPUT = 9;
        private const byte AR_OUTPUT_MODULE = 10;
        private const byte AR_ANALOGUE_INPUT = 11;
        private const byte AR_SOUNDER = 12;
        private const byte AR_OUT_MINI_MODULE = 13;
        /// <summary>
        /// The second range starts again at 32, so every code in this block is 32 or higher.
        /// </summary>
        private const byte AR_RADIO_PHOTO = 32;
        private const byte AR_RADIO_PHOTO_THER = 33;
        private const byte AR_RADIO_ROR = 34;
        private const byte AR_RADIO_FIXED = 35;
        private const byte AR_RADIO_FIXED_HT = 36;
        private const byte AR_RADIO_CALL_POINT = 37;
        private const byte AR_RADIO_INPUT_DIG = 38;
        private const byte AR_RADIO_OUTPUT = 39;
        private const byte AR_RADIO_SOUNDER = 40;
        private const byte AR_RADIO_MASTER = 41;
        private const byte AR_RADIO_THERM_DIF = 42;
        private const byte AR_RADIO_FIX_DIF = 43;
        private const byte AR_RADIO_SLAVE = 44;

        /// <summary>
        /// Each value equals the hex number in its trailing comment. For example AP_MINI_SWITCH_MON
        /// = 16 is 0x10 and AP_CALL_POINT = 31 is 0x1F.
        /// </summary>
        private const byte AP_UNKNOWN_00 = 0;/*     0 */
        private const byte AP_SOUNDER = 1;/*     1 */
        private const byte AP_MAINS_SWITCH = 2;/*     2 */
        private const byte AP_IONE_SMOKE = 3;/*     3 */
        private const byte AP_ZONE_MON = 4;/*     4 */
        private const byte AP_OPTIC_SMOKE = 5;/*     5 */
        private const byte AP_TEMPERATURE = 6;/*     6 */
        private const byte AP_OLD_CP = 7;/*     7 */
        private const byte AP_INPUT_OUTPUT = 8;/*     8 */
        private const byte AP_XP95A_SOUNDER = 9;/*     9 */
        private const byte AP_XP95A_MIN_SW_MON = 10;/*     A */
        /// <summary>
        /// The AP_UNKNOWN_ entries fill the gaps, so every value from 0 through 63 has a name in
        /// this block.
        /// </summary>
        private const byte AP_UNKNOWN_0B = 11;/*     B */
        private const byte AP_SWITCH_MONITOR = 12;/*     C */
        private const byte AP_BEAM_DETECT = 13;/*     D */
        private const byte AP_TEMPERATURE_HT = 14;/*     E */
        private const byte AP_XP95A_MINI_PRIOR = 15;/*     F */
        private const byte AP_MINI_SWITCH_MON = 16;/*    10 */
        private const byte AP_SWITCH_MON_PLUS = 17;/*    11 */
        private const byte AP_XP95A_SW_MON = 18;/*    12 */
        private const byte AP_UNKNOWN_13 = 19;/*    13 */
        private const byte AP_THREE_IO = 20;/*    14 */
        private const byte AP_FLAME_DETECT = 21;/*    15 */
        private const byte AP_UNKNOWN_16 = 22;/*    16 */
        private const byte AP_XP95A_PRIOR_SW = 23;/*    17 */
        private const byte AP_UNKNOWN_18 = 24;/*    18 */
        private const byte AP_OUTPUT = 25;/*    19 */
        private const byte AP_XP95A_SW_IO = 26;/*    1A */
        private const byte AP_UNKNOWN_1B = 27;/*    1B */
        private const byte AP_UNKNOWN_1C = 28;/*    1C */
        private const byte AP_MULTISENSOR = 29;/*    1D */
        private const byte AP_MINI_SWITCH_INT = 30;/*    1E */
        private const byte AP_CALL_POINT = 31;/*    1F */
        private const byte AP_UNKNOWN_1E = 32;/*    20 */
        private const byte AP_UNKNOWN_21 = 33;/*    21 */
        private const byte AP_UNKNOWN_22 = 34;/*    22 */
        private const byte AP_DISC_IONE_SMOKE = 35;/*    23 */
        private const byte AP_UNKNOWN_24 = 36;/*    24 */
        private const byte AP_DISC_OPTIC_SMOKE = 37;/*    25 */
        private const byte AP_DISC_TEMPERATURE = 38;/*    26 */
        private const byte AP_UNKNOWN_27 = 39;/*    27 */
        private const byte AP_UNKNOWN_28 = 40;/*    28 */
        private const byte AP_UNKNOWN_29 = 41;/*    29 */
        private const byte AP_UNKNOWN_2A = 42;/*    2A */
        private const byte AP_DISC_CO = 43;/*    2B */
        private const byte AP_UNKNOWN_2C = 44;/*    2C */
        private const byte AP_UNKNOWN_2D = 45;/*    2D */
        private const byte AP_UNKNOWN_2E = 46;/*    2E */
        private const byte AP_UNKNOWN_2F = 47;/*    2F */
        private const byte AP_UNKNOWN_30 = 48;/*    30 */
        private const byte AP_UNKNOWN_31 = 49;/*    31 */
        private const byte AP_UNKNOWN_32 = 50;/*    32 */
        private const byte AP_UNKNOWN_33 = 51;/*    33 */
        private const byte AP_UNKNOWN_34 = 52;/*    34 */
        private const byte AP_UNKNOWN_35 = 53;/*    35 */
        private const byte AP_UNKNOWN_36 = 54;/*    36 */
        private const byte AP_UNKNOWN_37 = 55;/*    37 */
        private const byte AP_UNKNOWN_38 = 56;/*    38 */
        private const byte AP_UNKNOWN_39 = 57;/*    39 */
        private const byte AP_UNKNOWN_3A = 58;/*    3A */
        private const byte AP_UNKNOWN_3B = 59;/*    3B */
        private const byte AP_UNKNOWN_3C = 60;/*    3C */
        private const byte AP_DISC_MULTISENSOR = 61;/*    3D */
        private const byte AP_UNKNOWN_3E = 62;/*    3E */
        /// <summary>
        /// 63 (0x3F) is the top of the first numbering. The same number 63 appears in the loop type
        /// 1/2 tables of HasSensore, HasInput and HasModulo.
        /// </summary>
        private const byte AP_DISC_MCP = 63;/*    3F */

        /// <summary>
        /// Second numbering for codes 0x40 and up, counted again from 1.
        /// </summary>
        private const byte AP_OTTICO_40 = 1;/*    40 */
        /// <summary>
        /// In this block the value is the hex code minus 0x3F. For example 0x41 (65) minus 63 gives
        /// 2.
        /// </summary>
        private const byte AP_TERMICO_41 = 2;/*    41 */
        private const byte AP_OTTICO_TERMICO_42 = 3;/*    42 */
        private const byte AP_CALL_POINT_43 = 4;/*    43 */
        private const byte AP_MODULO_IN_44 = 5;/*    44 */
        private const byte AP_MODULO_OUT_45 = 6;/*    45 */
        private const byte AP_SIRENA_46 = 7;/*    46 */
        private const byte AP_MODULO_IN_OUT_47 = 8;/*    47 */
        /// <summary>
        /// The nine codes 0x40..0x48 map to 1..9, the same range that the loop type 3 tables of
        /// HasSensore, HasInput, HasOutput and HasModulo test.
        /// </summary>
        private const byte AP_MICRO_48 = 9;/*    48 */

        //
        //I dati sono letti e salvati in questo blocco
        //
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        //Questi sono i dati comuni a tuttu il programma
        private globaldef.globaldatatype _DatiGlobali;
        //Queste sono le configurazioni comuni a tutto il pragramma (Cliente / PC /Firmware)
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// The controls below are created and laid out in InitializeComponent. Most of the handlers
        /// read their SelectedValue as a string and compare it with texts such as "-1", "-2" or
        /// "255".
        /// </summary>
        private System.Windows.Forms.GroupBox groupOutput;
        private System.Windows.Forms.ListView listViewOutput;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupAzione;
        private System.Windows.Forms.GroupBox groupLoop;
        private System.Windows.Forms.GroupBox groupZona;
        private System.Windows.Forms.GroupBox groupCentrale;
        private System.Windows.Forms.ComboBox cmbZonaA;
        private System.Windows.Forms.ComboBox cmbCentrale;
        private System.Windows.Forms.ComboBox cmbAzione;
        /// <summary>
        /// Both address pickers start with Maximum 0 from InitializeComponent, so they accept only
        /// 0 until cmbLoop_SelectedIndexChanged raises Maximum through deviceLoop.
        /// </summary>
        private System.Windows.Forms.NumericUpDown UpdDeviceAl;
        private System.Windows.Forms.NumericUpDown UpdDeviceDal;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cmbCentraleSe;
        private System.Windows.Forms.Label lblCentraleSe;
        private System.Windows.Forms.ComboBox cmbLoopSe;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.ComboBox cmbZonaDa;
        private System.Windows.Forms.Label lblLoopSe;
        private System.Windows.Forms.Label lblPuntoDal;
        private System.Windows.Forms.Label lblPuntoAl;
        private System.Windows.Forms.Button btElimina;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtTriggerLabel;
        private System.Windows.Forms.ImageList imgListApollo;
        /// <summary>
        /// listViewOutput uses imageList2 as its LargeImageList, so every image index added by Load
        /// and elencoUscite points into this list. For example 49 is used for panel NAC rows and 50
        /// for expansion rows.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// rbActiveTrigger1/2 map to bit 7 of Option and rbActiveOut1/2 to bit 6. Each pair sits in
        /// its own GroupBox, and one button of each pair starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbActiveTrigger1;
        private System.Windows.Forms.RadioButton rbActiveTrigger2;
        private System.Windows.Forms.ComboBox cmbAzioneA;
        private System.Windows.Forms.ComboBox cmbAzioneDa;
        private System.Windows.Forms.RadioButton rbActiveOut2;
        private System.Windows.Forms.RadioButton rbActiveOut1;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.Button btScrivi;
        private System.Windows.Forms.ImageList imgLST_Apollo;
        private System.Windows.Forms.ImageList imgLST_Talmenex;
        private System.Windows.Forms.ImageList imgLST_Argus;
        private System.Windows.Forms.ImageList imgLST_Wizmart;

        /// <summary>
        /// Tells whether a device type can act as an output for the given loop type (0, 1/2 or 3).
        /// Types 0 and 255 are never a device.
        /// </summary>
        private bool HasOutput(byte tipoloop, byte tipodevice)
        {
            // rit stays false for any loop type other than 0, 1, 2 or 3, because no branch below
            // matches them.
            bool rit = false;
            if (tipodevice == 0 || tipodevice == 255)
                return false;

            // Each loop type has its own table of device codes. The ifs cannot overlap, since
            // tipoloop matches at most one of them.
            if (tipoloop == 0)
            {
                switch (tipodevice)
                {
                    case 1: case 2: case 3: case 4: case 5: case 6: case 7:
                    case 10: case 12: case 13: case 39: case 40: case 41:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            // Loop types 1 and 2 share the same table.
            if (tipoloop == 2 || tipoloop == 1)
            {
                switch (tipodevice)
                {
                    case 1: case 2: case 3: case 5: case 6: case 8: case 9:
                    case 14: case 17: case 20: case 21: case 25: case 26: case 29:
                    case 35: case 37: case 38: case 43: case 61:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            // Loop type 3 accepts only codes 6..9.
            if (tipoloop == 3)
            {
                switch (tipodevice)
                {
                    // For example HasOutput(3, 7) is true, while HasOutput(3, 5) falls to default
                    // and is false.
                    case 6: case 7: case 8: case 9:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            return rit;
        }

        /// <summary>
        /// Tells whether a device type is a sensor for the given loop type. Types 0 and 255 are
        /// never a device.
        /// </summary>
        private bool HasSensore(byte tipoloop, byte tipodevice)
        {
            // Same shape as HasOutput: 0 and 255 are rejected first, then one table per loop type
            // is checked.
            bool rit = false;
            if (tipodevice == 0 || tipodevice == 255)
                return false;

            // For example HasSensore(0, 33) is true, while HasSensore(3, 33) is false because loop
            // type 3 accepts only 1..3.
            if (tipoloop == 0)
            {
                switch (tipodevice)
                {
                    case 1: case 2: case 3: case 4: case 5: case 6: case 7:
                    case 32: case 33: case 34: case 35: case 36: case 42: case 43:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 2 || tipoloop == 1)
            {
                switch (tipodevice)
                {
                    // Loop types 1 and 2 share this table. For example 13 is a sensor here, but
                    // HasOutput rejects 13 for the same loop types.
                    case 3: case 5: case 6: case 13: case 14: case 21: case 29:
                    case 35: case 37: case 38: case 43: case 61: case 63:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 3)
            {
                switch (tipodevice)
                {
                    // Only the first three codes count as sensors on loop type 3.
                    case 1: case 2: case 3:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            return rit;
        }

        /// <summary>
        /// Sets inPut and outPut for module types and returns true. For non-modules both flags are
        /// cleared. For type 0 or 255, or an unhandled loop type, the flags are left as they were.
        /// </summary>
        private bool HasModulo(byte tipoloop, byte tipodevice, ref bool inPut, ref bool outPut)
        {
            // Every case that is reached writes both flags, so after a call the caller can read
            // them as fresh. The exceptions are type 0 or 255, and loop types above 3, where they
            // keep their old values.
            bool rit = false;
            if (tipodevice == 0 || tipodevice == 255)
                return false;

            if (tipoloop == 0)
            {
                switch (tipodevice)
                {
                    // On loop type 0 every module is one-way: 8, 9, 11, 37 and 38 are inputs, and
                    // 10, 12, 13, 39 and 40 are outputs.
                    case 8: case 9: case 11: case 37: case 38:
                        rit = true;
                        inPut = true;
                        outPut = false;
                        break;
                    case 10: case 12: case 13: case 39: case 40:
                        rit = true;
                        inPut = false;
                        outPut = true;
                        break;
                    default:
                        inPut = false;
                        outPut = false;
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 2 || tipoloop == 1)
            {
                switch (tipodevice)
                {
                    // Loop types 1 and 2 have three groups. 8, 20 and 26 set both flags, the next
                    // case sets output only, and the third case sets input only.
                    case 8: case 20: case 26:
                        rit = true;
                        inPut = true;
                        outPut = true;
                        break;
                    case 1: case 2: case 9: case 12: case 25:
                        rit = true;
                        inPut = false;
                        outPut = true;
                        break;
                    // For example HasModulo(1, 31, ...) returns true with inPut true and outPut
                    // false.
                    case 4: case 7: case 15: case 23: case 30: case 31: case 63:
                        rit = true;
                        inPut = true;
                        outPut = false;
                        break;
                    default:
                        inPut = false;
                        outPut = false;
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 3)
            {
                switch (tipodevice)
                {
                    // Loop type 3 pairs the codes: 4 and 5 are inputs, 6 and 7 outputs, 8 and 9
                    // both.
                    case 4: case 5:
                        rit = true;
                        inPut = true;
                        outPut = false;
                        break;
                    case 6: case 7:
                        rit = true;
                        inPut = false;
                        outPut = true;
                        break;
                    // For example HasModulo(3, 8, ...) returns true with both flags set, while
                    // HasModulo(3, 3, ...) returns false with both flags cleared.
                    case 8: case 9:
                        rit = true;
                        inPut = true;
                        outPut = true;
                        break;
                    default:
                        inPut = false;
                        outPut = false;
                        rit = false;
                        break;
                }
            }
            return rit;
        }

        /// <summary>
        /// Tells whether a device type reports an input for the given loop type. Types 0 and 255
        /// are never a device.
        /// </summary>
        private bool HasInput(byte tipoloop, byte tipodevice)
        {
            // Same guard and table layout as HasSensore, with wider tables.
            bool rit = false;
            if (tipodevice == 0 || tipodevice == 255)
                return false;

            if (tipoloop == 0)
            {
                switch (tipodevice)
                {
                    // On loop type 0 this list is the HasSensore list plus the input modules 8, 9,
                    // 11, 37 and 38.
                    case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 11:
                    case 32: case 33: case 34: case 35: case 36: case 37: case 38: case 42: case 43:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 2 || tipoloop == 1)
            {
                switch (tipodevice)
                {
                    // Loop types 1 and 2 share this table. For example 2 is an input here,
                    // although HasSensore rejects it.
                    case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 10:
                    case 12: case 13: case 14: case 15: case 16: case 17: case 18: case 20:
                    case 21: case 23: case 26: case 29: case 30: case 31: case 35: case 37:
                    case 38: case 43: case 61: case 63:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            if (tipoloop == 3)
            {
                switch (tipodevice)
                {
                    // Loop type 3 accepts 1..5 and the two-way codes 8 and 9. The output-only
                    // codes 6 and 7 are left out.
                    case 1: case 2: case 3: case 4: case 5: case 8: case 9:
                        rit = true;
                        break;
                    default:
                        rit = false;
                        break;
                }
            }
            return rit;
        }

        //Condizioni Speciali
        public byte centraliPresenti = 0;
        /// <summary>
        /// 255 means nothing preselected. Load checks all three together with Trigger.
        /// </summary>
        public byte nCentSel = 255;
        /// <summary>
        /// Load indexes Loops[nCentSel].Loop[nLoopSel] only when type is 0. Whatever the type, a
        /// value below 8 also lets it preselect cmbLoopSe.
        /// </summary>
        public byte nLoopSel = 255;
        /// <summary>
        /// puntoSel is the device address when type is 0. For the other types it indexes the NAC,
        /// expansion line or station NAC.
        /// </summary>
        public byte puntoSel = 255;
        //Indice Trigger per Modifica
        public int Trigger = 500;
        //Form Caricato Sua Iterazione "Load"
        public bool IsLoad = true;
        //Indica la centrale Iniziale
        public byte PrimaCentrale = 255;
        /// <summary>
        /// Both bounds start at 255 and are set by riempiCentrali. Load passes PrimaCentrale to the
        /// zone and loop fillers, since cmbCentrale starts on the "all" row.
        /// </summary>
        public byte UltimaCentrale = 255;
        //Per indicare come è stato aggiunto il device
        //(0 = Device / 1 = Uscita / 2 = Expansion / 135-138 = Stazioni Esti / 140-143 = Stazioni Alimentatrici)
        public byte type = 255;
        // Per indicare se inerisce Trigger da punto danpunto o da definire.
        // 0 = da Definire / 1 = Da Punto
        public int DaTriggerDaPunto = 1;


        /// <summary>
        /// Holds the last output row picked in the list. It is set only by
        /// listViewOutput_SelectedIndexChanged after load, and only for a new trigger.
        /// </summary>
        public System.Windows.Forms.ListViewItem select = null;

        /// <summary>
        /// Container for the image lists created in InitializeComponent. Dispose releases it
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so every control exists before Load or any handler
        /// touches it. The three arguments are then kept in the fields the rest of the form reads.
        /// </summary>
        public FormTrigger(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Builds and wires all controls. No combo has a DataSource yet at this point.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Fills the combo with an "all" row (-1) followed by each present panel among the 30.
        /// PrimaCentrale and UltimaCentrale end up as the first and last present panel.
        /// PrimaCentrale is set only while still 255, so a second call keeps it.
        /// </summary>
        public void riempiCentrali(ref ComboBox cmb)
        {
            //Pulizia delle ComboBox
            cmb.Items.Clear();
            cmb.Items.Clear();
            //
            DataSet ELENCO_CENTRALI = new DataSet();
            ELENCO_CENTRALI.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            ELENCO_CENTRALI.Tables[0].Columns.Add(colonna1);
            ELENCO_CENTRALI.Tables[0].Columns.Add(colonna2);


            object[] x = new object[2];
            // The value column is typed as string, so -1 is stored as "-1". This is why the
            // handlers compare SelectedValue.ToString() with "-1".
            x[0] = -1;
            x[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 123, true);
            ELENCO_CENTRALI.Tables[0].Rows.Add(x);

            // The loop checks all 30 panel slots. For example, with only panels 2 and 5 present
            // the rows are -1, 2 and 5, PrimaCentrale becomes 2 and UltimaCentrale 5.
            for (byte ic = 0; ic < 30; ic++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[ic].IsPresente)
                {
                    object[] xs = new object[2];
                    xs[0] = ic.ToString();
                    xs[1] = _SP_RAMGlobale.ConfigurazionePannelli[ic].Label;
                    ELENCO_CENTRALI.Tables[0].Rows.Add(xs);
                    // The 255 test makes the first present panel stick, even when this method runs
                    // again for cmbCentraleSe.
                    if (PrimaCentrale == 255)
                        PrimaCentrale = ic;
                    UltimaCentrale = ic;
                }
            }
            // Binding the table can raise the combo's selection events, so
            // cmbCentrale_SelectedIndexChanged may run while this method is still working.
            cmb.DataSource = ELENCO_CENTRALI.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
            // Index 0 is the -1 row, so the combo starts on "all panels".
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Quick event choices. Each value is a code that returnFastEventDa and returnFastEventA
        /// turn into a stored range, and 255 means "custom range" through cmbAzioneDa and
        /// cmbAzioneA.
        /// </summary>
        public void riempiEventi(ref ComboBox cmb)
        {
            //Pulizia delle ComboBox
            cmb.Items.Clear();
            cmb.Items.Clear();
            //
            DataSet EVENTI = new DataSet();
            EVENTI.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            EVENTI.Tables[0].Columns.Add(colonna1);
            EVENTI.Tables[0].Columns.Add(colonna2);

            // One array is reused for every row. This works because Rows.Add copies its values
            // into the new row.
            object[] ys = new object[2];
            // The quick codes are 20, 30, 40, 50, 110 and 112. SaveTrigger turns each into a
            // stored start/stop pair through returnFastEventDa and returnFastEventA.
            ys[0] = 20;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 343, true);
            EVENTI.Tables[0].Rows.Add(ys);
            ys[0] = 30;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 353, true);
            EVENTI.Tables[0].Rows.Add(ys);
            ys[0] = 40;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 363, true);
            EVENTI.Tables[0].Rows.Add(ys);
            ys[0] = 50;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 373, true);
            EVENTI.Tables[0].Rows.Add(ys);
            ys[0] = 110;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 433, true);
            EVENTI.Tables[0].Rows.Add(ys);
            ys[0] = 112;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 435, true);
            EVENTI.Tables[0].Rows.Add(ys);
            // 255 is the "custom range" entry. cmbAzione_SelectedIndexChanged enables cmbAzioneDa
            // and cmbAzioneA only for this value.
            ys[0] = 255;
            ys[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 473, true);
            EVENTI.Tables[0].Rows.Add(ys);

            // Unlike riempiCentrali, no SelectedIndex is set here, so the combo keeps whatever row
            // the binding selects.
            cmb.DataSource = EVENTI.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Lists the even event codes 20..126, each with its text at id 343 + i. For example i = 0
        /// gives value 20 and string 343, the same text as the quick entry 20. Entries whose text
        /// is 3 characters or shorter are left out.
        /// </summary>
        public void riempiEventiALL(ref ComboBox cmb)
        {
            //Pulizia delle ComboBox
            cmb.Items.Clear();
            cmb.Items.Clear();
            //
            DataSet EVENTI = new DataSet();
            EVENTI.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            EVENTI.Tables[0].Columns.Add(colonna1);
            EVENTI.Tables[0].Columns.Add(colonna2);

            // i runs over 0..107 and only even values pass. That gives the codes 20, 22, ... 126
            // (54 in all) and the string ids 343, 345, ... 449.
            for (int i = 0; i < 108; i++)
            {
                if (i % 2 == 0)
                {
                    object[] xs = new object[2];
                    xs[0] = (i + 20);
                    // The string id moves in step with the code: code c uses id c + 323. For
                    // example code 40 uses id 363, the same text as quick entry 40.
                    xs[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + i + 43), true);
                    if(xs[1].ToString().Length > 3)
                        EVENTI.Tables[0].Rows.Add(xs);
                }
            }

            cmb.DataSource = EVENTI.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Same list as riempiEventiALL, but only codes above filtro. This way the end combo never
        /// offers an event before the chosen start.
        /// </summary>
        public void riempiEventiDaSel(ref ComboBox cmb, int filtro)
        {
            // Binding a new DataSource replaces the previous list. This lets
            // cmbAzioneDa_SelectedValueChanged rebuild cmbAzioneA from scratch each time.
            DataSet EVENTI = new DataSet();
            EVENTI.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            EVENTI.Tables[0].Columns.Add(colonna1);
            EVENTI.Tables[0].Columns.Add(colonna2);

            for (int i = 0; i < 108; i++)
            {
                if (i % 2 == 0)
                {
                    // The test is strictly greater. Load passes 0, so it keeps every code from 20,
                    // while a filter of 39 starts the list at 40.
                    if (i + 20 > filtro)
                    {
                        object[] xs = new object[2];
                        xs[0] = (i + 20);
                        xs[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + i + 43), true);
                        if(xs[1].ToString().Length > 3)
                            EVENTI.Tables[0].Rows.Add(xs);
                    }
                }
            }

            cmb.DataSource = EVENTI.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Lists zones Da..240 (1-based values), so the end zone cannot go below the chosen start.
        /// </summary>
        public void riempiComboZoneRangeDaA(ref ComboBox cmb, byte nCent, byte Da)
        {
            DataSet ZONE = new DataSet();
            ZONE.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            ZONE.Tables[0].Columns.Add(colonna1);
            ZONE.Tables[0].Columns.Add(colonna2);

            // i starts at Da-1 because the values are 1-based. For example Da = 12 gives rows
            // 12..240, reading labels Zona[11]..Zona[239].
            for (int i = Da-1; i < 240; i++)
            {
                object[] x = new object[2];
                x[0] = (i + 1);
                // This list has no -1 row, so after it replaces cmbZonaA the end zone is always a
                // real zone number.
                x[1] = _SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                ZONE.Tables[0].Rows.Add(x);
            }

            // Impostazione elenco zone.
            cmb.DataSource = ZONE.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Lists zones 1..240 after a leading -1 "all" row. The values are 1-based while Zona[] is
        /// 0-based.
        /// </summary>
        public void riempiComboZoneRange(ref ComboBox cmb, byte nCent)
        {
            DataSet ZONE = new DataSet();
            ZONE.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            ZONE.Tables[0].Columns.Add(colonna1);
            ZONE.Tables[0].Columns.Add(colonna2);

            object[] x = new object[2];
            x[0] = -1;
            x[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 123, true);
            ZONE.Tables[0].Rows.Add(x);
            // Row 0 is the -1 entry, so row index k holds zone k. For example index 5 has value 5
            // and the label of Zona[4].
            for (int i = 0; i < 240; i++)
            {
                object[] xs = new object[2];
                xs[0] = (i + 1);
                // Labels are read from the panel passed as nCent, so the list has to be rebuilt
                // whenever the panel changes, as cmbCentrale_SelectedIndexChanged does.
                xs[1] = _SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                ZONE.Tables[0].Rows.Add(xs);
            }

            // Impostazione elenco zone.
            cmb.DataSource = ZONE.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Offers only two choices: -1 for all zones and -2 for a Da/A range, which enables the two
        /// range combos.
        /// </summary>
        public void riempiComboZone(ref ComboBox cmb, byte nCent)
        {
            DataSet ZONE = new DataSet();
            ZONE.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            ZONE.Tables[0].Columns.Add(colonna1);
            ZONE.Tables[0].Columns.Add(colonna2);

            // The order of these two rows matters: Load selects index 1 to reach -2, and
            // cmbZona_SelectedIndexChanged compares the value text with "-2".
            object[] x = new object[2];
            x[0] = -1;
            x[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 123, true);
            ZONE.Tables[0].Rows.Add(x);

            object[] y = new object[2];
            y[0] = -2;
            y[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 124, true);/// = "Dal .. Al ..";
            ZONE.Tables[0].Rows.Add(y);

            // Impostazione elenco zone.
            cmb.DataSource = ZONE.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        /// <summary>
        /// Lists only enrolled loops. Values are 0-based, and the shown number is one higher.
        /// </summary>
        public void riempiComboLoop(ref ComboBox cmb, byte nCent)
        {
            DataSet Loop = new DataSet();
            Loop.Tables.Add();
            System.Data.DataColumn colonna1 = new System.Data.DataColumn("N°",
                System.Type.GetType("System.String"));
            System.Data.DataColumn colonna2 = new System.Data.DataColumn("Descrizione",
                System.Type.GetType("System.String"));

            Loop.Tables[0].Columns.Add(colonna1);
            Loop.Tables[0].Columns.Add(colonna2);

            object[] x = new object[2];
            x[0] = -1;
            x[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 123, true);
            Loop.Tables[0].Rows.Add(x);

            // At most 8 loops, and only enrolled ones are listed. For example, with loops 0 and 2
            // enrolled the rows are -1, 0 (label + " 1") and 2 (label + " 3").
            for (int i = 0; i < 8; i++)
            {
                if(_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                {
                    object[] xs = new object[2];
                    xs[0] = i;
                    // The shown number is i + 1, but the value stays i. The loop handlers parse
                    // that 0-based value with byte.TryParse.
                    xs[1] = _SP_RAMGlobale.Loops[nCent].Loop[i].Label + " " + (i + 1);
                    Loop.Tables[0].Rows.Add(xs);
                }
            }

            // Impostazione elenco loop.
            cmb.DataSource = Loop.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }

        private void ImpostaLingua()
        {
            // Each text is looked up with CercaStringa and replaces the default text set in
            // InitializeComponent. Ids 105 and 116 are each used for two controls.
            this.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 112, true); //"Gestione Trigger";
            groupBox2.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 102, true); //"Descrizione";
            groupAzione.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 103, true); //"Azione Evento";
            rbActiveTrigger1.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 113, true); //"Attifazione Evento";
            rbActiveTrigger2.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 114, true); //"Ripristino Evento";
            groupCentrale.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 105, true); //"Centrale";
            groupZona.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 115, true); //"Zone";
            groupLoop.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 116, true); //"Loop";
            lblPuntoDal.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 117, true); //"Da Punto";
            lblPuntoAl.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 118, true); //"A Punto";
            groupOutput.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 104, true); //"Uscita";
            lblCentraleSe.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 105, true); //"Centrale";
            lblLoopSe.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 116, true); //"Loop";
            rbActiveOut1.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 119, true); //"Attivazione Uscita";
            rbActiveOut2.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 120, true); //"Ripristina Uscita";
            btElimina.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 121, true); //"Elimina";
            btOk.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 122, true); //"Ok";
        }

        /// <summary>
        /// Order matters here. The combos are filled before any SelectedValue is set, a stored
        /// trigger is applied after the lists exist, and IsLoad is cleared only at the very end.
        /// </summary>
        private void FormTrigger_Load(object sender, EventArgs e)
        {
            try
            {
                ImpostaLingua();
                riempiCentrali(ref cmbCentrale);
                riempiEventi(ref cmbAzione);
                // cmbAzioneA is filled with filter 0, so at first it lists the same events as
                // cmbAzioneDa.
                riempiEventiALL(ref cmbAzioneDa);
                riempiEventiDaSel(ref cmbAzioneA, 0);

                // centraliPresenti comes from the caller. When it is 0, the zone, loop and output
                // lists stay empty.
                if (centraliPresenti > 0)
                {
                    // The zone and loop lists come from PrimaCentrale, the first present panel,
                    // because cmbCentrale starts on the -1 row.
                    riempiComboZoneRange(ref cmbZonaDa, PrimaCentrale);
                    riempiComboZoneRange(ref cmbZonaA, PrimaCentrale);
                    riempiComboZone(ref cmbZona, PrimaCentrale);
                    riempiComboLoop(ref cmbLoop, PrimaCentrale);
                    // With cmbCentrale on -1, cmbLoop_SelectedIndexChanged skips its work, so the
                    // address pickers keep their disabled state from the designer.
                    cmbLoop.SelectedIndex = 0;
                    cmbZonaDa.SelectedIndex = 0;
                    cmbZonaA.SelectedIndex = 0;


                    // This second call fills the output-side panel combo. PrimaCentrale is not
                    // changed, because it is no longer 255.
                    riempiCentrali(ref cmbCentraleSe);
                    riempiComboLoop(ref cmbLoopSe, PrimaCentrale);
                    // These index changes do not refill the output list. The output combos are
                    // wired to SelectionChangeCommitted, which WinForms raises only for changes
                    // made by the user.
                    cmbCentraleSe.SelectedIndex = 0;
                    cmbLoopSe.SelectedIndex = 0;


                    // All four selectors still at their defaults means the form opened without a
                    // preselected point. In that case every output of all 30 panels is listed.
                    if (nCentSel == 255 && nLoopSel == 255 && puntoSel == 255 && Trigger == 500)
                    {
                        // Passing 0 and 30 scans every panel slot. maxNumLoop supplies the
                        // exclusive loop bound, for example 3 when the highest enrolled loop on
                        // any present panel is loop 2.
                        elencoUscite(ref listViewOutput, 0, 30, 0, 0, maxNumLoop());
                    }
                    else
                    {
                        // With a preselected output only that one row is shown, so the trigger can
                        // only drive that output.
                        listViewOutput.Items.Clear();
                        byte imgIndex = 0;
                        // Riempio elementi se la Trigger è selezionata da punto danpunto
                        if (type == 0)
                        {
                            // The image offset depends on the loop type (2→22, 0→0, 3→8, 1→53). It
                            // has to match the offsets used in elencoUscite.
                            if (_SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Type == 2)
                                imgIndex = 22;
                            else if (_SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Type == 0)
                                imgIndex = 0;
                            else if (_SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Type == 3)
                                imgIndex = 8;
                            else if (_SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Type == 1)
                                imgIndex = 53;

                            // The name follows the same "CC-LLL-DDD" format as elencoUscite, so
                            // SaveTrigger parses this row like any other. For example nCentSel 1,
                            // nLoopSel 2 and puntoSel 15 give "01-002-015".
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-" + nLoopSel.ToString("000") + "-" + puntoSel.ToString("000"),
                                _SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Device[puntoSel].Descrizione,
                                _SP_RAMGlobale.Loops[nCentSel].Loop[nLoopSel].Device[puntoSel].imgIndex + imgIndex);
                        }
                        else if (type == 1)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-008-" + puntoSel.ToString("000"),
                                _SP_RAMGlobale.Nacs[nCentSel].Nac[puntoSel].Descrizione,
                                49);
                        else if (type == 2)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-128-" + puntoSel.ToString("000"),
                                _SP_RAMGlobale.ExpansionIO[nCentSel].LinePrg[puntoSel].ByNac.Descrizione,
                                50);
                        else if (type == 135)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-135-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazEsti[nCentSel].StazioneEsti[0].Nac[puntoSel].Descrizione + "(1)",
                                 51);
                        else if (type == 136)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-136-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazEsti[nCentSel].StazioneEsti[1].Nac[puntoSel].Descrizione + "(2)",
                                 51);
                        else if (type == 137)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-137-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazEsti[nCentSel].StazioneEsti[2].Nac[puntoSel].Descrizione + "(3)",
                                 51);
                        else if (type == 138)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-138-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazEsti[nCentSel].StazioneEsti[3].Nac[puntoSel].Descrizione + "(4)",
                                 51);
                        else if (type == 140)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-140-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazAlim[nCentSel].StazioneAlim[0].Nac[puntoSel].Descrizione + "(1)",
                                 52);
                        else if (type == 141)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-141-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazAlim[nCentSel].StazioneAlim[1].Nac[puntoSel].Descrizione + "(2)",
                                 52);
                        else if (type == 142)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-142-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazAlim[nCentSel].StazioneAlim[2].Nac[puntoSel].Descrizione + "(3)",
                                 52);
                        else if (type == 143)
                            listViewOutput.Items.Add(nCentSel.ToString("00") + "-143-" + puntoSel.ToString("000"),
                                 _SP_RAMGlobale.StazAlim[nCentSel].StazioneAlim[3].Nac[puntoSel].Descrizione + "(4)",
                                 52);

                        //Selezioni Comandi se SelezionatoDaPunto e DaTriggerDaPunto = 1
                        cmbCentraleSe.Enabled = false;
                        // The panel combo shows the output's panel. Setting it in code refills
                        // nothing, since the output-side refill is tied to
                        // SelectionChangeCommitted.
                        cmbCentraleSe.SelectedValue = nCentSel;
                        // Loop numbers of 8 and above are output codes (008, 128, 135…), not real
                        // loops, so the loop combo is left alone for them.
                        if (nLoopSel < 8)
                        {
                            // The loop list is rebuilt for the output's panel instead of
                            // PrimaCentrale, so the loop value set next can be found.
                            riempiComboLoop(ref cmbLoopSe, nCentSel);
                            cmbLoopSe.SelectedValue = nLoopSel;
                        }
                        cmbLoopSe.Enabled = false;
                        // The single preselected row is selected here, while IsLoad is still true,
                        // so the list handler does not react to it.
                        listViewOutput.Items[0].Selected = true;

                        //Se enetro da trugger da punto danpunto abilito tutti i comandi
                        //alrimenti li lascio come da punto da punto
                        if (DaTriggerDaPunto == 0)
                        {
                            // With DaTriggerDaPunto 0 the output-side combos are unlocked again,
                            // so the user can pick another output.
                            cmbCentraleSe.Enabled = true;
                            cmbLoopSe.Enabled = true;
                        }
                        else if (DaTriggerDaPunto == 1)
                        {
                            cmbCentraleSe.Enabled = false;
                            cmbLoopSe.Enabled = false;
                        }
                    }
                }

                // An existing trigger is read from Triggers[nCentSel].Trigger[Trigger]. The caller
                // must therefore set nCentSel to the panel that owns the slot; SaveTrigger and
                // LiberaTrigger use the same indices.
                if (Trigger != 500)
                {
                    //Seleziono la Centrale
                    if (centraliPresenti > 0)
                    {
                        // The stored Panel is a node address. The loop finds the LoggerFilters
                        // index with that address so the combo can be set by index.
                        if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Panel != 255)
                        {
                            // Only the 30 LoggerFilters entries are searched. If none matches the
                            // stored address, cmbCentrale stays on its -1 row.
                            for (byte i = 0; i < 30; i++)
                            {
                                if (_SP_RAMGlobale.LoggerFilters[i].nodeinfo_address == _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Panel)
                                {
                                    // When the selection changes, cmbCentrale_SelectedIndexChanged
                                    // refills the zone and loop lists for that panel before the
                                    // zone and loop values below are applied.
                                    cmbCentrale.SelectedValue = i;
                                    break;
                                }
                            }
                        }
                        else
                            cmbLoop.Enabled = false;
                    }

                    //Selezione Eventi
                    if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start != 255)
                    {
                        // Only the seven preset pairs count as fast. Any other stored pair, even
                        // one with a quick code as its start, is shown as a custom range.
                        if (IsFastEvent(_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start,
                            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_stop))
                        {
                            // A stored start of 0 belongs to the combo entry 20, since
                            // returnFastEventDa saves 20 as 0.
                            if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start == 0)
                                cmbAzione.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start + 20;
                            else
                                cmbAzione.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start;
                        }
                        else
                        {
                            // The value is given as a string because the combo's value column is a
                            // string column.
                            cmbAzione.SelectedValue = "255";
                            // Setting cmbAzioneDa fires cmbAzioneDa_SelectedValueChanged, which
                            // rebuilds cmbAzioneA from that start. Only then is the stop value set
                            // on the next line, so it lands in the new list.
                            cmbAzioneDa.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start;
                            cmbAzioneA.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_stop;
                        }
                    }

                    //Imposto opzioni trigger
                    if (myLib.general.IsBitSet(_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Option, (byte)7))
                    {
                        // Bit 7 set selects "activation of the event". SaveTrigger writes the same
                        // bit from these two buttons.
                        rbActiveTrigger1.Checked = true;
                    }
                    else
                    {
                        rbActiveTrigger2.Checked = true;
                    }
                    //Imposto attivazione trigger
                    if (myLib.general.IsBitSet(_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Option, (byte)6))
                    {
                        // Bit 6 set selects the second output option. A clear bit selects
                        // rbActiveOut1, the designer default.
                        rbActiveOut2.Checked = true;
                    }
                    else
                    {
                        rbActiveOut1.Checked = true;
                    }

                    // Load
                    if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Loop != 255)
                    {
                        // Stored loops are 1-based and the combo values are 0-based, so one is
                        // subtracted.
                        cmbLoop.SelectedValue = Convert.ToByte(_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Loop - 1);
                        // NumericUpDown throws if Value exceeds Maximum, so out-of-range stored
                        // addresses are left unset.
                        if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.Start <= UpdDeviceDal.Maximum)
                            UpdDeviceDal.Value = (decimal)_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.Start;
                        // Start and End are checked separately. An End above the picker's Maximum
                        // leaves only UpdDeviceAl at its earlier value.
                        if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.End <= UpdDeviceAl.Maximum)
                            UpdDeviceAl.Value = (decimal)_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.End;
                    }

                    //Imposto Zone
                    if (_SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.Start != 0 &&
                        _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.Start != 255)
                    {
                        // Index 1 is the "-2" range row of cmbZona. Selecting it enables the Da/A
                        // zone combos.
                        cmbZona.SelectedIndex = 1;
                        // cmbZonaDa and cmbZonaA hold 1-based zone numbers from
                        // riempiComboZoneRange, the same numbering SaveTrigger stores.
                        cmbZonaDa.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.Start;
                        cmbZonaA.SelectedValue = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.End;
                    }

                    //Eledit per la Label di Descrizione Trigger
                    txtTriggerLabel.Text = _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Label;
                    btOk.Enabled = true;
                    btScrivi.Enabled = true;
                }
                else
                {
                    // For a new trigger the loop filter stays locked until a single panel is
                    // chosen. cmbCentrale_SelectedIndexChanged enables it again.
                    cmbLoop.Enabled = false;
                    // The default label for a new trigger is a text from the string table.
                    // Whatever is in the box when saving becomes the slot's Label.
                    txtTriggerLabel.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 471, true);/// "Questo è un nuovo Trigger";
                    // There is no stored slot yet, so delete is disabled.
                    btElimina.Enabled = false;
                }
                // The list selection handler is ignored until this point, so the rows selected
                // during load do not lock the filters.
                IsLoad = false;
            }
            catch (Exception ex)
            {
                // An exception skips the IsLoad = false line. The list handler then keeps ignoring
                // selections for the rest of the form's life.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler also runs for changes made in code: the DataSource bind in riempiCentrali
        /// and the SelectedValue set in Load.
        /// </summary>
        private void cmbCentrale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (centraliPresenti > 0)
            {
                byte nCent = 0;
                if (cmbCentrale.SelectedValue != null)
                {
                    // While a DataSource is being bound, SelectedValue can briefly be the
                    // DataRowView itself. Those passes are ignored.
                    if (cmbCentrale.SelectedValue.ToString() != "System.Data.DataRowView")
                    {
                        // "-1" (all panels) fails the byte parse and falls into the else branch.
                        if (byte.TryParse(cmbCentrale.SelectedValue.ToString(), out nCent))
                        {
                            // The zone lists and the loop list are rebuilt for the chosen panel.
                            // Rebinding cmbLoop can fire cmbLoop_SelectedIndexChanged, which then
                            // sets up the address pickers.
                            riempiComboZoneRange(ref cmbZonaDa, nCent);
                            riempiComboZoneRange(ref cmbZonaA, nCent);
                            riempiComboLoop(ref cmbLoop, nCent);
                            // A single panel unlocks the loop filter that Load or the -1 branch
                            // below locked.
                            cmbLoop.Enabled = true;
                        }
                        else
                        {
                            // Any other text that does not parse as a byte changes nothing.
                            if (cmbCentrale.SelectedValue.ToString() == "-1")
                            {
                                cmbLoop.Enabled = false;
                                cmbLoop.SelectedIndex = 0;
                                UpdDeviceDal.Enabled = false;
                                UpdDeviceAl.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The address pickers are enabled only when a single panel and a single loop are both
        /// selected. The -1 row of either combo leaves them alone or resets them.
        /// </summary>
        private void cmbLoop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (centraliPresenti > 0)
            {
                byte nCent = 0;
                byte LoopNum = 0;

                if (cmbCentrale.SelectedValue != null)
                {
                    if (cmbCentrale.SelectedValue.ToString() != "System.Data.DataRowView")
                    {
                        if (cmbCentrale.SelectedValue.ToString() != "-1")
                        {
                            // Convert is used here only after "-1" has been ruled out, and the
                            // remaining values are panel indices 0..29.
                            nCent = Convert.ToByte(cmbCentrale.SelectedValue.ToString());

                            if (cmbLoop.SelectedValue != null)
                            {
                                if (cmbLoop.SelectedValue.ToString() != "System.Data.DataRowView")
                                {
                                    // The loop's -1 row fails the byte parse and takes the else
                                    // branch, which resets the range to 0..0.
                                    if (byte.TryParse(cmbLoop.SelectedValue.ToString(), out LoopNum))
                                    {
                                        // Both pickers share the highest enrolled address as their
                                        // Maximum.
                                        UpdDeviceDal.Maximum = Convert.ToDecimal(deviceLoop(nCent, LoopNum));
                                        // For example, if the highest enrolled address on the loop
                                        // is 42, both pickers allow 0..42.
                                        UpdDeviceAl.Maximum = Convert.ToDecimal(deviceLoop(nCent, LoopNum));
                                        UpdDeviceDal.Enabled = true;
                                        UpdDeviceAl.Enabled = true;
                                    }
                                    else
                                    {
                                        // Setting Value to 0 is always within range, since Minimum
                                        // is 0.
                                        UpdDeviceDal.Value = 0;
                                        UpdDeviceAl.Value = 0;
                                        UpdDeviceDal.Enabled = false;
                                        UpdDeviceAl.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the highest enrolled address on the loop, or 0 when none is enrolled. It is used
        /// as the Maximum of the address pickers.
        /// </summary>
        public byte deviceLoop(byte nCent, byte LoopNum)
        {
            // Addresses 0..240 are scanned (241 entries), and the last enrolled one wins. For
            // example, enrolled addresses 3, 7 and 120 give 120.
            byte deviceNoFound = 0;
            for (int i = 0; i < 241; i++)
            {
                // A loop with nothing enrolled returns 0, which leaves both pickers limited to 0.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled == true)
                    deviceNoFound = Convert.ToByte(i);
            }
            return deviceNoFound;
        }

        /// <summary>
        /// Returns the highest enrolled loop plus one, for use as an exclusive upper bound. For
        /// example loops 0 and 3 enrolled give 4, and none enrolled gives 0.
        /// </summary>
        public byte numLoop(byte nCent)
        {
            // Loops 0..7 are scanned, and the result is an exclusive bound for elencoUscite.
            byte numloopenrolled = 0;
            for (byte NumLoop = 0; NumLoop < 8; NumLoop++)
            {
                // The last enrolled loop wins, so a gap does not lower the result: loops 0 and 5
                // enrolled give 6.
                if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Status.Enrolled == true)
                {
                    numloopenrolled = Convert.ToByte(NumLoop + 1);
                }
            }
            return numloopenrolled;
        }

        /// <summary>
        /// Returns the largest numLoop among the present panels.
        /// </summary>
        private byte maxNumLoop()
        {
            // Panels that are not present are skipped. With none present the result is 0, and
            // elencoUscite then scans only loop 0 because equal bounds are widened.
            byte max = 0;
            for (byte ic = 0; ic < 30; ic++)
            {
                // numLoop runs twice for a panel that raises the maximum. The result is the same
                // either way, since nothing changes in between.
                if (_SP_RAMGlobale.ConfigurazionePannelli[ic].IsPresente && numLoop(ic) > max)
                    max = numLoop(ic);
            }
            return max;
        }

        /// <summary>
        /// Lists every output the trigger can drive. The upper bounds nCentAl and LoopAl are
        /// exclusive, and a range whose ends are equal is widened by one to mean that single panel
        /// or loop. With nZona &gt; 0 only devices whose Zona_A equals it are listed. Errors are
        /// reported in a message box and not rethrown.
        /// </summary>
        public void elencoUscite(ref ListView ls, byte nCentDal, byte nCentAl, int nZona, int LoopDal, int LoopAl)
        {
            // Rows are added panel by panel: loop devices first, then the three NACs, the
            // expansion lines and the station NACs.
            try
            {
                // The list is emptied before any row is added, so each call shows only the outputs
                // for its own bounds.
                ls.Items.Clear();
                ls.Columns.Clear();
                ls.Groups.Clear();

                // out_Put is read only after general.HasModulo returns true for the same device.
                bool in_put = false;
                bool out_Put = false;
                // For example LoopDal = LoopAl = 2 becomes 2..3, which scans loop 2 only.
                if (LoopAl == LoopDal)
                    LoopAl++;

                // For example the output combo handlers pass nCent, nCent, which becomes
                // nCent..nCent+1 and scans that one panel.
                if (nCentAl == nCentDal)
                    nCentAl++;

                // Panel bounds are exclusive, so Load's 0..30 covers the slots 0..29.
                for (int nCent = nCentDal; nCent < nCentAl; nCent++)
                {
                    // A panel that is not present adds no rows at all, not even its NACs.
                    if (_SP_RAMGlobale.ConfigurazionePannelli[nCent].IsPresente == true)
                    {
                        for (int NumLoop = LoopDal; NumLoop < LoopAl; NumLoop++)
                        {
                            // Addresses 0..240 are checked on each loop, the same range deviceLoop
                            // scans.
                            for (int device = 0; device < 241; device++)
                            {
                                // The two branches differ only in the extra Zona_A test. Both keep
                                // enrolled output modules only.
                                if (nZona > 0)
                                {
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Zona_A == nZona)
                                    {
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Status.Enrolled == true)
                                        {
                                            if (general.HasModulo(_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type,
                                                _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Type, ref in_put, ref out_Put))
                                            {
                                                // Only devices that HasModulo marks as outputs are
                                                // listed. Input-only modules are skipped.
                                                if (out_Put)
                                                {
                                                    byte imgIndex = 0;
                                                    // The offset picks the part of imageList2 that
                                                    // belongs to the loop type: 22, 0, 8 or 53, and 0
                                                    // for any other type. For example loop type 3 with
                                                    // device imgIndex 3 shows image 11.
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 2)
                                                        imgIndex = 22;
                                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 0)
                                                        imgIndex = 0;
                                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 3)
                                                        imgIndex = 8;
                                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 1)
                                                        imgIndex = 53;

                                                    // The three-argument Add uses the first string as
                                                    // the item's Name. SaveTrigger and the list handler
                                                    // parse that name back with Substring. For example
                                                    // panel 1, loop 2, address 15 gives "01-002-015".
                                                    ls.Items.Add(nCent.ToString("00") + "-" + NumLoop.ToString("000") + "-" + device.ToString("000"),
                                                        _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Descrizione,
                                                        _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].imgIndex + imgIndex);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Status.Enrolled == true)
                                    {
                                        if (general.HasModulo(_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type,
                                            _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Type, ref in_put, ref out_Put))
                                        {
                                            if (out_Put)
                                            {
                                                // Same offsets and the same row name as the
                                                // zone-filtered branch above.
                                                byte imgIndex = 0;
                                                if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 2)
                                                    imgIndex = 22;
                                                else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 0)
                                                    imgIndex = 0;
                                                else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 3)
                                                    imgIndex = 8;
                                                else if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type == 1)
                                                    imgIndex = 53;

                                                ls.Items.Add(nCent.ToString("00") + "-" + NumLoop.ToString("000") + "-" + device.ToString("000"),
                                                    _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].Descrizione,
                                                    _SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Device[device].imgIndex + imgIndex);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Every present panel adds its three NAC lines with loop code 008, whether
                        // or not any are used.
                        for (int i = 0; i < 3; ++i)
                        {
                            // For example the first NAC of panel 3 is named "03-008-000" and uses
                            // image 49.
                            ls.Items.Add(nCent.ToString("00") + "-008-" + i.ToString("000"),
                                _SP_RAMGlobale.Nacs[nCent].Nac[i].Descrizione,
                                49);
                        }

                        // The six expansion lines are listed only when the expansion is enrolled,
                        // with loop code 128.
                        if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled == true)
                        {
                            // For example the last expansion line of panel 0 is named "00-128-005"
                            // and uses image 50.
                            for (int i = 0; i < 6; ++i)
                            {
                                ls.Items.Add(nCent.ToString("00") + "-128-" + i.ToString("000"),
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac.Descrizione,
                                    50);
                            }
                        }

                        for (int i = 0; i < 4; ++i)
                        {
                            // Esti stations 0..3 appear under loop codes 135..138 with 2 NACs
                            // each. Supply stations appear under 140..143 with 3 NACs each.
                            if (_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[i].Status == true)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    // For example station i = 2 on panel 0 gives the rows
                                    // "00-137-000" and "00-137-001", each with the suffix "(3)".
                                    ls.Items.Add(nCent.ToString("00") + "-" + Convert.ToString(135 + i) + "-" + j.ToString("000"),
                                        _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[i].Nac[j].Descrizione + "(" + Convert.ToString(i + 1) + ")",
                                        51);
                                }
                            }
                        }

                        for (int i = 0; i < 4; ++i)
                        {
                            if (_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[i].Status == true)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    // For example supply station i = 0 on panel 4 gives
                                    // "04-140-000" to "04-140-002", with image 52 and the suffix
                                    // "(1)".
                                    ls.Items.Add(nCent.ToString("00") + "-" + Convert.ToString(140 + i) + "-" + j.ToString("000"),
                                        _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[i].Nac[j].Descrizione + "(" + Convert.ToString(i + 1) + ")",
                                        52);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Rows added before the error stay in the list, because the list was cleared at
                // the start.
                MessageBox.Show("Error elencoUscite: " + ex.Message);
            }
        }

        private void UpdDeviceAl_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbZonaDal_SelectedIndexChanged(object sender, EventArgs e)
        {
                
        }

        /// <summary>
        /// Follows the same steps as cmbCentraleSe_SelectionChangeCommitted. A single panel is
        /// passed as both bounds, which elencoUscite widens to that panel alone.
        /// </summary>
        private void cmbCentraleSe_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte nCent = 0;

            if (byte.TryParse(cmbCentraleSe.SelectedValue.ToString(), out nCent))
            {
                // numLoop gives the exclusive loop bound for the chosen panel, so all of its
                // enrolled loops are listed.
                elencoUscite(ref listViewOutput, nCent, nCent, 0, 0, Convert.ToByte(numLoop(nCent)));
                riempiComboLoop(ref cmbLoopSe, nCent);
                // Index 0 is the -1 row of the fresh loop list, so every loop of the panel stays
                // in view.
                cmbLoopSe.SelectedIndex = 0;
            }
            else
            {
                if (cmbCentraleSe.SelectedValue.ToString() == "-1")
                {
                    // Here UltimaCentrale is passed as it is.
                    elencoUscite(ref listViewOutput, PrimaCentrale, UltimaCentrale, 0, 0, maxNumLoop());
                    cmbLoopSe.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Lists the outputs of one loop, or of the whole panel when the loop combo is on its -1
        /// row.
        /// </summary>
        private void cmbLoopSe_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte LoopNum = 0;
            byte nCent = 0;
            if (cmbCentraleSe.SelectedValue != null)
            {
                if (cmbCentraleSe.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbLoopSe.SelectedValue != null)
                    {
                        if (byte.TryParse(cmbCentraleSe.SelectedValue.ToString(), out nCent))
                        {
                            if (byte.TryParse(cmbLoopSe.SelectedValue.ToString(), out LoopNum))
                            {
                                // Equal loop bounds are widened by elencoUscite. For example
                                // LoopNum 4 scans only loop 4 of that panel.
                                elencoUscite(ref listViewOutput, nCent, nCent, 0, LoopNum, LoopNum);
                            }
                            else
                            {
                                // The -1 row fails the parse, so the panel's outputs are listed
                                // for every loop up to numLoop.
                                elencoUscite(ref listViewOutput, nCent, nCent, 0, 0, Convert.ToByte(numLoop(nCent)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the free start/end combos only while the custom entry 255 is selected.
        /// </summary>
        private void cmbAzione_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // The comparison is on text, since the value column holds strings.
                    if (cmbAzione.SelectedValue.ToString() == "255")
                    {
                        cmbAzioneDa.Enabled = true;
                        cmbAzioneA.Enabled = true;
                    }
                    else
                    {
                        cmbAzioneDa.Enabled = false;
                        cmbAzioneA.Enabled = false;
                    }
                }
                else
                {
                    cmbAzioneDa.Enabled = false;
                    cmbAzioneA.Enabled = false;
                }
            }
            else
            {
                // With no selection at all, the free combos are also blanked.
                cmbAzioneDa.Enabled = false;
                cmbAzioneA.Enabled = false;
                cmbAzioneDa.Text = "";
                cmbAzioneA.Text = "";
            }
        }

        private void lblCentrale_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a new trigger (Trigger == 500) reacts. The selected row is highlighted by hand, the
        /// filter controls are unlocked, and the output panel/loop combos are synced from the row
        /// name.
        /// </summary>
        private void listViewOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before load ends, and when an existing trigger is being edited, selecting a row
            // changes nothing here.
            if (!IsLoad)
            {
                if (Trigger == 500)
                {
                    // All rows go back to default colours first, so only the current selection is
                    // highlighted.
                    for (int i = 0; i < listViewOutput.Items.Count; ++i)
                    {
                        listViewOutput.Items[i].BackColor = Color.White;
                        listViewOutput.Items[i].ForeColor = Color.Black;
                    }

                    if (listViewOutput.SelectedIndices.Count > 0)
                    {
                        select = listViewOutput.Items[listViewOutput.SelectedIndices[0]];
                        DisEnaSelect(true);
                        listViewOutput.Items[listViewOutput.SelectedIndices[0]].BackColor = Color.DodgerBlue;
                        listViewOutput.Items[listViewOutput.SelectedIndices[0]].ForeColor = Color.White;
                    }
                    else
                    {
                        // With no row selected, the source-side filters are disabled again.
                        DisEnaSelect(false);
                    }

                    if (listViewOutput.SelectedIndices.Count > 0)
                    {
                        // The first two characters of the row name are the panel index. For
                        // example "07-003-010" selects panel 7 in cmbCentraleSe.
                        byte nCent = Convert.ToByte(listViewOutput.Items[listViewOutput.SelectedIndices[0]].Name.Substring(0, 2));
                        cmbCentraleSe.SelectedValue = nCent;
                        byte LoopNum = 0;
                        if (listViewOutput.SelectedIndices.Count > 0)
                        {
                            // The loop code of a NAC or station row (008, 135…) is not a combo
                            // value, so for those rows the loop combo keeps its current value.
                            if (byte.TryParse(listViewOutput.Items[listViewOutput.SelectedIndices[0]].Name.Substring(3, 3), out LoopNum))
                                cmbLoopSe.SelectedValue = LoopNum;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True enables and false disables the seven source-side controls together. The output-side
        /// controls are not touched.
        /// </summary>
        public void DisEnaSelect(bool AttivaDisattiva)
        {
            cmbCentrale.Enabled = AttivaDisattiva;
            cmbZonaDa.Enabled = AttivaDisattiva;
            cmbZonaA.Enabled = AttivaDisattiva;
            cmbLoop.Enabled = AttivaDisattiva;
            UpdDeviceDal.Enabled = AttivaDisattiva;
            UpdDeviceAl.Enabled = AttivaDisattiva;
            cmbAzione.Enabled = AttivaDisattiva;
        }

        /// <summary>
        /// The trigger is saved only with an event and an output selected. The form is then hidden
        /// (as a dialog, ended by its result: Hide alone leaves the other windows disabled under Mono),
        /// not closed, so the caller can still read it.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // A null cmbAzione value ends in a plain Close with nothing saved.
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "-2" && listViewOutput.SelectedIndices.Count > 0)
                {
                    // SaveTrigger reads listViewOutput.SelectedIndices[0], which is why the
                    // selected-row count is checked first.
                    SaveTrigger();
                    if (Modal) DialogResult = DialogResult.OK; else this.Hide();
                }
                else
                {
                    // Close raises FormClosed, and FormTrigger_FormClosed runs its own checks.
                    // With no row selected it saves nothing there either.
                    Close();
                }
                    
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Tells whether a stored start/stop pair matches one of the preset ranges, so that Load
        /// can show it in cmbAzione rather than in the free Da/A combos.
        /// </summary>
        public bool IsFastEvent(byte eventoDa, byte eventoA)
        {
            // Only exact pairs match. For example (30, 39) is fast, while (30, 40) is shown as a
            // custom range.
            bool rit = false;
            // A stored start of 0 stands for quick code 20. Load maps it back to 20 when it
            // selects cmbAzione.
            if (eventoDa == 0 && eventoA == 29)
                rit = true;
            else if (eventoDa == 30 && eventoA == 39)
                rit = true;
            else if (eventoDa == 40 && eventoA == 49)
                rit = true;
            else if (eventoDa == 50 && eventoA == 55)
                rit = true;
            else if (eventoDa == 56 && eventoA == 110)
                rit = true;
            else if (eventoDa == 110 && eventoA == 111)
                rit = true;
            else if (eventoDa == 112 && eventoA == 113)
                rit = true;

            return rit;
        }

        /// <summary>
        /// Maps a cmbAzione value to the start of its stored range. Value 20 maps to 0, the others
        /// map to themselves, and unknown values give 0.
        /// </summary>
        public byte returnFastEventDa(byte evento)
        {
            // Used by SaveTrigger, together with returnFastEventA, for every cmbAzione value
            // except 255.
            byte rit = 0;
            switch (evento)
            {
                case 20:
                    rit = 00;
                    break;
                case 30:
                    rit = 30;
                    break;
                case 40:
                    rit = 40;
                    break;
                case 50:
                    rit = 50;
                    break;
                case 56:
                    rit = 56;
                    break;
                case 110:
                    rit = 110;
                    break;
                case 112:
                    rit = 112;
                    break;
                // Any code not listed, 255 included, returns 0.
                default:
                    break;
            }
            return rit;
        }

        /// <summary>
        /// Maps a cmbAzione value to the end of its stored range. For example 20 gives 29 and 50
        /// gives 55. Unknown values give 0.
        /// </summary>
        public byte returnFastEventA(byte evento)
        {
            // Each end is the start of the next preset minus one in most cases. For example 30
            // gives 39, and 40 starts the next range.
            byte rit = 0;
            switch (evento)
            {
                case 20:
                    rit = 29;
                    break;
                case 30:
                    rit = 39;
                    break;
                case 40:
                    rit = 49;
                    break;
                case 50:
                    rit = 55;
                    break;
                case 56:
                    rit = 109;
                    break;
                case 110:
                    rit = 111;
                    break;
                case 112:
                    rit = 113;
                    break;
                default:
                    break;
            }
            return rit;
        }

        /// <summary>
        /// Writes the form into the trigger slot of the panel that owns the selected output.
        /// Trigger == 500 means a new trigger, so a free slot is looked up; with none free nothing
        /// is saved. Otherwise the edited slot is overwritten in place, unless the output is on
        /// another panel, in which case the trigger moves to a free slot of that panel. The caller
        /// must make sure an output row is selected.
        /// </summary>
        private void SaveTrigger()
        {
            // 500 works as "no slot", the same value Trigger uses for a new trigger and
            // CalcolaTriggerFree returns when the panel is full.
            int nFree = 500;
            // Output rows are named "CC-LLL-DDD": two-digit panel, three-digit loop code,
            // three-digit address. Substring(0,2) is the panel, (3,3) the loop and (7,3) the
            // address, so any change to the name format in elencoUscite must keep these offsets.
            byte nCent = Convert.ToByte(listViewOutput.Items[listViewOutput.SelectedIndices[0]].Name.Substring(0, 2));
            // An edit whose output stays on the same panel rewrites its own slot.
            if (Trigger != 500 && nCent == nCentSel)
            {
                nFree = Trigger;
            }
            else
            {
                // A new trigger, or one whose output moved to another panel, needs a free slot on
                // the output's panel.
                nFree = CalcolaTriggerFree(nCent);
                // The old slot is freed only after a free one is found. If the panel is full, the
                // edited trigger is left as it was.
                if (nFree == 500)
                    return;
                // After a move, the old slot on nCentSel is cleared so the same trigger does not
                // exist twice.
                if (Trigger != 500)
                    LiberaTrigger();
            }

            byte nLoop = 255;

            // Characters 3..5 hold the loop code, which can be 000..007, 008, 128 or 135..143, and
            // all of these fit in a byte.
            nLoop = Convert.ToByte(listViewOutput.Items[listViewOutput.SelectedIndices[0]].Name.Substring(3, 3));
            // Characters 7..9 hold the address or line index. For example "01-002-015" gives 15.
            byte nAddress = Convert.ToByte(listViewOutput.Items[listViewOutput.SelectedIndices[0]].Name.Substring(7, 3));
            // Stored loops are 1-based, so the loop code is saved plus one. For example a device
            // on loop 0 is saved as 1, a panel NAC (code 008) as 9, an expansion line (128) as
            // 129, and station 135 as 136.
            _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Uscita.loop = Convert.ToByte(nLoop + 1);
            // The address is stored as it is, with no offset, unlike the loop.
            _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Uscita.address = nAddress;

            //Imposto attivazione uscita
            if (rbActiveOut1.Checked)
            {
                // Bit 6 of Option is clear for output activation and set for output restore.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option = myLib.general.SetBit(
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option, (byte)6, false);
            }
            else if (rbActiveOut2.Checked)
            {
                // Setting bit 6 is the second output option. Load reads it back into rbActiveOut2.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option = myLib.general.SetBit(
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option, (byte)6, true);
            }
            //Imposto evento trigger
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // A fast event (anything but 255) is stored as a fixed start/stop pair. For
                    // example the combo value 20 is saved as 0..29, and 30 as 30..39.
                    if (cmbAzione.SelectedValue.ToString() != "255")
                    {
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Event_start =
                            returnFastEventDa(Convert.ToByte(cmbAzione.SelectedValue.ToString()));
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Event_stop =
                            returnFastEventA(Convert.ToByte(cmbAzione.SelectedValue.ToString()));
                    }
                    else
                    {
                        // With 255 ("custom") the start and stop come straight from the two free
                        // event combos.
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Event_start =
                            Convert.ToByte(cmbAzioneDa.SelectedValue.ToString());
                        // cmbAzioneA's values come from riempiEventiDaSel, so the stop is never
                        // below the start that filtered the list.
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Event_stop =
                            Convert.ToByte(cmbAzioneA.SelectedValue.ToString());
                    }
                }
            }
            //Imposto attivazione trigger
            if (rbActiveTrigger1.Checked == true)
            {
                // Bit 7 of Option records activation (set) versus restore (clear) of the event.
                // FormTrigger_Load reads the same bit back.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option = myLib.general.SetBit(
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option, (byte)7, true);
            }
            else if (rbActiveTrigger2.Checked == true)
            {
                // Clearing bit 7 records the restore option, and Load then checks
                // rbActiveTrigger2.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option = myLib.general.SetBit(
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Option, (byte)7, false);
            }

            //Se il valore è uguale a -2 ne deriva che il trigger andrà ad agire su tutte le zone
            //Imposto centrale
            if (cmbCentrale.SelectedValue != null)
            {
                // The combo value is a panel index 0..29 that picks a LoggerFilters entry. For
                // example value "4" stores LoggerFilters[4].nodeinfo_address.
                if (cmbCentrale.SelectedValue.ToString() != "-1" &&
                    cmbCentrale.SelectedValue.ToString() != "-2")
                {
                    // The panel is stored as its nodeinfo_address, not as its index. The load path
                    // maps it back by scanning LoggerFilters.
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Panel =
                        _SP_RAMGlobale.LoggerFilters
                        [Convert.ToByte(Convert.ToByte(cmbCentrale.SelectedValue.ToString()))].nodeinfo_address;
                }
                else
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Panel = 255;
            }
            else
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Panel = 255;

            //Imposto zone
            if (cmbZonaDa.SelectedValue.ToString() != "-1" && cmbZonaDa.SelectedValue.ToString() != "-2")
            {
                // Zone values are already 1-based, so they are stored as they are.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.Start =
                    Convert.ToByte(cmbZonaDa.SelectedValue.ToString());
                // cmbZonaA's -1 row exists only until riempiComboZoneRangeDaA replaces its list.
                if (cmbZonaA.SelectedValue.ToString() != "-1" && cmbZonaA.SelectedValue.ToString() != "-2")
                {
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End =
                        Convert.ToByte(cmbZonaA.SelectedValue.ToString());
                    // An end zone below the start is raised to the start. For example Da 12 and A
                    // 5 are saved as 12..12.
                    if (_SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End <
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.Start)
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End =
                            _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.Start;
                }
                else if (cmbZonaDa.SelectedValue.ToString() != "-1" && cmbZonaDa.SelectedValue.ToString() != "-2")
                {
                    // With the end combo on -1, the range collapses to the start zone alone. For
                    // example Da 7 gives 7..7.
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End =
                        Convert.ToByte(cmbZonaDa.SelectedValue.ToString());
                }
                else
                {
                    // 255/255 in Zona means no zone filter. Load treats a Start of 0 or 255 the
                    // same way.
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.Start = 255;
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End = 255;
                }
            }
            else
            {
                // cmbZonaDa on -1 means "all zones", and both ends are stored as 255.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.Start = 255;
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Zona.End = 255;
            }

            //Imposto punto Da A
            if (cmbCentrale.SelectedValue != null)
            {
                if (cmbCentrale.SelectedValue.ToString() != "-1" && cmbCentrale.SelectedValue.ToString() != "-2")
                {
                    if (cmbLoop.SelectedValue.ToString() != "-1" && cmbLoop.SelectedValue.ToString() != "-2")
                    {
                        // The combo value is 0-based, so value 2 is stored as 3.
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Loop =
                            Convert.ToByte(Convert.ToByte(cmbLoop.SelectedValue.ToString()) + 1);
                    }
                    else
                    {
                        // Loop 255 with addresses 0..240 means every point of every loop.
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Loop = 255;
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.Start = 0;
                        _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.End = 240;
                    }
                }
                else
                {
                    // When no single panel is selected, the point filter is also reset to every
                    // loop and every address.
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Loop = 255;
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.Start = 0;
                    _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.End = 240;
                }
            }
            else
            {
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Loop = 255;
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.Start = 0;
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.End = 240;
            }

            // A 0..0 address range is taken as "all addresses" and widened to 0..240. This
            // overrides the range set just above.
            if (UpdDeviceDal.Value == 0 &&
                UpdDeviceAl.Value == 0)
            {
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.Start = 0;
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.End = 240;
            }
            else
            {
                // A non-zero range is stored as the two picker values. For example 5 and 20 give
                // 5..20.
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.Start = Convert.ToByte(UpdDeviceDal.Value);
                _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Punto.Address.End = Convert.ToByte(UpdDeviceAl.Value);
            }

            // txtTriggerLabel has MaxLength 20, so a typed label holds at most 20 characters.
            _SP_RAMGlobale.Triggers[nCent].Trigger[nFree].Label = txtTriggerLabel.Text;
        }
        /// <summary>
        /// Returns the first slot among 0..499 whose Event_start is 255, the marker that
        /// btElimina_Click writes. If no slot is free it returns 500.
        /// </summary>
        private int CalcolaTriggerFree(byte nCent)
        {
            // For example, if slots 0..3 are in use and slot 4 has Event_start 255, the result is
            // 4.
            for (int i = 0; i < 500; i++)
            {
                // Only Event_start is tested, so a slot counts as free whatever its other fields
                // hold.
                if (_SP_RAMGlobale.Triggers[nCent].Trigger[i].Event_start == 255)
                    return i;
            }
            return 500;
        }

        /// <summary>
        /// Resets the edited slot to 255 markers. Event_start = 255 is what makes
        /// CalcolaTriggerFree see the slot as free again.
        /// </summary>
        private void LiberaTrigger()
        {
            // The indices are nCentSel and Trigger, the slot being edited, not the panel of the
            // selected output.
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Uscita.loop = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Uscita.address = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Event_start = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Panel = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.Start = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Zona.End = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Loop = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.Start = 255;
            _SP_RAMGlobale.Triggers[nCentSel].Trigger[Trigger].Punto.Address.End = 255;
        }

        private void btElimina_Click(object sender, EventArgs e)
        {
            // A new trigger has no slot, so the button does nothing.
            if (Trigger != 500)
            {
                LiberaTrigger();

                // Emptying the list before Close means FormTrigger_FormClosed finds no selected
                // row and does not write the slot back.
                listViewOutput.Items.Clear();
                Close();
            }
        }

        private void listViewOutput_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void cmbZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is wired to both SelectedIndexChanged and SelectedValueChanged, so it
            // must be safe to run twice for one change.
            ComboBox cmb = (ComboBox)sender;

            // A null value, or the DataRowView that shows up while binding, is treated like "all
            // zones" and resets the range.
            if (cmb.SelectedValue != null)
            {
                if (cmb.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // -2 is the "Dal .. Al .." entry from riempiComboZone.
                    if (cmb.SelectedValue.ToString() == "-2")
                    {
                        cmbZonaDa.Enabled = true;
                        cmbZonaA.Enabled = true;
                    }
                    else
                    {
                        cmbZonaDa.Enabled = false;
                        cmbZonaA.Enabled = false;
                        // Leaving range mode puts both range combos back on the -1 row.
                        // SaveTrigger then stores the zone as 255.
                        cmbZonaDa.SelectedIndex = 0;
                        cmbZonaA.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Both range combos go back to row 0, their -1 entry.
                    cmbZonaDa.Enabled = false;
                    cmbZonaA.Enabled = false;
                    cmbZonaDa.SelectedIndex = 0;
                    cmbZonaA.SelectedIndex = 0;
                }
            }
            else
            {
                cmbZonaDa.Enabled = false;
                cmbZonaA.Enabled = false;
                cmbZonaDa.SelectedIndex = 0;
                cmbZonaA.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes the triggers of panel nCentSel to that panel. The window is disabled while the
        /// write runs. A failure from either the write or finish_com_rw shows one message. On an
        /// exception the window is enabled again and the port closed.
        /// </summary>
        private void btScrivi_Click(object sender, EventArgs e)
        {
            // Comm is created outside the try block, so the catch can still close it.
            Comm myComm = new Comm(_SP_RAMGlobale);

            try
            {
                bool rit = false;
                // Uses CommSettings[1] and the panel's node address. A result of -1 skips the
                // whole write with no message.
                if (myComm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali,
                    _SP_RAMGlobale.LoggerFilters[nCentSel].nodeinfo_address, nCentSel, _Cliente) != -1)
                {
                    // The init result goes to general.err_manager together with the node address.
                    int ret = myComm.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCentSel].nodeinfo_address, nCentSel, 1, true);
                    // err_manager returning false ends the write before anything is sent, and the
                    // port is closed first.
                    if (!general.err_manager(ret, _SP_RAMGlobale.LoggerFilters[nCentSel].nodeinfo_address, ref _DatiGlobali, true))
                    {
                        myComm.close();
                        return;
                    }


                    // The window stays disabled from here until the write ends or fails.
                    this.Enabled = false;
                    //Scritture Memoria Non Volatile
                    byte evClear = 0;
                    byte progClear = 255;

                    // Only the triggers of panel nCentSel are written, the panel the form was
                    // opened with.
                    rit = myComm.ScriviTrigger(ref _SP_RAMGlobale, nCentSel, _SP_RAMGlobale.LoggerFilters[nCentSel].nodeinfo_address, evClear, progClear);
                    // The results are combined with &=, so one failing step is enough for the
                    // error message.
                    rit &= myComm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCentSel].nodeinfo_address, 1) == 0;
                    // The port is closed before the message, so the message box does not keep it
                    // open.
                    myComm.close();
                    if (!rit)
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                    this.Enabled = true;
                }
            }
            catch (Exception)
            {
                // Any exception re-enables the window and closes the port, with no message.
                this.Enabled = true;
                myComm.close();
            }
        }

        /// <summary>
        /// Keeps the end-event list from starting before the chosen start.
        /// </summary>
        private void cmbAzioneDa_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbAzioneDa.SelectedValue != null)
            {
                if (cmbAzioneDa.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // A value of "0" leaves cmbAzioneA as it is.
                    if (cmbAzioneDa.SelectedValue.ToString() != "0")
                    {
                        // The filter is start - 1, so the end list begins at the start itself. For
                        // example a start of 40 keeps 40 and up.
                        riempiEventiDaSel(ref cmbAzioneA, Convert.ToInt32(cmbAzioneDa.SelectedValue) - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Closing the window saves the same way as Ok, so an open trigger with an output selected
        /// is written to RAM on close as well.
        /// </summary>
        private void FormTrigger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses the same tests as btOk_Click, so closing with an output selected also saves.
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "-2" && listViewOutput.SelectedIndices.Count > 0)
                {
                    // Closing after Ok runs SaveTrigger a second time. Because Trigger is
                    // unchanged, the second pass writes the same values.
                    SaveTrigger();
                    this.Hide();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Raised only by user selection, so the output list changes only when the user picks a
        /// panel here.
        /// </summary>
        private void cmbCentraleSe_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte nCent = 0;

            // SelectedValue text is a panel index such as "3", or "-1" for all panels.
            if (byte.TryParse(cmbCentraleSe.SelectedValue.ToString(), out nCent))
            {
                // For a single panel the list covers all of its enrolled loops, and the loop combo
                // is refilled for that panel.
                elencoUscite(ref listViewOutput, nCent, nCent, 0, 0, Convert.ToByte(numLoop(nCent)));
                riempiComboLoop(ref cmbLoopSe, nCent);
                cmbLoopSe.SelectedIndex = 0;
            }
            else
            {
                if (cmbCentraleSe.SelectedValue.ToString() == "-1")
                {
                    // UltimaCentrale is inclusive, so one is added for the exclusive bound of
                    // elencoUscite.
                    elencoUscite(ref listViewOutput, PrimaCentrale, Convert.ToByte(UltimaCentrale + 1), 0, 0, maxNumLoop());
                    // The loop combo goes back to its -1 row, so loop-by-loop filtering restarts
                    // from "all".
                    cmbLoopSe.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Raised only by user selection. The steps are the same as cmbLoopSe_SelectedIndexChanged.
        /// </summary>
        private void cmbLoopSe_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte LoopNum = 0;
            byte nCent = 0;
            if (cmbCentraleSe.SelectedValue != null)
            {
                if (cmbCentraleSe.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbLoopSe.SelectedValue != null)
                    {
                        if (byte.TryParse(cmbCentraleSe.SelectedValue.ToString(), out nCent))
                        {
                            if (byte.TryParse(cmbLoopSe.SelectedValue.ToString(), out LoopNum))
                            {
                                // Equal bounds become one loop in elencoUscite. For example
                                // LoopNum 2 lists only loop 2's outputs.
                                elencoUscite(ref listViewOutput, nCent, nCent, 0, LoopNum, LoopNum);
                            }
                            else
                            {
                                // The loop's -1 row lists every loop of the panel, up to numLoop.
                                elencoUscite(ref listViewOutput, nCent, nCent, 0, 0, Convert.ToByte(numLoop(nCent)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised only by user selection, so code that sets cmbZonaDa does not refill cmbZonaA.
        /// </summary>
        private void cmbZonaDa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Refills the end zone list from the chosen start. When no single panel is selected,
            // the zone labels come from PrimaCentrale.
            byte Zonastart = 0;
            byte cntSe = 0;


            // cmbCentrale's -1 row fails the parse and takes the else branch.
            if (byte.TryParse(cmbCentrale.SelectedValue.ToString(), out cntSe))
            {
                if (byte.TryParse(cmbZonaDa.SelectedValue.ToString(), out Zonastart))
                    riempiComboZoneRangeDaA(ref cmbZonaA, cntSe, Zonastart);
            }
            else
            {
                // Choosing the -1 row of cmbZonaDa fails the parse, so cmbZonaA keeps its current
                // list.
                if (byte.TryParse(cmbZonaDa.SelectedValue.ToString(), out Zonastart))
                    riempiComboZoneRangeDaA(ref cmbZonaA, PrimaCentrale, Zonastart);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the image lists. The other controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The output-side combos use SelectionChangeCommitted,
        /// cmbZona is wired to both SelectedIndexChanged and SelectedValueChanged, and both address
        /// pickers start with Maximum 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTrigger));
            this.groupOutput = new System.Windows.Forms.GroupBox();
            this.btScrivi = new System.Windows.Forms.Button();
            this.rbActiveOut2 = new System.Windows.Forms.RadioButton();
            this.rbActiveOut1 = new System.Windows.Forms.RadioButton();
            this.btElimina = new System.Windows.Forms.Button();
            this.lblLoopSe = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.lblCentraleSe = new System.Windows.Forms.Label();
            this.cmbLoopSe = new System.Windows.Forms.ComboBox();
            this.cmbCentraleSe = new System.Windows.Forms.ComboBox();
            this.listViewOutput = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupAzione = new System.Windows.Forms.GroupBox();
            this.cmbAzioneA = new System.Windows.Forms.ComboBox();
            this.cmbAzioneDa = new System.Windows.Forms.ComboBox();
            this.rbActiveTrigger2 = new System.Windows.Forms.RadioButton();
            this.rbActiveTrigger1 = new System.Windows.Forms.RadioButton();
            this.cmbAzione = new System.Windows.Forms.ComboBox();
            this.groupLoop = new System.Windows.Forms.GroupBox();
            this.lblPuntoAl = new System.Windows.Forms.Label();
            this.lblPuntoDal = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.UpdDeviceAl = new System.Windows.Forms.NumericUpDown();
            this.UpdDeviceDal = new System.Windows.Forms.NumericUpDown();
            this.groupZona = new System.Windows.Forms.GroupBox();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.cmbZonaDa = new System.Windows.Forms.ComboBox();
            this.cmbZonaA = new System.Windows.Forms.ComboBox();
            this.groupCentrale = new System.Windows.Forms.GroupBox();
            this.cmbCentrale = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTriggerLabel = new System.Windows.Forms.TextBox();
            this.imgListApollo = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Apollo = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Talmenex = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Argus = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Wizmart = new System.Windows.Forms.ImageList(this.components);
            this.groupOutput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupAzione.SuspendLayout();
            this.groupLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdDeviceAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdDeviceDal)).BeginInit();
            this.groupZona.SuspendLayout();
            this.groupCentrale.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupOutput
            // 
            this.groupOutput.Controls.Add(this.btScrivi);
            this.groupOutput.Controls.Add(this.rbActiveOut2);
            this.groupOutput.Controls.Add(this.rbActiveOut1);
            this.groupOutput.Controls.Add(this.btElimina);
            this.groupOutput.Controls.Add(this.lblLoopSe);
            this.groupOutput.Controls.Add(this.btOk);
            this.groupOutput.Controls.Add(this.lblCentraleSe);
            this.groupOutput.Controls.Add(this.cmbLoopSe);
            this.groupOutput.Controls.Add(this.cmbCentraleSe);
            this.groupOutput.Controls.Add(this.listViewOutput);
            this.groupOutput.Location = new System.Drawing.Point(402, 50);
            this.groupOutput.Name = "groupOutput";
            this.groupOutput.Size = new System.Drawing.Size(349, 451);
            this.groupOutput.TabIndex = 0;
            this.groupOutput.TabStop = false;
            this.groupOutput.Text = "Uscita";
            // 
            // btScrivi
            // 
            this.btScrivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btScrivi.Image = global::Centrale2.Properties.Resources.NewWrite24;
            this.btScrivi.Location = new System.Drawing.Point(98, 412);
            this.btScrivi.Name = "btScrivi";
            this.btScrivi.Size = new System.Drawing.Size(75, 33);
            this.btScrivi.TabIndex = 20;
            this.btScrivi.Text = "Scrivi";
            this.btScrivi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btScrivi.UseVisualStyleBackColor = true;
            this.btScrivi.Visible = false;
            this.btScrivi.Click += new System.EventHandler(this.btScrivi_Click);
            // 
            // rbActiveOut2
            // 
            this.rbActiveOut2.AutoSize = true;
            this.rbActiveOut2.Location = new System.Drawing.Point(6, 386);
            this.rbActiveOut2.Name = "rbActiveOut2";
            this.rbActiveOut2.Size = new System.Drawing.Size(101, 17);
            this.rbActiveOut2.TabIndex = 8;
            this.rbActiveOut2.Text = "Ripristina Uscita";
            this.rbActiveOut2.UseVisualStyleBackColor = true;
            // 
            // rbActiveOut1
            // 
            this.rbActiveOut1.AutoSize = true;
            this.rbActiveOut1.Checked = true;
            this.rbActiveOut1.Location = new System.Drawing.Point(6, 363);
            this.rbActiveOut1.Name = "rbActiveOut1";
            this.rbActiveOut1.Size = new System.Drawing.Size(110, 17);
            this.rbActiveOut1.TabIndex = 7;
            this.rbActiveOut1.TabStop = true;
            this.rbActiveOut1.Text = "Attivazione Uscita";
            this.rbActiveOut1.UseVisualStyleBackColor = true;
            // 
            // btElimina
            // 
            this.btElimina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btElimina.Location = new System.Drawing.Point(177, 412);
            this.btElimina.Name = "btElimina";
            this.btElimina.Size = new System.Drawing.Size(75, 33);
            this.btElimina.TabIndex = 5;
            this.btElimina.Text = "Elimina";
            this.btElimina.UseVisualStyleBackColor = true;
            this.btElimina.Click += new System.EventHandler(this.btElimina_Click);
            // 
            // lblLoopSe
            // 
            this.lblLoopSe.AutoSize = true;
            this.lblLoopSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoopSe.Location = new System.Drawing.Point(3, 53);
            this.lblLoopSe.Name = "lblLoopSe";
            this.lblLoopSe.Size = new System.Drawing.Size(31, 13);
            this.lblLoopSe.TabIndex = 6;
            this.lblLoopSe.Text = "Loop";
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(256, 412);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 3;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // lblCentraleSe
            // 
            this.lblCentraleSe.AutoSize = true;
            this.lblCentraleSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentraleSe.Location = new System.Drawing.Point(3, 29);
            this.lblCentraleSe.Name = "lblCentraleSe";
            this.lblCentraleSe.Size = new System.Drawing.Size(46, 13);
            this.lblCentraleSe.TabIndex = 4;
            this.lblCentraleSe.Text = "Centrale";
            // 
            // cmbLoopSe
            // 
            this.cmbLoopSe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoopSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoopSe.FormattingEnabled = true;
            this.cmbLoopSe.Location = new System.Drawing.Point(122, 53);
            this.cmbLoopSe.Name = "cmbLoopSe";
            this.cmbLoopSe.Size = new System.Drawing.Size(205, 21);
            this.cmbLoopSe.TabIndex = 3;
            this.cmbLoopSe.SelectionChangeCommitted += new System.EventHandler(this.cmbLoopSe_SelectionChangeCommitted);
            // 
            // cmbCentraleSe
            // 
            this.cmbCentraleSe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentraleSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCentraleSe.FormattingEnabled = true;
            this.cmbCentraleSe.Location = new System.Drawing.Point(122, 26);
            this.cmbCentraleSe.Name = "cmbCentraleSe";
            this.cmbCentraleSe.Size = new System.Drawing.Size(205, 21);
            this.cmbCentraleSe.TabIndex = 1;
            this.cmbCentraleSe.SelectionChangeCommitted += new System.EventHandler(this.cmbCentraleSe_SelectionChangeCommitted);
            // 
            // listViewOutput
            // 
            this.listViewOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewOutput.LargeImageList = this.imageList2;
            this.listViewOutput.Location = new System.Drawing.Point(6, 85);
            this.listViewOutput.MultiSelect = false;
            this.listViewOutput.Name = "listViewOutput";
            this.listViewOutput.Size = new System.Drawing.Size(321, 272);
            this.listViewOutput.TabIndex = 0;
            this.listViewOutput.UseCompatibleStateImageBehavior = false;
            this.listViewOutput.SelectedIndexChanged += new System.EventHandler(this.listViewOutput_SelectedIndexChanged);
            this.listViewOutput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewOutput_MouseClick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SensoreArgus.png");
            this.imageList2.Images.SetKeyName(1, "ModuloArgus.png");
            this.imageList2.Images.SetKeyName(2, "RadioMasterArgus.png");
            this.imageList2.Images.SetKeyName(3, "SounderArgus.png");
            this.imageList2.Images.SetKeyName(4, "VCP100_Argus_fronte_LO.jpg");
            this.imageList2.Images.SetKeyName(5, "VLBE100.gif");
            this.imageList2.Images.SetKeyName(6, "VMCZ100.gif");
            this.imageList2.Images.SetKeyName(7, "FI100.gif");
            this.imageList2.Images.SetKeyName(8, "sens_ott_pic.png");
            this.imageList2.Images.SetKeyName(9, "sens_term.png");
            this.imageList2.Images.SetKeyName(10, "sens_ott_term.png");
            this.imageList2.Images.SetKeyName(11, "callpoint_stby.png");
            this.imageList2.Images.SetKeyName(12, "modulo_IN_stby.png");
            this.imageList2.Images.SetKeyName(13, "modulo_OUT_stby.png");
            this.imageList2.Images.SetKeyName(14, "sirena_incendio_stdby-01Pic.gif");
            this.imageList2.Images.SetKeyName(15, "modulo_INOUT_stby.png");
            this.imageList2.Images.SetKeyName(16, "micro_stby.png");
            this.imageList2.Images.SetKeyName(17, "modulo_IN_conv_stby.gif");
            this.imageList2.Images.SetKeyName(18, "SensoreGas.png");
            this.imageList2.Images.SetKeyName(19, "PSU_unit32.gif");
            this.imageList2.Images.SetKeyName(20, "lamp-em.gif");
            this.imageList2.Images.SetKeyName(21, "Multi_modulo32.png");
            this.imageList2.Images.SetKeyName(22, "DiscoveryOpticalSmokeDetector.png");
            this.imageList2.Images.SetKeyName(23, "DiscoveryHeatDetector.png");
            this.imageList2.Images.SetKeyName(24, "DiscoveryMultisensorDetector.png");
            this.imageList2.Images.SetKeyName(25, "DiscoveryCarbonMonoxideDetector.png");
            this.imageList2.Images.SetKeyName(26, "DiscoveryIonisationSmokeDetector.png");
            this.imageList2.Images.SetKeyName(27, "Xp95MultisensorDetector.png");
            this.imageList2.Images.SetKeyName(28, "Xp95OpticalSmokeDetector.png");
            this.imageList2.Images.SetKeyName(29, "Xp95IonisationSmokeDetector.png");
            this.imageList2.Images.SetKeyName(30, "Xp95HeatDetector.png");
            this.imageList2.Images.SetKeyName(31, "Xp95HeatDetectorHighTemp.png");
            this.imageList2.Images.SetKeyName(32, "XPanderOpticalSmokeDetectorandMountingBase.png");
            this.imageList2.Images.SetKeyName(33, "XPanderMultisensorDetectorandMountingBase.png");
            this.imageList2.Images.SetKeyName(34, "XPanderHeatDetectorandMountingBase.png");
            this.imageList2.Images.SetKeyName(35, "XPanderInterfaceUnit.png");
            this.imageList2.Images.SetKeyName(36, "XPanderSounderandSounderBase.png");
            this.imageList2.Images.SetKeyName(37, "XPanderSounderBeaconandSounderBase.png");
            this.imageList2.Images.SetKeyName(38, "XPanderManualCallPoint.png");
            this.imageList2.Images.SetKeyName(39, "BeamDetector.png");
            this.imageList2.Images.SetKeyName(40, "IntelligentReflectiveBeamDetector.png");
            this.imageList2.Images.SetKeyName(41, "Firebeam.png");
            this.imageList2.Images.SetKeyName(42, "Sounders.png");
            this.imageList2.Images.SetKeyName(43, "AlarmSenseSounderBase.png");
            this.imageList2.Images.SetKeyName(44, "Loop-PoweredBeacon.png");
            this.imageList2.Images.SetKeyName(45, "InputOutputUnit.png");
            this.imageList2.Images.SetKeyName(46, "MiniSwitchMonitor.png");
            this.imageList2.Images.SetKeyName(47, "MiniSwitchMonitor(Interrupt).png");
            this.imageList2.Images.SetKeyName(48, "DiscoveryMarineManualCallPoint .png");
            this.imageList2.Images.SetKeyName(49, "nac32.png");
            this.imageList2.Images.SetKeyName(50, "SmartLoop_INOUT_LO64.jpg");
            this.imageList2.Images.SetKeyName(51, "Sline_terminaliavista.png");
            this.imageList2.Images.SetKeyName(52, "SLevel_terminaliavista.png");
            this.imageList2.Images.SetKeyName(53, "DAOP-W.gif");
            this.imageList2.Images.SetKeyName(54, "DAOP-W.gif");
            this.imageList2.Images.SetKeyName(55, "DAT-W.gif");
            this.imageList2.Images.SetKeyName(56, "DAT-W.gif");
            this.imageList2.Images.SetKeyName(57, "DTOP-W.gif");
            this.imageList2.Images.SetKeyName(58, "DTOP-W.gif");
            this.imageList2.Images.SetKeyName(59, "NB761.gif");
            this.imageList2.Images.SetKeyName(60, "NB761.gif");
            this.imageList2.Images.SetKeyName(61, "NB763.gif");
            this.imageList2.Images.SetKeyName(62, "NB764.gif");
            this.imageList2.Images.SetKeyName(63, "NB765.gif");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SensoreArgus.png");
            this.imageList1.Images.SetKeyName(1, "ModuloArgus.png");
            this.imageList1.Images.SetKeyName(2, "32x32viaradio_argus.jpg");
            this.imageList1.Images.SetKeyName(3, "32x32sensore_apollo.JPG");
            this.imageList1.Images.SetKeyName(4, "32x32modulo_apollo.JPG");
            this.imageList1.Images.SetKeyName(5, "empty.ico");
            this.imageList1.Images.SetKeyName(6, "sens_ott_pic.png");
            this.imageList1.Images.SetKeyName(7, "sens_term.png");
            this.imageList1.Images.SetKeyName(8, "sens_ott_term.png");
            this.imageList1.Images.SetKeyName(9, "callpoint_stby.png");
            this.imageList1.Images.SetKeyName(10, "modulo_IN_stby.png");
            this.imageList1.Images.SetKeyName(11, "modulo_OUT_stby.png");
            this.imageList1.Images.SetKeyName(12, "sirena_stby.png");
            this.imageList1.Images.SetKeyName(13, "modulo_INOUT_stby.png");
            this.imageList1.Images.SetKeyName(14, "micro_stby.png");
            this.imageList1.Images.SetKeyName(15, "RadioMasterArgus.png");
            this.imageList1.Images.SetKeyName(16, "SounderArgus.png");
            this.imageList1.Images.SetKeyName(17, "VCP100_Argus_fronte_LO.jpg");
            this.imageList1.Images.SetKeyName(18, "DAOP-W.gif");
            this.imageList1.Images.SetKeyName(19, "DAOP-W.gif");
            this.imageList1.Images.SetKeyName(20, "DAT-W.gif");
            this.imageList1.Images.SetKeyName(21, "DAT-W.gif");
            this.imageList1.Images.SetKeyName(22, "DTOP-W.gif");
            this.imageList1.Images.SetKeyName(23, "DTOP-W.gif");
            this.imageList1.Images.SetKeyName(24, "NB761.gif");
            this.imageList1.Images.SetKeyName(25, "NB761.gif");
            this.imageList1.Images.SetKeyName(26, "NB763.gif");
            this.imageList1.Images.SetKeyName(27, "NB764.gif");
            this.imageList1.Images.SetKeyName(28, "NB765.gif");
            this.imageList1.Images.SetKeyName(29, "NoImage.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupAzione);
            this.groupBox1.Controls.Add(this.groupLoop);
            this.groupBox1.Controls.Add(this.groupZona);
            this.groupBox1.Controls.Add(this.groupCentrale);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 451);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // groupAzione
            // 
            this.groupAzione.Controls.Add(this.cmbAzioneA);
            this.groupAzione.Controls.Add(this.cmbAzioneDa);
            this.groupAzione.Controls.Add(this.rbActiveTrigger2);
            this.groupAzione.Controls.Add(this.rbActiveTrigger1);
            this.groupAzione.Controls.Add(this.cmbAzione);
            this.groupAzione.Location = new System.Drawing.Point(6, 10);
            this.groupAzione.Name = "groupAzione";
            this.groupAzione.Size = new System.Drawing.Size(370, 105);
            this.groupAzione.TabIndex = 3;
            this.groupAzione.TabStop = false;
            this.groupAzione.Text = "Eventi";
            // 
            // cmbAzioneA
            // 
            this.cmbAzioneA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzioneA.Enabled = false;
            this.cmbAzioneA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzioneA.FormattingEnabled = true;
            this.cmbAzioneA.Location = new System.Drawing.Point(6, 75);
            this.cmbAzioneA.Name = "cmbAzioneA";
            this.cmbAzioneA.Size = new System.Drawing.Size(205, 21);
            this.cmbAzioneA.TabIndex = 5;
            // 
            // cmbAzioneDa
            // 
            this.cmbAzioneDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzioneDa.Enabled = false;
            this.cmbAzioneDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzioneDa.FormattingEnabled = true;
            this.cmbAzioneDa.Location = new System.Drawing.Point(6, 48);
            this.cmbAzioneDa.Name = "cmbAzioneDa";
            this.cmbAzioneDa.Size = new System.Drawing.Size(205, 21);
            this.cmbAzioneDa.TabIndex = 4;
            this.cmbAzioneDa.SelectedValueChanged += new System.EventHandler(this.cmbAzioneDa_SelectedValueChanged);
            // 
            // rbActiveTrigger2
            // 
            this.rbActiveTrigger2.AutoSize = true;
            this.rbActiveTrigger2.Location = new System.Drawing.Point(244, 44);
            this.rbActiveTrigger2.Name = "rbActiveTrigger2";
            this.rbActiveTrigger2.Size = new System.Drawing.Size(105, 17);
            this.rbActiveTrigger2.TabIndex = 3;
            this.rbActiveTrigger2.Text = "Ripristino Evento";
            this.rbActiveTrigger2.UseVisualStyleBackColor = true;
            // 
            // rbActiveTrigger1
            // 
            this.rbActiveTrigger1.AutoSize = true;
            this.rbActiveTrigger1.Checked = true;
            this.rbActiveTrigger1.Location = new System.Drawing.Point(244, 21);
            this.rbActiveTrigger1.Name = "rbActiveTrigger1";
            this.rbActiveTrigger1.Size = new System.Drawing.Size(114, 17);
            this.rbActiveTrigger1.TabIndex = 2;
            this.rbActiveTrigger1.TabStop = true;
            this.rbActiveTrigger1.Text = "Attivazione Evento";
            this.rbActiveTrigger1.UseVisualStyleBackColor = true;
            // 
            // cmbAzione
            // 
            this.cmbAzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzione.FormattingEnabled = true;
            this.cmbAzione.Location = new System.Drawing.Point(6, 19);
            this.cmbAzione.Name = "cmbAzione";
            this.cmbAzione.Size = new System.Drawing.Size(205, 21);
            this.cmbAzione.TabIndex = 1;
            this.cmbAzione.SelectedIndexChanged += new System.EventHandler(this.cmbAzione_SelectedIndexChanged);
            // 
            // groupLoop
            // 
            this.groupLoop.Controls.Add(this.lblPuntoAl);
            this.groupLoop.Controls.Add(this.lblPuntoDal);
            this.groupLoop.Controls.Add(this.cmbLoop);
            this.groupLoop.Controls.Add(this.UpdDeviceAl);
            this.groupLoop.Controls.Add(this.UpdDeviceDal);
            this.groupLoop.Location = new System.Drawing.Point(6, 285);
            this.groupLoop.Name = "groupLoop";
            this.groupLoop.Size = new System.Drawing.Size(370, 108);
            this.groupLoop.TabIndex = 2;
            this.groupLoop.TabStop = false;
            this.groupLoop.Text = "Loop";
            // 
            // lblPuntoAl
            // 
            this.lblPuntoAl.AutoSize = true;
            this.lblPuntoAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPuntoAl.Location = new System.Drawing.Point(8, 76);
            this.lblPuntoAl.Name = "lblPuntoAl";
            this.lblPuntoAl.Size = new System.Drawing.Size(45, 13);
            this.lblPuntoAl.TabIndex = 29;
            this.lblPuntoAl.Text = "A Punto";
            // 
            // lblPuntoDal
            // 
            this.lblPuntoDal.AutoSize = true;
            this.lblPuntoDal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPuntoDal.Location = new System.Drawing.Point(8, 50);
            this.lblPuntoDal.Name = "lblPuntoDal";
            this.lblPuntoDal.Size = new System.Drawing.Size(52, 13);
            this.lblPuntoDal.TabIndex = 28;
            this.lblPuntoDal.Text = "Da Punto";
            // 
            // cmbLoop
            // 
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(6, 18);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(205, 21);
            this.cmbLoop.TabIndex = 26;
            this.cmbLoop.SelectedIndexChanged += new System.EventHandler(this.cmbLoop_SelectedIndexChanged);
            // 
            // UpdDeviceAl
            // 
            this.UpdDeviceAl.Enabled = false;
            this.UpdDeviceAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdDeviceAl.Location = new System.Drawing.Point(157, 74);
            this.UpdDeviceAl.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpdDeviceAl.Name = "UpdDeviceAl";
            this.UpdDeviceAl.Size = new System.Drawing.Size(54, 20);
            this.UpdDeviceAl.TabIndex = 25;
            this.UpdDeviceAl.ValueChanged += new System.EventHandler(this.UpdDeviceAl_ValueChanged);
            // 
            // UpdDeviceDal
            // 
            this.UpdDeviceDal.Enabled = false;
            this.UpdDeviceDal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdDeviceDal.Location = new System.Drawing.Point(157, 48);
            this.UpdDeviceDal.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpdDeviceDal.Name = "UpdDeviceDal";
            this.UpdDeviceDal.Size = new System.Drawing.Size(54, 20);
            this.UpdDeviceDal.TabIndex = 24;
            // 
            // groupZona
            // 
            this.groupZona.Controls.Add(this.cmbZona);
            this.groupZona.Controls.Add(this.cmbZonaDa);
            this.groupZona.Controls.Add(this.cmbZonaA);
            this.groupZona.Location = new System.Drawing.Point(6, 179);
            this.groupZona.Name = "groupZona";
            this.groupZona.Size = new System.Drawing.Size(370, 100);
            this.groupZona.TabIndex = 1;
            this.groupZona.TabStop = false;
            this.groupZona.Text = "Zona";
            // 
            // cmbZona
            // 
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(6, 19);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(205, 21);
            this.cmbZona.TabIndex = 4;
            this.cmbZona.SelectedIndexChanged += new System.EventHandler(this.cmbZona_SelectedIndexChanged);
            this.cmbZona.SelectedValueChanged += new System.EventHandler(this.cmbZona_SelectedIndexChanged);
            // 
            // cmbZonaDa
            // 
            this.cmbZonaDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaDa.Enabled = false;
            this.cmbZonaDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaDa.FormattingEnabled = true;
            this.cmbZonaDa.Location = new System.Drawing.Point(6, 46);
            this.cmbZonaDa.Name = "cmbZonaDa";
            this.cmbZonaDa.Size = new System.Drawing.Size(205, 21);
            this.cmbZonaDa.TabIndex = 3;
            this.cmbZonaDa.SelectionChangeCommitted += new System.EventHandler(this.cmbZonaDa_SelectionChangeCommitted);
            // 
            // cmbZonaA
            // 
            this.cmbZonaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaA.Enabled = false;
            this.cmbZonaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaA.FormattingEnabled = true;
            this.cmbZonaA.Location = new System.Drawing.Point(6, 73);
            this.cmbZonaA.Name = "cmbZonaA";
            this.cmbZonaA.Size = new System.Drawing.Size(205, 21);
            this.cmbZonaA.TabIndex = 2;
            // 
            // groupCentrale
            // 
            this.groupCentrale.Controls.Add(this.cmbCentrale);
            this.groupCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCentrale.Location = new System.Drawing.Point(6, 121);
            this.groupCentrale.Name = "groupCentrale";
            this.groupCentrale.Size = new System.Drawing.Size(370, 52);
            this.groupCentrale.TabIndex = 0;
            this.groupCentrale.TabStop = false;
            this.groupCentrale.Text = "Centrale";
            // 
            // cmbCentrale
            // 
            this.cmbCentrale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCentrale.FormattingEnabled = true;
            this.cmbCentrale.Location = new System.Drawing.Point(6, 19);
            this.cmbCentrale.Name = "cmbCentrale";
            this.cmbCentrale.Size = new System.Drawing.Size(205, 21);
            this.cmbCentrale.TabIndex = 0;
            this.cmbCentrale.SelectedIndexChanged += new System.EventHandler(this.cmbCentrale_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtTriggerLabel);
            this.groupBox2.Location = new System.Drawing.Point(2, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(748, 48);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Descrizione";
            // 
            // txtTriggerLabel
            // 
            this.txtTriggerLabel.Location = new System.Drawing.Point(12, 19);
            this.txtTriggerLabel.MaxLength = 20;
            this.txtTriggerLabel.Name = "txtTriggerLabel";
            this.txtTriggerLabel.Size = new System.Drawing.Size(205, 20);
            this.txtTriggerLabel.TabIndex = 1;
            // 
            // imgListApollo
            // 
            this.imgListApollo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListApollo.ImageStream")));
            this.imgListApollo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListApollo.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector.png");
            this.imgListApollo.Images.SetKeyName(1, "DiscoveryHeatDetector.png");
            this.imgListApollo.Images.SetKeyName(2, "DiscoveryMultisensorDetector.png");
            this.imgListApollo.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector.png");
            this.imgListApollo.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector.png");
            this.imgListApollo.Images.SetKeyName(5, "Xp95MultisensorDetector.png");
            this.imgListApollo.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.png");
            this.imgListApollo.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.png");
            this.imgListApollo.Images.SetKeyName(8, "Xp95HeatDetector.png");
            this.imgListApollo.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.png");
            this.imgListApollo.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.png");
            this.imgListApollo.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.png");
            this.imgListApollo.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.png");
            this.imgListApollo.Images.SetKeyName(13, "XPanderInterfaceUnit.png");
            this.imgListApollo.Images.SetKeyName(14, "XPanderSounderandSounderBase.png");
            this.imgListApollo.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.png");
            this.imgListApollo.Images.SetKeyName(16, "XPanderManualCallPoint.png");
            this.imgListApollo.Images.SetKeyName(17, "BeamDetector.png");
            this.imgListApollo.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.png");
            this.imgListApollo.Images.SetKeyName(19, "Firebeam.png");
            this.imgListApollo.Images.SetKeyName(20, "Sounders.png");
            this.imgListApollo.Images.SetKeyName(21, "AlarmSenseSounderBase.png");
            this.imgListApollo.Images.SetKeyName(22, "Loop-PoweredBeacon.png");
            this.imgListApollo.Images.SetKeyName(23, "InputOutputUnit.png");
            this.imgListApollo.Images.SetKeyName(24, "MiniSwitchMonitor.png");
            this.imgListApollo.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).png");
            this.imgListApollo.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .png");
            this.imgListApollo.Images.SetKeyName(27, "NoImage.png");
            // 
            // imgLST_Apollo
            // 
            this.imgLST_Apollo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Apollo.ImageStream")));
            this.imgLST_Apollo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Apollo.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector 32.gif");
            this.imgLST_Apollo.Images.SetKeyName(1, "DiscoveryHeatDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(2, "DiscoveryMultisensorDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(5, "Xp95MultisensorDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(8, "Xp95HeatDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.gif");
            this.imgLST_Apollo.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(13, "XPanderInterfaceUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(14, "XPanderSounderandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(16, "XPanderManualCallPoint.gif");
            this.imgLST_Apollo.Images.SetKeyName(17, "BeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(19, "Firebeam.gif");
            this.imgLST_Apollo.Images.SetKeyName(20, "Sounders.gif");
            this.imgLST_Apollo.Images.SetKeyName(21, "AlarmSenseSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(22, "Loop-PoweredBeacon.gif");
            this.imgLST_Apollo.Images.SetKeyName(23, "InputOutputUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(24, "MiniSwitchMonitor.gif");
            this.imgLST_Apollo.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).gif");
            this.imgLST_Apollo.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .gif");
            this.imgLST_Apollo.Images.SetKeyName(27, "MiniSwitchMonitor22.gif");
            this.imgLST_Apollo.Images.SetKeyName(28, "NoImage.gif");
            this.imgLST_Apollo.Images.SetKeyName(29, "NoImage.gif");
            // 
            // imgLST_Talmenex
            // 
            this.imgLST_Talmenex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Talmenex.ImageStream")));
            this.imgLST_Talmenex.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Talmenex.Images.SetKeyName(0, "sens_ott.gif");
            this.imgLST_Talmenex.Images.SetKeyName(1, "sens_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(2, "sens_ott_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(3, "callpoint_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.imgLST_Talmenex.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(8, "micro_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(10, "PSU_unit32.gif");
            this.imgLST_Talmenex.Images.SetKeyName(11, "SensoreGas.png");
            this.imgLST_Talmenex.Images.SetKeyName(12, "lamp-em.gif");
            this.imgLST_Talmenex.Images.SetKeyName(13, "");
            // 
            // imgLST_Argus
            // 
            this.imgLST_Argus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Argus.ImageStream")));
            this.imgLST_Argus.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Argus.Images.SetKeyName(0, "SensoreArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(1, "ModuloArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(2, "RadioMasterArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(3, "SounderArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(4, "VCP100_Argus_fronte_LO.gif");
            this.imgLST_Argus.Images.SetKeyName(5, "VLBE100.gif");
            this.imgLST_Argus.Images.SetKeyName(6, "VMCZ100.gif");
            this.imgLST_Argus.Images.SetKeyName(7, "FI100.gif");
            this.imgLST_Argus.Images.SetKeyName(8, "");
            // 
            // imgLST_Wizmart
            // 
            this.imgLST_Wizmart.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Wizmart.ImageStream")));
            this.imgLST_Wizmart.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Wizmart.Images.SetKeyName(0, "DAOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(1, "DAOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(2, "DTOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(3, "DTOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(4, "DAT-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(5, "DAT-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(6, "NB761.gif");
            this.imgLST_Wizmart.Images.SetKeyName(7, "NB761.gif");
            this.imgLST_Wizmart.Images.SetKeyName(8, "NB763.gif");
            this.imgLST_Wizmart.Images.SetKeyName(9, "NB764.gif");
            this.imgLST_Wizmart.Images.SetKeyName(10, "NB765.gif");
            this.imgLST_Wizmart.Images.SetKeyName(11, "");
            // 
            // FormTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(756, 503);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupOutput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTrigger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trigger";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTrigger_FormClosed);
            this.Load += new System.EventHandler(this.FormTrigger_Load);
            this.groupOutput.ResumeLayout(false);
            this.groupOutput.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupAzione.ResumeLayout(false);
            this.groupAzione.PerformLayout();
            this.groupLoop.ResumeLayout(false);
            this.groupLoop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdDeviceAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdDeviceDal)).EndInit();
            this.groupZona.ResumeLayout(false);
            this.groupCentrale.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
