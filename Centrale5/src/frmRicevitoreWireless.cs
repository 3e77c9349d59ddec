/*
 * Shows the wireless receivers known to the control panel on one tab each, and drives reading and
 * writing their configuration over the panel link. The constructor stores the shared RAM image and
 * client record, localises the UI, fills the three option combos and builds the receiver tabs from
 * the `Radiointerfaces` bitmask. Reading runs from toolbar button 1 through
 * `LeggiRicevitoriWireless`: it checks the firmware, locates the radio interface, runs the radio
 * dialog, loads terminal data into `_ram` and rebuilds the tabs. Writing runs from toolbar button
 * 2: it copies form values into the structures with `FormToStruct`, then calls
 * `ScriviRicevitoriWireless`. While a transfer runs, the toolbar and the main form's tree and tabs
 * are disabled. The `Draw*` helpers paint device pictures and terminal-description labels on each
 * receiver's panel.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbManager;
using System.Drawing;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.Misc;
namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        /// <summary>
        /// Global settings, including the localised string table that every `CercaStringa` lookup
        /// in this form reads.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// RAM image of the panel: the receiver bitmask, per-receiver terminal associations and
        /// terminal descriptions that the read path fills and the tabs and drawing helpers display.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Client record; its `Firmware` string picks which features and transfer paths apply, and
        /// its `Modello` picks the index layout in `TrovaIndiceCorrispondente`.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose tree and tab control are locked during transfers by
        /// `AbilitaDisabilitaOperazioni`.
        /// </summary>
        private formMain _myForm;
        UltraProgressBar _pb;
        /// <summary>
        /// Small font for the labels the drawing helpers place on receiver panels; it is created in
        /// the constructor before the tabs are built.
        /// </summary>
        Font myfont = null;
        /// <summary>
        /// Held true only while `StructToForm` clears the receiver tabs.
        /// </summary>
        bool isDeleteTab = false;
        Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Device type codes. They are not contiguous: after 14 the values jump to 19, and then to
        /// 25–29.
        /// </summary>
        const byte TYPE_RECEIVER = 0;
        const byte TYPE_REPEATER = 1;
        const byte TYPE_PIR = 2;
        const byte TYPE_INPUT_MODULE = 3;
        const byte TYPE_KEYFOB = 4;
        const byte TYPE_OUTPUT_MODULE = 5;
        const byte TYPE_KEYPAD = 6;
        const byte TYPE_SOUNDER = 7;
        const byte TYPE_SMOKE_DETECTOR = 8;
        const byte TYPE_PIR_CURTAIN = 9;
        const byte TYPE_SMALL_REED = 10;
        const byte TYPE_PIR_XDT200 = 11;
        const byte TYPE_PIR_OTT100 = 12;
        const byte TYPE_PIR_XIR200 = 13;
        const byte TYPE_TEMP_PROBE = 14;
        const byte TYPE_INPUT_MODULE_MC300 = 19;
        const byte TYPE_PIR_CURTAIN_500 = 25;
        const byte TYPE_SMALL_REED_S = 26;
        const byte TYPE_PIR_QDT200W = 27;
        const byte TYPE_UT100S = 28;
        const byte TYPE_PIR_QIR200W = 29;

        general.Tag_RAM_Globale _RamApp;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDListaOggetti;
        private TabControl tabControl2;
        private TabPage tpRicevitori;
        private TabPage tpVerificaDati;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripProgressBar toolStripProgressBar1;
        private PictureBox pbterminale;
        private TabControl tabRicevitori;
        private PictureBox pbPir;
        private PictureBox pbSensfumo;
        private PictureBox pbContattomagnetico;
        private PictureBox pbRicevitore;
        private PictureBox pbMC200;
        private PictureBox pbDT200;
        private PictureBox pbXDT200;
        private PictureBox pbXIR200W;
        private PictureBox pbOTT100W;
        private PictureBox pbSounder;
        private GroupBox GrpRicevitore;
        private Label lblTIPO;
        private Label lblReleaseFW;
        private TextBox txtIDRicevitore;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRollingCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTamper;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRadioChannel;
        private Label lblRollingCode;
        private Label lblTamper;
        private Label lblRadioChannel;
        private PictureBox pbTastiera;
        private Label lblInfoVerifica;
        private ToolStrip toolStrip2;
        private ToolStripLabel lblOperazione;
        private ToolStripProgressBar toolStripProgressBar2;
        private Button btnLetturaDati;
        private UltraGrid GridListaOggetti;
        private ToolStripButton toolStripButton5;
        private TabPage tpVerificaSensori;
        private Label lblInfoVerifica_Sensori;
        private ToolStrip toolStrip3;
        private ToolStripLabel lblOperazioneSensori;
        private ToolStripProgressBar toolStripProgressBar3;
        private Button btnLetturaDati_Sensori;
        private UltraGrid GridListaOggetti_Sensori;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDListaOggetti_Sensori;
        private Label lblInfoVerifica1;
        private Label lblInfoVerifica_Sensori1;
        private PictureBox pbContattomagnetico300;
        private PictureBox pbSounder_LORVIVO;
        private PictureBox pbQDT600;
        private PictureBox pbQIR200;
        private PictureBox pbUT100S;
        private PictureBox pbQDT200;
        private PictureBox pbMC200_S;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each `ref` argument is stored in a field. `InitializeComponent` must run first so that
        /// `ImpostaLingua` and `CaricaCombo` find the controls. Every combo starts on its first
        /// entry.
        /// </summary>
        public frmRicevitoreWireless(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, ref UltraProgressBar pb,
            formMain myForm)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _pb = pb;
            _myForm = myForm;

            InitializeComponent();
            ImpostaLingua();
            
            myfont = new Font("Microsoft Sans Serif", 7);
            CaricaCombo("CHA", ref cmbRadioChannel, 0);
            CaricaCombo("TAM", ref cmbTamper, 0);
            CaricaCombo("ROC", ref cmbRollingCode, 0);

            StructToForm();
        }

        /// <summary>
        /// Sets tooltips, captions and labels from the string table; `CercaStringa` takes a message
        /// id and a sub-index. It then decides, from the firmware prefix, whether the data-check
        /// page is kept.
        /// </summary>
        private void ImpostaLingua()
        {
            globaldef.globaldatatype.StringheGlobaliType strings = _DatiGlobali.StringheGlobali;
            // Tool Tips
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, strings, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, strings, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, strings, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(9848, strings, 132);            
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(9900, strings, 100);            
                        
            // testi interfaccia

            this.Text = myLib.StringheFunct.CercaStringa(9438, strings, 0);


            lblRadioChannel.Text = myLib.StringheFunct.CercaStringa(9848, strings, 122);
            lblTamper.Text = myLib.StringheFunct.CercaStringa(9848, strings, 123);
            lblRollingCode.Text = myLib.StringheFunct.CercaStringa(9848, strings, 124);
            // Stays disabled until `StructToForm` finds a selected receiver tab that has a panel.
            toolStripButton4.Enabled = false;

            tpRicevitori.Text = myLib.StringheFunct.CercaStringa(9560, strings, 0);
            tpVerificaDati.Text = myLib.StringheFunct.CercaStringa(9848, strings, 141);
            tpVerificaSensori.Text = myLib.StringheFunct.CercaStringa(9902, strings, 100);


            lblInfoVerifica.Text = myLib.StringheFunct.CercaStringa(9848, strings, 142);
            lblInfoVerifica1.Text = myLib.StringheFunct.CercaStringa(9902, strings, 101);
            btnLetturaDati.Text = myLib.StringheFunct.CercaStringa(9848, strings, 143);

            lblInfoVerifica_Sensori.Text = myLib.StringheFunct.CercaStringa(9902, strings, 102);            
            lblInfoVerifica_Sensori1.Text = myLib.StringheFunct.CercaStringa(9902, strings, 101);
            btnLetturaDati_Sensori.Text = myLib.StringheFunct.CercaStringa(9848, strings, 143);


            // Needs `Firmware` to be at least three characters long, otherwise `Substring` throws.
            string FirmRel = _Cliente.Firmware.Substring(0, 3);

            // Each listed prefix removes the data-check page, so "5.1x" removes it, while "6.0x"
            // or any other prefix initialises its grid instead. The sensor-check page is not
            // touched here.
            if (FirmRel == "1.0" || FirmRel == "2.0" || FirmRel == "2.1" || FirmRel == "3.0" 
                || FirmRel == "4.0" || FirmRel == "5.0" || FirmRel == "5.1")
               tabRicevitori.TabPages.Remove(tpVerificaDati);
            else
               InizializzaGrigliaDati();

        }

        /// <summary>
        /// Refills a combo according to `mode`. Items are added as (data value, text). Any mode
        /// other than the three handled leaves the combo unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel )
        {
            switch (mode)
            {
                // Radio channel has three entries and is selected by position with
                // `SelectedIndex`.
                case "CHA":

                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 125));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 126));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 127));

                    cmb.SelectedIndex = sel;

                    break;

                // Tamper and rolling code each have two entries, selected by data value through
                // `Value`. With `sel` 0, both ways pick the first item, because value 0 is at
                // index 0.
                case "TAM":

                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 128));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 129));
                    cmb.Value = sel;

                    break;

                case "ROC":

                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 128));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 129));
                    cmb.Value = sel;

                    break;
            }
        }

        /// <summary>
        /// Rebuilds one tab per receiver from the `Radiointerfaces` bitmask, then loads the details
        /// of whichever tab ends up selected.
        /// </summary>
        private void StructToForm()
        {
            int i;

            isDeleteTab = true;

            // Clearing first means a second call, such as after a read, does not leave duplicate
            // tabs.
            tabRicevitori.TabPages.Clear();

            isDeleteTab = false;

            // Byte j, bit i stands for receiver number i + 8*j. For example, `Radiointerfaces[1]`
            // = 0x05 sets bits 0 and 2, which gives receivers 8 and 10, tab keys "8" and "10" and
            // captions ending 9 and 11.
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                for (i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], (byte)i))
                    {
                        // Bits at or above `MAX_NUM_PROXI` are ignored even when set.
                        if ((i + (8 * j)) < general.MAX_NUM_PROXI)
                        {
                            // The tab key is the zero-based receiver index as a string, and the
                            // caption shows that index plus one.
                            tabRicevitori.TabPages.Add((i + (8 * j)).ToString(), myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100) + " " + ((i + (8 * j)) + 1).ToString());
                            tabRicevitori.TabPages[(i + (8 * j)).ToString()].AutoScroll = true;
                            tabRicevitori.TabPages[(i + (8 * j)).ToString()].BackColor = Color.White;
                            // Each tab holds one white panel, 500 wide, painted by `disegnatab`.
                            // Its `Tag` keeps the receiver index string so that later code can
                            // recover which receiver the panel belongs to.
                            Panel p = new Panel();

                            p.Paint += new PaintEventHandler(disegnatab);


                            p.BackColor = Color.White;
                            p.Tag = (i + (8 * j)).ToString();
                            tabRicevitori.TabPages[(i + (8 * j)).ToString()].Controls.Add(p);
                            p.Width = 500;
                            p.Refresh();
                        }
                    }
                }
            }

            // If no receiver bit is set, no tab exists, and the details load and button 4 stay
            // skipped.
            if (tabRicevitori.SelectedTab != null)
                    if (tabRicevitori.SelectedTab.Controls.Count > 0)
                    {
                        // Reads the receiver index back from the first control's `Tag`, which is
                        // the panel added above.
                        CaricaInfoRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                        toolStripButton4.Enabled = true;
                    }
            
        }

        /// <summary>
        /// Op 1 locks the local toolbar and the main form's tree and tab control for the duration
        /// of a transfer; Op 0 unlocks them. Any other value changes nothing. Each exit of the read
        /// and write paths calls it with 0.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads receiver data from the panel. `Err` starts at 255 and is set to 0 by each
        /// successful terminal read.
        /// </summary>
        private void LeggiRicevitoriWireless()
        {
            byte Err = 255;

            Comm c = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            AbilitaDisabilitaOperazioni(1);

            // Area-armed checking is switched off only around the firmware read and restored on
            // both outcomes, so the rest of the read runs with the caller's setting.
            bool bOld;
            bOld = c.bVerificaAreeInserite;
            c.bVerificaAreeInserite = false;

            // On failure the method unlocks the UI, closes the connection and returns without
            // touching `_ram`.
            if (!c.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                c.bVerificaAreeInserite = bOld;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                c.ChiudiConnessione();
                return;
            }
            else
            {
                c.bVerificaAreeInserite = bOld;
            }
                        

            // Only these firmware prefixes run the radio read. This list includes "6.0", which the
            // prefix list in `ImpostaLingua` does not. Any other prefix just reaches the final
            // unlock.
            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // When the radio interface is not found, every byte of the receiver bitmask is
                // zeroed, so a later `StructToForm` would build no receiver tabs.
                if (!c.FindRadioInterface30(ref _ram))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0), "{0x0573}");

                    for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                        _ram.Radiointerfaces[i] = 0;
                         
                    c.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }

                // A one-second pause comes before the radio dialog opens.
                System.Threading.Thread.Sleep(1000);

                frmScriviLeggiViaradio frm;

                // The same dialog serves reads and writes: the flag is true here and false in
                // `ScriviRicevitoriWireless`. It shares the bitmask, the RAM image and this form's
                // progress bar, and `ShowDialog` blocks until it closes.
                frm = new frmScriviLeggiViaradio(_ram.Radiointerfaces, ref _ram, ref _DatiGlobali, ref _Cliente, true, ref toolStripProgressBar1);

                frm.ShowDialog();

                // Physical terminals are read first and descriptions second; a nonzero code from
                // either stops the sequence and is reported after the connection closes.
                Err = c.LeggiTerminaliFisici(ref _ram.vettfisici_par);

                if (Err == 0)
                {
                    Err = c.LeggiTerminaliDescr(ref _ram.vettdescrizioni_par);

                    if (Err == 0)
                    {
                        // Each description is a 16-byte slice of the raw buffer, so entry 3 comes
                        // from bytes 48–63. There are twice `MAX_NUM_TERMINALI_LOGICI` entries.
                        for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                            _ram.descrizioni_par[i] = c.MyGetString(_ram.vettdescrizioni_par, i * 16, 16);

                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        c.ChiudiConnessione();
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        c.ChiudiConnessione();
                        c.MessaggioErrore("", Err, 0);
                        return;
                    }
                }
                else
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    c.ChiudiConnessione();
                    c.MessaggioErrore("", Err, 0);
                    return;
                }

                // The tabs are rebuilt only after both terminal reads have succeeded.
                StructToForm();
            }

            AbilitaDisabilitaOperazioni(0);
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // With communication type 4 the user must confirm with OK first. Cancel does nothing,
            // and every other type reads at once.
            if (_DatiGlobali.CommSettings[4].TipoComm == 4) ///card
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    LeggiRicevitoriWireless();
                }
            }
            else
                LeggiRicevitoriWireless();


           
        }



        /// <summary>
        /// Checks one receiver: any sensor slot with at least one of its three terminals assigned
        /// (not 255) must have `data4` different from 255. Slots with all three terminals at 255
        /// are skipped, so a receiver with no assignments passes.
        /// </summary>
        private bool VerificaSoloRicevitore(byte quale)
        {
            
            for (byte j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j++)
            {
                
                if (!(_ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale1 == 255 &&
                    _ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale2 == 255 &&
                    _ram.Ricevitore_viaradio[quale].associazioni_terminali[j].Terminale3 == 255))
                    if (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[j].data4 == 255)
                        return false;

            }

            return true;
        }

        /// <summary>
        /// Maps a device kind, the device's ordinal and a terminal number to a flat index whose
        /// layout depends on `_Cliente.Modello`; it returns -1 for an unhandled model or when `i`
        /// falls outside every range.
        /// </summary>
        private short TrovaIndiceCorrispondente(short Device, short OrdDevice, short Terminale)
        {
            short j = -1;
            int i = 0;

            switch (_Cliente.Modello)
            {
                   

                // Device 0 uses `Terminale` directly. Device 2 uses blocks of five starting at 10.
                // Device 1 uses blocks of two starting at 30. Any other `Device` value leaves `i`
                // at 0 and acts like device 0.
                case 3:

                    
                    if (Device == 0) i = 0;
                    if (Device == 1) i = OrdDevice + 11;
                    if (Device == 2) i = OrdDevice + 1;
                    if (i == 0) j = Terminale;
                    if (i >= 1 & i < 11) j = (short)(10 + (i - 1) * 5 + Terminale);
                    if (i >= 11 & i < 16) j = (short)(30 + (i - 11) * 2 + Terminale);

                    break;

                // Same as model 3 except that device-1 blocks start at 60. For example, Device 2,
                // OrdDevice 3, Terminale 2 gives i = 4 and j = 10 + 15 + 2 = 27, and Device 1,
                // OrdDevice 1, Terminale 1 gives i = 12 and j = 60 + 2 + 1 = 63.
                case 0:

                    if (Device == 0) i = 0;
                    if (Device == 1) i = OrdDevice + 11;
                    if (Device == 2) i = OrdDevice + 1;
                    if (i == 0) j = Terminale;
                    if (i >= 1 & i < 11) j = (short)(10 + (i - 1) * 5 + Terminale);
                    if (i >= 11 & i < 16) j = (short)(60 + (i - 11) * 2 + Terminale);

                    break;

                // Allows up to 20 device-2 blocks of five; device-1 ordinals are offset by 21 and
                // map from 110 in pairs.
                case 1:

                    if (Device == 0) i = 0;
                        if (Device == 1) i = OrdDevice + 21;
                        if (Device == 2) i = OrdDevice + 1;
                        if (i == 0) j = Terminale;
                        if (i >= 1 & i < 21) j = (short)(10 + (i - 1) * 5 + Terminale);
                        if (i >= 21 & i < 31) j = (short)(110 + (i - 21) * 2 + Terminale);

                        break;

                    // Allows up to 40 device-2 blocks; device-1 ordinals are offset by 41 and map
                    // from 210 in pairs.
                    case 2:

                        if (Device == 0) i = 0;
                        if (Device == 1) i = OrdDevice + 41;
                        if (Device == 2) i = OrdDevice + 1;
                        if (i == 0) j = Terminale;
                        if (i >= 1 & i < 41) j = (short)(10 + (i - 1) * 5 + Terminale);
                        if (i >= 41 & i < 56) j = (short)(210 + (i - 41) * 2 + Terminale);

                        break;
                }

                return j;
        }

        /// <summary>
        /// Scans every receiver and slot. For each assigned terminal it looks up the low nibble of
        /// that terminal's `type_amp` in `wls_pgm_data` and returns false when it equals 255.
        /// </summary>
        private bool VerificaCentraleRicevitore(byte quale)
        {
            byte type;

            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                for (byte j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j++)
                {
                    if (!(_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale1 == 255))
                    {
                        // `Terminale1` is checked only for receivers whose bit is set in the
                        // 64-bit `exp_wireless.abilitati` mask; `Terminale2` and `Terminale3`
                        // below are checked whatever the mask holds.
                        if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, i))
                        {
                            type = general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale1].type_amp);

                            if (type == 255)
                                return false;
                        }   
                    }

                    if (!(_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale2 == 255))
                    {
                        type = general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale2].type_amp);

                        if (type == 255)
                            return false;
                    }

                    if (!(_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale3 == 255))
                    {
                        type = general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale3].type_amp);

                        if (type == 255)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes receiver data through the same firmware check and radio dialog as the read path.
        /// The firmware read here runs with area-armed checking as it already is.
        /// </summary>
        private void ScriviRicevitoriWireless()
        {
            Comm c = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            AbilitaDisabilitaOperazioni(1);

            if (!c.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                c.ChiudiConnessione();
                return;
            }

            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Unlike the read path, a missing radio interface leaves the receiver bitmask
                // unchanged.
                if (!c.FindRadioInterface30(ref _ram))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0), "{0x0574}");
                    c.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;

                }

                System.Threading.Thread.Sleep(1000);

                frmScriviLeggiViaradio frm;

                frm = new frmScriviLeggiViaradio(_ram.Radiointerfaces, ref _ram, ref _DatiGlobali, ref _Cliente, false, ref toolStripProgressBar1);

                frm.ShowDialog();
            }

            // For a firmware prefix outside the list, the connection is opened and closed with
            // nothing sent.
            c.ChiudiConnessione();
            
            AbilitaDisabilitaOperazioni(0);

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Same confirmation rule as the read button. `FormToStruct` runs before the write so
            // that the values on the form are in `_ram` when it is sent.
            if (_DatiGlobali.CommSettings[4].TipoComm == 4) ///card
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    FormToStruct();
                    ScriviRicevitoriWireless();
                }
            }
            else
            {
                FormToStruct();
                ScriviRicevitoriWireless();
            }
                
        }

        

        /// <summary>
        /// Draws the receiver picture at (10, 25) with a label 35 pixels to its right showing the
        /// release string stored for receiver `centrale`. Any exception is swallowed, so a failed
        /// paint leaves the panel partly drawn.
        /// </summary>
        private void DrawCentrale(PaintEventArgs e, byte centrale, Panel panel)
        {
            short x, y;

            try
            {
                y = 0;
                x = 10;

                y = 25;

                Label l = EtichettaRiga(panel, "DrawCentrale_l");
                l.Left = x + 35;
                l.Top = y;
                l.Font = myfont;
                l.Text = myLib.StringheFunct.CercaStringa(9440, _DatiGlobali.StringheGlobali) + " " + _ram.RadioReleases[centrale];
                l.AutoSize = true;


                e.Graphics.DrawImage(pbRicevitore.Image, x, y, pbRicevitore.Width, pbRicevitore.Height);
            }

            catch
            {
            }
        }

        /// <summary>
        /// Draws a first-column device row at x = 212 using the DT200 picture, sized by
        /// `pbterminale`'s dimensions. The label key includes `top`, so each row asks
        /// `EtichettaRiga` for its own label.
        /// </summary>
        private void Draw_tenda(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x;

            x = 212;

            try
            {
                Label l = EtichettaRiga(panel, "Draw_tenda_l" + top);
                l.Left = x + 35;
                l.Top = top;
                l.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        // The physical index is 10 + 5*centrale + terminal, the same layout as the
                        // device-2 branch of `TrovaIndiceCorrispondente` with `centrale` as the
                        // ordinal. For example, centrale 1 and `Terminale2` 3 give 18; that entry
                        // of `vettfisici_par` then selects the description.
                        l.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2]];
                    }
                    catch
                    {
                        // When the lookup throws, the label shows a localised prefix and the
                        // number 10 + 5*centrale + `Terminale1`.
                        int iiii = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        l.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104) + " " + iiii.ToString();
                    }
                }
                else
                    l.Text = "---";
                l.AutoSize = true;


                e.Graphics.DrawImage(pbDT200.Image, x, top, pbterminale.Width, pbterminale.Height);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same row layout and label lookup as `Draw_tenda`, but it draws the QDT600 picture at
        /// that picture's own size.
        /// </summary>
        private void Draw_tenda_QDT600W(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x;

            x = 212;

            try
            {
                Label l = EtichettaRiga(panel, "Draw_tenda_QDT600W_l" + top);
                l.Left = x + 35;
                l.Top = top;
                l.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        l.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2]];
                    }
                    catch
                    {
                        int iiii = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        l.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104) + " " + iiii.ToString();
                    }
                }
                else
                    l.Text = "---";
                l.AutoSize = true;


                e.Graphics.DrawImage(pbQDT600.Image, x, top, pbQDT600.Width, pbQDT600.Height);
            }
            catch
            {
            }
        }

        /// <summary>
        /// First-column contact row at x = 212, labelled from `Terminale2` and drawn with the
        /// generic terminal picture.
        /// </summary>
        private void DrawContatto_terminale1(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x;
           

            x = 212;

            try
            {
               
                Label l = EtichettaRiga(panel, "DrawContatto_terminale1_l" + top);
                l.Left = x + 35;
                l.Top = top;
                l.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        l.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2]];
                    }
                    catch
                    {
                        int iiii = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        l.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104) + " " + iiii.ToString();
                    }
                }
                else
                    l.Text = "---";

                l.AutoSize = true;


                e.Graphics.DrawImage(pbterminale.Image, x, top, pbterminale.Width, pbterminale.Height);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Second-column contact row at x = 344, to the right of the first column. It is labelled
        /// from `Terminale3`; its fallback number still uses `Terminale1`.
        /// </summary>
        private void DrawContatto_terminale2(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x;

            x = 344;

            try
            {
                Label l = EtichettaRiga(panel, "DrawContatto_terminale2_l" + top);
                l.Left = x + 35;
                l.Top = top;
                l.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3 != 255)
                {
                    try
                    {
                        l.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3]];
                    }
                    catch
                    {
                        int iiii = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        l.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104) + " " + iiii.ToString();
                    }
                }
                else
                    l.Text = "---";

                l.AutoSize = true;


                e.Graphics.DrawImage(pbterminale.Image, x, top, pbterminale.Width, pbterminale.Height);
            }
            catch
            {
            }
        }

    }
}
