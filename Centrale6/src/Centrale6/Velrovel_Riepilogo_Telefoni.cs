/*
 * Shows and edits the panel's phone numbers, their per-number options and the telephone-line
 * parameters, all held in the shared _ram image. StructToForm fills the grid and the option
 * controls from _ram, and FormToStruct copies them back; the write, print and close handlers all
 * call FormToStruct first. Comm objects are created only by the toolbar read and write handlers,
 * which fill _ram from the panel or send it, with the grid and main navigation locked meanwhile.
 * Grid row i is phone slot i throughout, and a type 11 number is stored as four three-digit
 * octets, a comma and a port, which are split into the IP and port columns for display. A side
 * panel lists the events whose on or off bitmask includes a phone, and clicking one of its rows
 * clears that bit in _ram.Eventi.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// Editor for the panel's phone numbers and line options. It works directly on the shared _ram
    /// structure: values move form to _ram and _ram to form, and only the Comm calls talk to the
    /// panel.
    /// </summary>
    public class Velrovel_Riepilogo_Telefoni : Form
    {
        /// <summary>
        /// Panel image that every StructToForm and FormToStruct method reads or writes. The toolbar
        /// handlers pass it by ref to Comm, and HeaderDrawTelefono also receives it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds StringheGlobali, the table that every StringheFunct.CercaStringa call in this form
        /// reads captions from.
        /// </summary>
        private globaldatatype _datiglob;
        private byte _pagina;
        private int _dettaglio;
        /// <summary>
        /// Customer data handed to Comm by ref for each read or write; its Firmware value gates the
        /// whole transfer in ToCom and FromCom.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Owning main form. Its gModello string decides which options, type codes and event groups
        /// appear, and its utSezioni, tabControl1 and aggiungiTelefono members are driven from
        /// here.
        /// </summary>
        private formMain _myMainForm;
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        private string[] _chiavi;
        /// <summary>
        /// Column index chosen by the last right click on a check box header, or -1. SelectAll,
        /// DeSelectAll and InvertiAll index cells with it, so it must hold a real column when they
        /// run.
        /// </summary>
        private int indiceColonna;

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Data source behind ugTelefoni. CreaRiepilogoTelefono gives its band "RIGHE" eight
        /// columns, and StructToFormTelefono fills it with one row per phone slot.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTelefoni;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTelefoni;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Data source behind GridListaOggetti, cleared and given seven columns again each time an
        /// event list is opened.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        /// <summary>
        /// Right-click menu for check box headers. Its designer item is removed by Items.Clear the
        /// first time ConfiguraContextMenuSelezione runs.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Images 1, 3 and 5 are the ones used for the select, deselect and invert menu items.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tpOpzTel;
        private System.Windows.Forms.TabPage tpTelefoni;
        private System.Windows.Forms.TabPage tpParametri;
        private Infragistics.Win.Misc.UltraGroupBox ugAltriPar;
        private Infragistics.Win.Misc.UltraGroupBox ugAvvTel;
        private UltraCheckEditor uceInsDisCID;
        private UltraCheckEditor uceNoStringheSIA;
        private UltraCheckEditor uceConfTelefonata;
        private UltraCheckEditor uceNoContrVoce;
        /// <summary>
        /// The NumericUpDown ranges set in InitializeComponent bound what can be written back to
        /// Centrale, for example 1 to 15 attempts and 10 to 80 for ring sensitivity.
        /// </summary>
        private NumericUpDown nudTentativi;
        private Label lblTentativi;
        private NumericUpDown nudNRipMsg;
        private Label lblNRipMsg;
        private UltraCheckEditor uceIngrMenuDTMF;
        private UltraCheckEditor uceAvvisaNumDigitali;
        private UltraCheckEditor uceAvvisaNumVocali;
        private Infragistics.Win.Misc.UltraGroupBox ugLineaTel;
        private NumericUpDown nudSensRicSquillo;
        private Label lblSensRicSquillo;
        private NumericUpDown nudNSquilliRis;
        private Label lblNSquilliRis;
        private UltraCheckEditor uceDoppiaChiamata;
        private UltraCheckEditor uceSegnMancLineaTel;
        private UltraCheckEditor uceControlloTonoTel;
        private UltraCheckEditor uceMancGSM;
        private UltraCheckEditor uceGSMPrioritario;
        private Label lblAggPrefisso;
        private NumericUpDown nudTogliCifre;
        private Label lblTogliCifre;
        private UltraCheckEditor uceAbRispGSM;
        private UltraCheckEditor uceAbRispPSTN;
        private UltraCheckEditor uceGeneraSquillo;
        /// <summary>
        /// Prefix text copied verbatim into Centrale.Prefisso; the designer limits it to 5
        /// characters and txtPrefisso_KeyPress limits which keys are accepted.
        /// </summary>
        private TextBox txtPrefisso;
        /// <summary>
        /// Overlay on the phone tab that hosts GridListaOggetti. It stays hidden until an event
        /// list button is clicked and is hidden again by pictureBox1.
        /// </summary>
        private Panel pnlListaOggetti;
        private UltraGrid GridListaOggetti;
        private Label lblIndex;
        private PictureBox pictureBox1;
        private NumericUpDown nudRitManLineaTel;
        private Label lblRitManLineaTel;
        public ToolStrip toolStrip1;
        private UltraCheckEditor uceAbilitaZona2;

        /// <summary>
        /// Win32 call that stops a window from repainting while a handle is locked; passing
        /// IntPtr.Zero releases the lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Container created in InitializeComponent for the image lists and context menus; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters. Strings are loaded first, the grid columns must exist before
        /// StructToForm adds rows, and Inizializza hides controls per model only after they have
        /// been filled.
        /// </summary>
        public Velrovel_Riepilogo_Telefoni(ref general.Tag_RAM_Globale ram, globaldatatype datiglob, byte pagina,
            ref UltraProgressBar pb, int dettaglio, globaldatatype.DatiAnagrafici Cliente, formMain myMainForm, UltraTree tree, ref string[] chiavi)
        {
            // Must run before anything else in the constructor, because every later statement
            // touches controls that InitializeComponent creates.
            InitializeComponent();
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _tree = tree;
            _chiavi = chiavi;
            ugTelefoni.FlatMode = true;

            CaricaLingua();
            CreaRiepilogoTelefono();
            StructToForm();
            Inizializza();
        }

        /// <summary>
        /// Hides the options the current model does not offer. For "G" the remaining controls are
        /// moved up to close the gaps left by the hidden ones. Hidden check boxes are still read
        /// and written by the FormToStruct and StructToForm methods.
        /// </summary>
        private void Inizializza()
        {
            // A model string that matches none of the cases leaves every control with the
            // visibility the designer gave it.
            switch (_myMainForm.gModello)
            {
                case "G":
                    uceAvvisaNumVocali.Visible = false;
                    uceInsDisCID.Visible = false;
                    uceControlloTonoTel.Visible = false;
                    uceIngrMenuDTMF.Visible = false;
                    uceAbRispPSTN.Visible = false;
                    uceAbRispGSM.Visible = false;
                    uceNoContrVoce.Visible = false;
                    uceConfTelefonata.Visible = false;
                    lblNRipMsg.Visible = false;
                    nudNRipMsg.Visible = false;
                    lblNSquilliRis.Visible = false;
                    nudNSquilliRis.Visible = false;
                    lblSensRicSquillo.Visible = false;
                    nudSensRicSquillo.Visible = false;
                    uceDoppiaChiamata.Visible = false;

                    // These Top values close the gaps in their group boxes. uceAvvisaNumDigitali
                    // moves from 47 to 18, into the place of the hidden uceAvvisaNumVocali;
                    // uceSegnMancLineaTel moves from 48 to 19; the delay row moves from about 81
                    // to 19, and the attempts row from about 112 to 43.
                    uceAvvisaNumDigitali.Top = 18;
                    uceSegnMancLineaTel.Top = 19;
                    uceGeneraSquillo.Top = 43;
                    lblRitManLineaTel.Top = 19;
                    nudRitManLineaTel.Top = 19;
                    lblTentativi.Top = 43;
                    nudTentativi.Top = 43;
                    break;

                // "GP" differs from the designer layout only by hiding the inverted arm/disarm
                // option.
                case "GP":
                    uceInsDisCID.Visible = false;
                    break;

                case "GP+":
                    uceInsDisCID.Visible = true;
                    break;

                // Hiding ugAltriPar also hides nudTogliCifre and txtPrefisso, whose values are
                // still copied to Remove_Tone and Prefisso by FormToStructParametriTelefonici.
                case "P":
                    uceInsDisCID.Visible = false;
                    uceGeneraSquillo.Visible = false;
                    uceAbRispGSM.Visible = false;
                    uceNoStringheSIA.Visible = false;
                    ugAltriPar.Visible = false;
                    break;

                case "P+":
                    uceInsDisCID.Visible = true;
                    uceGeneraSquillo.Visible = false;
                    uceAbRispGSM.Visible = false;
                    uceNoStringheSIA.Visible = false;
                    ugAltriPar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Op 0 enables the toolbar and the main form's navigation, and Op 1 disables them. Any
        /// other value changes nothing but still pumps messages.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;

                case 1:
                    toolStrip1.Enabled = false;
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // Pumps pending messages so the enabled state is repainted before a long blocking
            // operation starts.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Same as AbilitaDisabilitaOperazioni, but locks the phone grid and only the first main
        /// tab while the serial link is busy.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    _myMainForm.utSezioni.Enabled = true;
                    // Only the first main tab is disabled, and toolStrip1 keeps its enabled state
                    // in this variant, unlike AbilitaDisabilitaOperazioni.
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    ugTelefoni.Enabled = true;
                    break;

                case 1:
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    ugTelefoni.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Only mode "SEMI" is handled. Any other mode leaves the combo untouched, and sel must be
        /// 0 or 1.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    // The two entries come from strings 131 and 132, so the item at index sel is
                    // the one selected.
                    cmb.Items.Add(StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 131, true));
                    cmb.Items.Add(StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 132, true));
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        #region CARICA LA LINGUA
        private void CaricaLingua()
        {
            // Every caption below is looked up by number in string group 21027 of StringheGlobali,
            // so changing a number here changes which localized text the control shows.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 101, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 102, true);
            tpTelefoni.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 103, true);
            tpParametri.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 104, true);

            ugLineaTel.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 105, true);
            uceControlloTonoTel.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 106, true);
            uceSegnMancLineaTel.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 108, true);
            uceDoppiaChiamata.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 109, true);
            lblNSquilliRis.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 110, true);
            lblSensRicSquillo.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 111, true);
            uceGeneraSquillo.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 112, true);

            ugAvvTel.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 113, true);
            uceAvvisaNumVocali.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 114, true);
            uceAvvisaNumDigitali.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 115, true);
            uceIngrMenuDTMF.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 116, true);
            uceAbRispPSTN.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 117, true);
            uceAbRispGSM.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 118, true);
            uceNoContrVoce.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 119, true);
            uceConfTelefonata.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 120, true);
            uceNoStringheSIA.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 121, true);
            uceInsDisCID.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 122, true);
            lblNRipMsg.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 123, true);
            lblTentativi.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 124, true);
            lblRitManLineaTel.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 125, true);

            ugAltriPar.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 126, true);
            uceGSMPrioritario.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 127, true);
            // This caption uses string 158, outside the 100 to 130 run used by the other parameter
            // captions.
            uceAbilitaZona2.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 158, true);
            uceMancGSM.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 128, true);
            lblTogliCifre.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 129, true);
            lblAggPrefisso.Text = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 130, true);
        }
        #endregion

        #region RIEPILOGO_TELEFONO

        private string getip(string numero)
        {
            try
            {
                string sRet = "";
                // A number shorter than 12 characters makes Substring throw, which the catch turns
                // into "", so a short number such as "1234" shows an empty IP cell.
                sRet = numero.Substring(0, 3) + "." + numero.Substring(3, 3) +
                    "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
                return sRet;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns everything after position 12, so "192168001010,5000" gives "5000". A number of
        /// 13 characters or fewer yields an empty string.
        /// </summary>
        private string getporta(string numero)
        {
            try
            {
                string sRet = "";
                sRet = numero.Substring(13);
                return sRet;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The order of the columns added here fixes the cell indices used everywhere else: 0
        /// description, 1 number, 2 type, 3 SMS, 4 customer code, 5 event list button, 6 IP and 7
        /// port.
        /// </summary>
        private void CreaRiepilogoTelefono()
        {
            udTelefoni.Rows.Clear();
            // Both data sources use the band key "RIGHE", and GridListaOggetti looks its columns
            // up under that key.
            udTelefoni.Band.Key = "RIGHE";
            udTelefoni.Band.Columns.Add("_DESCRIZIONE");
            udTelefoni.Band.Columns.Add("_NUMERO");
            udTelefoni.Band.Columns.Add("_TIPO");
            // Typing this column as bool is what lets the CheckBox style below work and lets
            // isColumnCheckHeaderClick find a CheckEditor in it.
            udTelefoni.Band.Columns.Add("_RICEVI_SMS", typeof(bool));
            udTelefoni.Band.Columns.Add("_CODICE_CLIENTE");
            // Each row fills this column with the caption of string 152, and
            // ugTelefoni_ClickCellButton recognises a click in it by column index 5.
            udTelefoni.Band.Columns.Add("_LISTA_EVENTI");
            // IP and port are read-only in the grid, and they are filled only for rows of type 11.
            udTelefoni.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            udTelefoni.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True;

            //_IP, _PORTA
            ugTelefoni.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = Color.LightSteelBlue;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = Color.LightSteelBlue;

            // Leaves room in the header for the vertical captions that HeaderDrawTelefono paints
            // for the columns after index 2.
            ugTelefoni.DisplayLayout.Bands[0].ColHeaderLines = 10;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 133, true);
            // MaxLength limits typing in the grid itself, and FormToStructTelefono copies the text
            // without shortening it again.
            ugTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = general.MAX_CARATTERI;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 134, true);
            ugTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 135, true);
            ugTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
            // With DropDownList style only the codes that GetTipo listed for this model can be
            // chosen, and the cell stores the code, not the caption.
            ugTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();
            ugTelefoni.DisplayLayout.Bands[0].Columns["_RICEVI_SMS"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 136, true);
            ugTelefoni.DisplayLayout.Bands[0].Columns["_RICEVI_SMS"].Style = ColumnStyle.CheckBox;
            // Six characters matches the six-character padding that FormToStructTelefono applies
            // to the customer code.
            ugTelefoni.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;

            // Models "P" and "P+" cannot use the remote type 11 (see GetTipo), so the IP, port and
            // SMS columns are hidden.
            if (_myMainForm.gModello == "P" || _myMainForm.gModello == "P+")
            {
                ugTelefoni.DisplayLayout.Bands[0].Columns["_IP"].Hidden = true;
                ugTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = true;
                ugTelefoni.DisplayLayout.Bands[0].Columns["_RICEVI_SMS"].Hidden = true;
            }

            // Runs after the captions are set, so the caption of string 136 given to _RICEVI_SMS
            // above is cleared again and redrawn with the same string by HeaderDrawTelefono.
            RidimensionaColonneTelefono();

            // Replaces the header painting of columns 3 and above with vertical text.
            ugTelefoni.DrawFilter = new HeaderDrawTelefono(_datiglob, _ram);
        }

        private void RidimensionaColonneTelefono()
        {
            // Captions from index 3 on are cleared because the draw filter paints them itself.
            // Otherwise the text would be drawn twice.
            for (int i = 3; i < ugTelefoni.DisplayLayout.Bands[0].Columns.Count; i++) ugTelefoni.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
            // Widths are in pixels; _LISTA_EVENTI is not resized and keeps the grid's default
            // width.
            ugTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_RICEVI_SMS"].Width = 40;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            ugTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
        }

        /// <summary>
        /// The stored value is the panel's type code, and the gaps are intentional. Code 1 is not
        /// offered on "G", and code 11 is not offered on "P" or "P+". StructToFormTelefono turns
        /// codes missing from the list into 0, so every row matches an entry.
        /// </summary>
        private ValueList GetTipo()
        {
            // For "G" the list holds codes 0, 2, 3, 4, 5, 6, 7 and 11; for "P" and "P+" it holds 0
            // to 7; for any other model it holds 0 to 7 and 11.
            ValueList ValList = new ValueList();
            ValList.ValueListItems.Add(0, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 140, true));    //VOCE
            if (_myMainForm.gModello != "G") ValList.ValueListItems.Add(1, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 141, true));    //CS
            ValList.ValueListItems.Add(2, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 142, true));    //CS 4/2
            ValList.ValueListItems.Add(3, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 143, true));    //POLARITA
            ValList.ValueListItems.Add(4, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 144, true));    //BPV
            ValList.ValueListItems.Add(5, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 145, true));    //CSV
            ValList.ValueListItems.Add(6, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 146, true));    //CS 4/2 V
            ValList.ValueListItems.Add(7, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 147, true));    //CONTACT ID
            if (_myMainForm.gModello != "P" && _myMainForm.gModello != "P+") ValList.ValueListItems.Add(11, StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 151, true));   //REMOTO
            return ValList;
        }

        private void formtoip(ref string numero, int quale)
        {
            try
            {
                string[] parti_ip = new string[4];
                // Split replaces the four-element array, so the number of parts is whatever the
                // text contains. An IP with fewer than four parts, such as "10.0.0" or an empty
                // cell, makes parti_ip[3] throw, and the catch stores "".
                parti_ip = Convert.ToString(ugTelefoni.Rows[quale].Cells[6].Value).Split('.');
                numero = parti_ip[0].PadLeft(3, '0');
                numero = numero + parti_ip[1].PadLeft(3, '0');
                numero = numero + parti_ip[2].PadLeft(3, '0');
                numero = numero + parti_ip[3].PadLeft(3, '0');
                // The port is appended as typed. The comma lands at index 12 only when every octet
                // has at most three digits, which is what getporta assumes when it reads from
                // index 13.
                numero = numero + "," + Convert.ToString(ugTelefoni.Rows[quale].Cells[7].Value);
            }
            catch
            {
                numero = "";
            }
        }
        /// <summary>
        /// Copies every grid row into the phone slot with the same index. This relies on row i
        /// having been built from slot i by StructToFormTelefono.
        /// </summary>
        public void FormToStructTelefono()
        {
            //Ciclo su telefoni
            for (byte i = 0; i < ugTelefoni.Rows.Count; i++)
            {
                // The description is copied again here even though ugTelefoni_AfterCellUpdate
                // already stored it when the cell changed.
                _ram.Descrizioni.telefono[i].descrizione = Convert.ToString(ugTelefoni.Rows[i].Cells[0].Value);

                //TIPO
                _ram.NumeriTel[i].data.tipo = Convert.ToByte(ugTelefoni.Rows[i].Cells[2].Value);

                //NUMERO
                //a seconda del tipo metto num o ip
                if (_ram.NumeriTel[i].data.tipo == 11) formtoip(ref _ram.NumeriTel[i].numero, i);
                else _ram.NumeriTel[i].numero = Convert.ToString(ugTelefoni.Rows[i].Cells[1].Value);

                //RICEVI_SMS
                if (Convert.ToBoolean(ugTelefoni.Rows[i].Cells[3].Value)) _ram.NumeriTel[i].data.opzioni.send_sms = 1;
                else _ram.NumeriTel[i].data.opzioni.send_sms = 0;

                //CODICE CLIENTE
                _ram.NumeriTel[i].data.codice_cliente = Convert.ToString(ugTelefoni.Rows[i].Cells[4].Value);
                //SE TIPO = 8 o 11 metto tutti e 6 altrimenti solo primi 4
                if (_ram.NumeriTel[i].data.tipo == 8 || _ram.NumeriTel[i].data.tipo == 11)
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
            }
        }

        #endregion

        #region PARAMETRI LINEA TELEFONICA
        /// <summary>
        /// Each check box's Tag holds its bit number inside the 64-bit Centrale.Opzioni.
        /// StructToFormParametriTelefonici reads back through the same Tags, so changing a Tag
        /// moves the option to another bit. Bits without a check box here are left as they are.
        /// </summary>
        private void FormToStructParametriTelefonici()
        {
            // SetBit64 returns the updated mask, which is why each line assigns back to Opzioni.
            // uceControlloTonoTel has Tag "0" and so drives bit 0, while uceAbilitaZona2 has Tag
            // "40" and needs the upper half of the 64-bit field.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceControlloTonoTel.Tag), uceControlloTonoTel.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceSegnMancLineaTel.Tag), uceSegnMancLineaTel.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceDoppiaChiamata.Tag), uceDoppiaChiamata.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceGeneraSquillo.Tag), uceGeneraSquillo.Checked);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceAvvisaNumVocali.Tag), uceAvvisaNumVocali.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceAvvisaNumDigitali.Tag), uceAvvisaNumDigitali.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceIngrMenuDTMF.Tag), uceIngrMenuDTMF.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbRispPSTN.Tag), uceAbRispPSTN.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbRispGSM.Tag), uceAbRispGSM.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceNoContrVoce.Tag), uceNoContrVoce.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceConfTelefonata.Tag), uceConfTelefonata.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceNoStringheSIA.Tag), uceNoStringheSIA.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceInsDisCID.Tag), uceInsDisCID.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceGSMPrioritario.Tag), uceGSMPrioritario.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceMancGSM.Tag), uceMancGSM.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbilitaZona2.Tag), uceAbilitaZona2.Checked);

            // Each NumericUpDown range fits in a byte, for example 1 to 15 rings and 10 to 80
            // sensitivity, so Convert.ToByte cannot overflow on values the controls allow.
            _ram.Centrale.TelSquilli = Convert.ToByte(nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = Convert.ToByte(nudSensRicSquillo.Value);
            _ram.Centrale.TelTentativi = Convert.ToByte(nudTentativi.Value);
            _ram.Centrale.TelRipetizione = Convert.ToByte(nudNRipMsg.Value);
            // ritardo_tel_OFF is 16-bit, and the control's maximum is 65535 to match.
            _ram.Centrale.ritardo_tel_OFF = Convert.ToUInt16(nudRitManLineaTel.Value);
            // nudTogliCifre allows 0 to 5, so Remove_Tone is written within that range.
            _ram.Centrale.Remove_Tone = Convert.ToByte(nudTogliCifre.Value);
            // The prefix is copied as typed, with up to five characters from the digits, ',', '#'
            // and '*' that txtPrefisso_KeyPress accepts.
            _ram.Centrale.Prefisso = txtPrefisso.Text;

        }

        #endregion

        #region GENERALE
        /// <summary>
        /// Phones are written first, then line parameters. Both only update _ram, and nothing is
        /// sent to the panel here.
        /// </summary>
        public void FormToStruct()
        {
            FormToStructTelefono();
            FormToStructParametriTelefonici();
        }

        /// <summary>
        /// Rebuilds one row per phone slot, in slot order, so row index equals slot index.
        /// </summary>
        private void StructToFormTelefono()
        {
            // Clearing first lets StructToForm run again after a panel read without appending a
            // second set of rows.
            udTelefoni.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // Type codes that this model's drop-down does not list are forced to voice (0).
                // This also changes _ram itself, so the change is sent on the next write.
                if (_myMainForm.gModello == "G" && _ram.NumeriTel[i].data.tipo == 1)
                    _ram.NumeriTel[i].data.tipo = 0;
                if ((_myMainForm.gModello == "P" || _myMainForm.gModello == "P+") && _ram.NumeriTel[i].data.tipo == 11)
                    _ram.NumeriTel[i].data.tipo = 0;

                // Only type 11 rows get IP and port text. The number cell still shows the raw
                // stored string, for example "192168001010,5000".
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    // NUL characters in the stored number become spaces and are trimmed away, so
                    // "0612345\0\0" shows as "0612345".
                    udTelefoni.Rows.Add(_ram.Descrizioni.telefono[i].descrizione, _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                        _ram.NumeriTel[i].data.tipo,
                        _ram.NumeriTel[i].data.opzioni.send_sms,
                        getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                        StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 152, true),
                        getip(_ram.NumeriTel[i].numero),
                        getporta(_ram.NumeriTel[i].numero));
                }
                else
                {
                    // Rows of any other type leave the IP and port columns empty, and
                    // FormToStructTelefono ignores those cells for them.
                    udTelefoni.Rows.Add(_ram.Descrizioni.telefono[i].descrizione, _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                        _ram.NumeriTel[i].data.tipo,
                        _ram.NumeriTel[i].data.opzioni.send_sms,
                        getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                        StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 152, true), "", "");
                }
                // A type 11 number is derived from the IP and port, so its number cell is locked
                // and tinted like those columns.
                if (ugTelefoni.Rows[i].Cells["_TIPO"].Value.ToString() == "11")
                {
                    ugTelefoni.Rows[i].Cells["_NUMERO"].Activation = Activation.NoEdit;
                    ugTelefoni.Rows[i].Cells["_NUMERO"].Appearance.BackColor = Color.LightSteelBlue;
                }
            }
            // Lets the main form refresh its phone entries for all MAX_NUM_TELEFONO slots.
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
        }

        /// <summary>
        /// Every Tag is converted with Convert.ToByte on each call, so each check box Tag must be a
        /// bit number from 0 to 63 for the 64-bit mask.
        /// </summary>
        private void StructToFormParametriTelefonici()
        {
            uceControlloTonoTel.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceControlloTonoTel.Tag));
            uceSegnMancLineaTel.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceSegnMancLineaTel.Tag));
            uceDoppiaChiamata.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceDoppiaChiamata.Tag));
            uceGeneraSquillo.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceGeneraSquillo.Tag));

            uceAvvisaNumVocali.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceAvvisaNumVocali.Tag));
            uceAvvisaNumDigitali.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceAvvisaNumDigitali.Tag));
            uceIngrMenuDTMF.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceIngrMenuDTMF.Tag));
            uceAbRispPSTN.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbRispPSTN.Tag));
            uceAbRispGSM.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbRispGSM.Tag));
            uceNoContrVoce.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceNoContrVoce.Tag));
            uceConfTelefonata.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceConfTelefonata.Tag));
            uceNoStringheSIA.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceNoStringheSIA.Tag));
            uceInsDisCID.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceInsDisCID.Tag));
            uceGSMPrioritario.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceGSMPrioritario.Tag));
            uceMancGSM.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceMancGSM.Tag));
            uceAbilitaZona2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceAbilitaZona2.Tag));

            // NumericUpDown throws when a value is outside Minimum..Maximum. A panel value out of
            // range therefore shows the minimum, and that minimum is written back by the next
            // FormToStruct.
            try { nudNSquilliRis.Value = (decimal)_ram.Centrale.TelSquilli; } catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudSensRicSquillo.Value = (decimal)_ram.Centrale.SensSquilli; } catch { nudSensRicSquillo.Value = nudSensRicSquillo.Minimum; }
            try { nudTentativi.Value = (decimal)_ram.Centrale.TelTentativi; } catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = (decimal)_ram.Centrale.TelRipetizione; } catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { nudRitManLineaTel.Value = (decimal)_ram.Centrale.ritardo_tel_OFF; } catch { nudRitManLineaTel.Value = nudRitManLineaTel.Minimum; }
            // nudTogliCifre spans 0 to 5, so a stored Remove_Tone of 9 shows as 0 and is saved as
            // 0 by the next FormToStruct.
            try { nudTogliCifre.Value = (decimal)_ram.Centrale.Remove_Tone; } catch { nudTogliCifre.Value = nudTogliCifre.Minimum; }
            // Only the first 5 characters are editable afterwards, because txtPrefisso.MaxLength
            // is 5.
            txtPrefisso.Text = _ram.Centrale.Prefisso;

        }

        /// <summary>
        /// Runs from the constructor and again after a panel read; it rebuilds the grid rows before
        /// the option controls.
        /// </summary>
        public void StructToForm()
        {
            StructToFormTelefono();
            StructToFormParametriTelefonici();
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
        }

        /// <summary>
        /// Types 8 and 11 keep all 6 characters, and every other type shows only the first 4.
        /// codice must hold at least 4 characters, or Substring throws.
        /// </summary>
        private string getCodiceCliente(byte tipo, string codice)
        {
            // For a type 0 code of "12AB00" this returns "12AB"; the two padding characters added
            // by FormToStructTelefono are dropped from view.
            if (tipo == 8 || tipo == 11) return codice;
            else return codice.Substring(0, 4);
        }

        #endregion

        #region METODI DI UTILITA'
        /// <summary>
        /// Despite the name it writes top to bottom (DirectionVertical) inside Rect, in 8 pt black.
        /// The stringhe argument is not used.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo,
                                                Graphics graf,
                                                ref globaldatatype.StringheGlobaliType stringhe,
                                                Rectangle Rect)
        {
            //Scrivo il testo verticalmente

            string Testo = _testo;
            // The font is fixed at 8 points Microsoft Sans Serif, regardless of the grid's own
            // header font.
            FontFamily fontfamily = new FontFamily("Microsoft Sans Serif");
            Font font = new Font
            (
                fontfamily,
                8,
                FontStyle.Regular,
                GraphicsUnit.Point
            );
            PointF pStart = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat sf = new StringFormat();
            SolidBrush s = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            // DirectionVertical turns the text so that its characters run downwards within the
            // header.
            sf.FormatFlags = StringFormatFlags.DirectionVertical;
            // Drawing into Rect lays out and clips the text within the header's bounds instead of
            // starting from a single point.
            graf.DrawString(Testo, font, s, Rect, sf);
        }

        #endregion

        #region COMUNICAZIONE SERIALE
        /// <summary>
        /// Writes numbers, then line parameters, then descriptions. Each step runs only if the
        /// previous one returned true, and an exception stops the sequence and shows its message.
        /// ResetBus runs whether the write succeeded or not.
        /// </summary>
        private void ToCom()
        {
            // A new Comm is built for each write and released at the end, and _Cliente is passed
            // by ref so Comm can update it.
            Comm s = new Comm(_ram, _datiglob, ref _Cliente, 0, true);

            // The firmware check gates the whole sequence: when it returns false nothing is
            // written, and only ResetBus runs.
            if (s.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                try
                {
                    // Progress of each step is reported through toolStripProgressBar1, which is
                    // passed by ref.
                    if (s.ScriviTelefono(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {
                        if (s.ScriviParametriTelefono(ref _ram, ref toolStripProgressBar1))
                        {
                            s.ScriviDescrizioniNumTel(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                        }
                    }
                }

                catch (Exception ex)
                {
                    // The error box uses the form title as its caption, and the remaining steps of
                    // the chain are skipped.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (s != null) s.ResetBus();
            s = null;
        }

        /// <summary>
        /// Reads in the same order as ToCom and with the same stop-on-failure chain. The caller
        /// refreshes the form from _ram afterwards.
        /// </summary>
        private void FromCom()
        {
            // The read uses the same construction and firmware gate as ToCom.
            Comm s = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            if (s.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                try
                {
                    // Each read fills _ram directly; the grid is not touched until the caller runs
                    // StructToForm.
                    if (s.LeggiTelefono(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {

                        if (s.LeggiParametriTelefono(ref _ram, ref toolStripProgressBar1))
                        {
                            s.LeggiDescrizioniNumTel(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                        }
                    }
                }
                catch
                {
                }
            }
            s = null;
        }
        #endregion

        #region FUNZIONI TOOLBAR
        /// <summary>
        /// Reads from the panel and then refreshes the form. Grid and navigation stay disabled
        /// while the read runs.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The wait cursor and the locks stay on for the whole blocking read, because FromCom
            // runs on the UI thread.
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioniCom(1);
            FromCom();
            // StructToForm runs whether or not the read succeeded, so after a failed read the form
            // simply shows the current _ram again.
            StructToForm();
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the form into _ram before sending, so edits made on screen are what gets written.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioniCom(1);
            // Ending edit mode commits the value still being typed in a cell, since the grid's
            // UpdateMode is OnUpdate; without it that edit would not reach the row before
            // FormToStruct reads it.
            ugTelefoni.PerformAction(UltraGridAction.ExitEditMode);
            FormToStruct();
            ToCom();
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closing copies the form into _ram, so changes survive in memory without writing to the
        /// panel.
        /// </summary>
        private void riepilogo_generico_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// _ram is refreshed from the form first so the printout shows the current edits.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar takes it off the grid before FormToStruct reads the
            // cells.
            toolStrip1.Focus();
            FormToStruct();
            // The print form receives _ram and the model string and works from them; ShowDialog
            // blocks until it is closed.
            Velrovel_Stampe f = new Velrovel_Stampe(_ram, _datiglob, 109, _dettaglio, _Cliente, "", _myMainForm.gModello);
            f.ShowDialog();
        }

        #endregion

        #region GESTIONE GRIGLIA TELEFONICA

        /// <summary>
        /// The number accepts up to 20 dial characters (digits , # *), and the customer code
        /// accepts up to 6 hexadecimal characters.
        /// </summary>
        private void ugTelefoni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The number cell accepts dial characters, while the customer code accepts hexadecimal
            // digits in either case.
            char[] l_valid_key1 = new char[13] { /* tasti presenti su tastiera */
				'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            char[] l_valid_key2 = new char[22]
            { /* tasti presenti su tastiera */
				'0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
                'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E',
                'f', 'F'
            };

            // With no active cell no key is filtered, and columns other than the two handled below
            // take any key.
            if (ugTelefoni.ActiveCell != null)
            {
                if (ugTelefoni.ActiveCell.Column.Key == "_NUMERO")
                {
                    // Setting Handled to true suppresses the key, so rejected characters never
                    // reach the cell.
                    e.Handled = myLib.general.ControlloKeyPress(20, e, l_valid_key1);
                }

                else if (ugTelefoni.ActiveCell.Column.Key == "_CODICE_CLIENTE")
                {
                    e.Handled = myLib.general.ControlloKeyPress(6, e, l_valid_key2);
                }

                else
                {
                }
            }
        }

        /// <summary>
        /// A description change goes straight into _ram and is passed to the main form, without
        /// waiting for FormToStruct.
        /// </summary>
        private void ugTelefoni_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Cell updates that happen while no cell is active are ignored here.
            if (ugTelefoni.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    // Row index is the phone slot index, as StructToFormTelefono builds the rows
                    // in slot order.
                    byte index = Convert.ToByte(e.Cell.Row.Index);
                    _ram.Descrizioni.telefono[index].descrizione = Convert.ToString(e.Cell.Value);
                    // After _ram is updated, the main form is told to refresh its event entries
                    // and tree text for this phone.
                    _myMainForm.ModificaEventiTelefoni(index);
                    _myMainForm.ModificaDescrizioniRamo(4, index, Convert.ToString(e.Cell.Value));
                }
            }
        }

        #endregion

        #region GESTIONE TASTO DESTRO SU SU TUTTE LE EVENTUALI COLONNE BOOLEANE

        /// <summary>
        /// Stores the clicked column in indiceColonna for SelectAll, DeSelectAll and InvertiAll, or
        /// -1 when the header is not a check box column. Row 0 is used to find the editor, so the
        /// grid must have at least one row.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            // LastElementEntered is the element the mouse last entered, so on a click it is the
            // header under the pointer.
            UltraGrid grid = (UltraGrid)sender;
            UIElement e = grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader hdr = e.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            // In the phone grid, _RICEVI_SMS is the column typed as bool and styled as a check
            // box, so it is the column this test accepts.
            if (hdr != null && ugTelefoni.Rows[0].Cells[hdr.Column.Index].EditorResolved is CheckEditor)
            {
                indiceColonna = hdr.Column.Index;
                return true;
            }
            else
            {
                indiceColonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same element test as isColumnCheckHeaderClick, but it accepts any column header and
        /// leaves indiceColonna unchanged.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            UltraGrid grid = (UltraGrid)sender;
            UIElement e = grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader hdr = e.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            return hdr != null;
        }

        /// <summary>
        /// Sets the remembered check box column in every row. Only valid after
        /// isColumnCheckHeaderClick has returned true.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            // Every row is changed, hidden or not, and the values reach _ram only through the next
            // FormToStruct.
            for (int i = 0; i < ugTelefoni.Rows.Count; i++)
            {
                ugTelefoni.Rows[i].Cells[indiceColonna].Value = true;
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugTelefoni.Rows.Count; i++)
            {
                ugTelefoni.Rows[i].Cells[indiceColonna].Value = false;
            }
        }

        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugTelefoni.Rows.Count; i++)
            {
                // Each row's value is flipped on its own, so after the call a column that held
                // true, false, true holds false, true, false.
                ugTelefoni.Rows[i].Cells[indiceColonna].Value = !(Convert.ToBoolean(ugTelefoni.Rows[i].Cells[indiceColonna].Value));
            }
        }

        /// <summary>
        /// The menu is rebuilt on every right click, so items never accumulate.
        /// </summary>
        private void ConfiguraContextMenuSelezione(ref ContextMenuStrip contextMenu)
        {
            // Clearing first replaces the designer item and keeps exactly three entries: select,
            // deselect and invert.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 153, true), imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 154, true), imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 155, true), imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// Only a right click on a check box column header opens the select, deselect and invert
        /// menu.
        /// </summary>
        private void ugTelefoni_MouseClick(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are grid coordinates, and the menu is shown relative to ugTelefoni, so
            // it opens at the click point.
            Point point = new Point();
            if (e.Button == MouseButtons.Right)
            {
                point.X = e.X;
                point.Y = e.Y;
                if (isColumnCheckHeaderClick(sender))
                {
                    ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(ugTelefoni, point);
                }
            }
        }
        #endregion
        #region GESTIONE TXT_BOX

        /// <summary>
        /// Uses the same key set as the grid's number cell, while txtPrefisso.MaxLength caps the
        /// text at 5 characters.
        /// </summary>
        private void txtPrefisso_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] l_valid_key1 = new char[13] { /* tasti presenti su tastiera */
				'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            e.Handled = myLib.general.ControlloKeyPress(20, e, l_valid_key1);

        }
        #endregion

        #region GESTIONE COMBO_BOX

        /// <summary>
        /// Choosing type 11 locks the number cell, because that number is built from IP and port.
        /// Any other type unlocks it again.
        /// </summary>
        private void ugTelefoni_CellListSelect(object sender, CellEventArgs e)
        {
            // The value comes from the selected list entry, not from its position. On "G", where
            // code 1 is absent, the second entry yields 2.
            byte val = Convert.ToByte(e.Cell.ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
            // Only _TIPO has a value list in this grid, so this test singles out type changes.
            if (ugTelefoni.ActiveCell.Column.Key == "_TIPO")
            {
                if (val == 11)
                {
                    e.Cell.Row.Cells["_NUMERO"].Activation = Activation.NoEdit;
                    e.Cell.Row.Cells["_NUMERO"].Appearance.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    // Leaving type 11 makes the number editable and white again. The IP and port
                    // cells keep their text, but FormToStructTelefono ignores them for other
                    // types.
                    e.Cell.Row.Cells["_NUMERO"].Activation = Activation.AllowEdit;
                    e.Cell.Row.Cells["_NUMERO"].Appearance.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Builds the event list by walking event indices directly, without the zone ranges handled
        /// by ImpostaPannelloListaEventiTelefono.
        /// </summary>
        private void OLDImpostaPannelloListaEventiTelefono(Byte IDTelefono)
        {
            int IDObj = 0;
            string DescrOggetto = "";
            string DescrEvento = "";
            pnlListaOggetti.Left = ugTelefoni.Left;
            pnlListaOggetti.Top = 170 + ugTelefoni.Top;

            pnlListaOggetti.Visible = true;

            ultraDataSource2.Rows.Clear();

            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();

            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 156, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 157, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;

            bool CiSonoDescrizioniGruppoEventi = false;

            //SCORRO TUTTI GLI EVENTI
            for (int IDEvento = 0; IDEvento < general.MAX_NUM_EVENTI; IDEvento++)
            {
                // A negative group from DeterminaGruppoEvento skips the event entirely.
                IDObj = general.DeterminaGruppoEvento(IDEvento);
                if (IDObj < 0) continue;
                //LEGGO DESCRIZIONE EVENTO
                DescrOggetto = StringheFunct.CercaStringa(21003, _datiglob.StringheGlobali, 100 + IDObj, true);

                if (general.CodificaDescrizioneEventi1(_ram, IDObj, IDEvento) != "")
                    DescrEvento = DescrOggetto + " - " + general.CodificaDescrizioneEventi1(_ram, IDObj, IDEvento);
                else DescrEvento = DescrOggetto;

                //CONTROLLO SE NEL BITMASK LO STÀ USANDO IL TELEFONO
                if (myLib.general.IsBitSet16(_ram.Eventi[IDEvento].numtel_on.num, IDTelefono))
                {
                    CiSonoDescrizioniGruppoEventi = true;
                    // In this list each row carries the event index itself in _CONTA, the same
                    // cell that GridListaOggetti_ClickCellButton reads.
                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 130, true), DescrEvento, "", IDEvento, IDTelefono, "on", "telefono");
                }
                if (myLib.general.IsBitSet16(_ram.Eventi[IDEvento].numtel_off.num, IDTelefono))
                {
                    CiSonoDescrizioniGruppoEventi = true;
                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 131, true), DescrEvento, "", IDEvento, IDTelefono, "off", "telefono");
                }
            }
            if (!CiSonoDescrizioniGruppoEventi)
            {
                ultraDataSource2.Rows.Add("", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
            }
        }

        /// <summary>
        /// Event groups that never appear in a phone's event list, plus groups hidden for the
        /// current model. A model string not listed keeps only the first rule.
        /// </summary>
        private bool IsVisibleEventoInLista(int IDGruppoEvento)
        {
            // The first switch hides groups for every model; the model switch below can only hide
            // further groups, never show one again.
            bool Visibile = true;
            switch (IDGruppoEvento)
            {
                case 5:         //NUMERO TELEFONI         
                case 3:         //CODICE						
                case 4:         //CHIAVE
                case 15:        //POLARITA
                case 16:        //BURGLARY PV
                case 17:        //CSV
                case 18:        //CONTACT ID
                case 19:        //CS TYPE 4 OF 2
                case 21:        //OPZIONI PROG.
                case 22:        //OPER.RIT.CASCATA
                case 23:        //LUN.MESS.EVENTI
                case 24:        //CS TYPE 4 OF 2 VARIABILE
                case 25:        //TEL NUM SMS
                case 26:        //TEL NUM SMS AGG
                case 28:        //IP RICEZIONE PC       
                case 29:        //IP RICEZIONE F.OFF    
                case 30:        //IP RICEZIONE F.ON     
                case 31:        //IP RICEZIONE REGISTRO
                case 33:        //IP RICEZIONE SCENARIO
                case 34:        //IP RICEZIONE PULSANTE
                case 35:        //IP RICEZIONE TELEFONI        
                case 41:        //(EVENTO) PROC.RMT.+V.TL
                case 42:        //(EVENTO) PROC.RMT KM        
                case 43:        //(EVENTO) PROC.RMT RMC       
                case 44:        //(EVENTO) BATTERIA A VUOTO              
                case 45:        //(EVENTO) BATT. KM A VUOTO
                case 46:        //(EVENTO) BATT. RMC A VUOTO
                case 47:        //(EVENTO) TEST CADENZATO
                case 48:        //(EVENTO) TEST REMOTO
                case 49:        //(EVENTO) QUARZO COP
                case 50:        //(EVENTO) RESET KM
                case 51:        //(EVENTO) SA PULSANTE 
                case 52:        //(EVENTO) SA SCENARIO 
                case 53:        //(EVENTO) SA FINESTRA 
                case 54:        //(EVENTO) TEST PERIODI.
                case 56:        //(EVENTO) I/O
                case 27:        //TEL NUM SMS BITMASK
                case 71:        //TEL NUM SMS TIPO BTY
                    Visibile = false;
                    break;
            }
            if (IDGruppoEvento == 27)
            {
                Visibile = false;
            }

            // For example, group 7 is hidden on "G", "GP" and "P" but shown on "GP+" and "P+",
            // while group 57 is hidden only on "P" and "P+".
            switch (_myMainForm.gModello)
            {
                case "G":
                    switch (IDGruppoEvento)
                    {
                        case 5:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 13:
                        case 14:
                            Visibile = false;
                            break;
                    }
                    break;

                case "GP":
                    switch (IDGruppoEvento)
                    {
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 13:
                        case 14:
                            Visibile = false;
                            break;
                    }
                    break;

                case "GP+":
                    break;

                case "P":
                    switch (IDGruppoEvento)
                    {
                        case 57:
                        case 67:
                        case 69:
                        case 70:
                        case 73:
                        case 74:
                        case 75:
                        case 76:
                        case 77:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 13:
                        case 14:
                            Visibile = false;
                            break;
                    }
                    break;

                case "P+":
                    switch (IDGruppoEvento)
                    {
                        case 57:
                        case 67:
                        case 69:
                        case 70:
                        case 73:
                        case 74:
                        case 75:
                        case 76:
                        case 77:
                            Visibile = false;
                            break;
                    }
                    break;
            }
            return Visibile;
        }
        /// <summary>
        /// Lists the events whose on or off bitmask has bit IDTelefono set. Each row stores the
        /// index into _ram.Eventi in _CONTA, the phone in _IDTEL and "on" or "off" in _ONOFF.
        /// GridListaOggetti_ClickCellButton reads them back from cells 3, 4 and 5.
        /// </summary>
        private void ImpostaPannelloListaEventiTelefono(Byte IDTelefono)
        {
            // contat counts _ram.Eventi slots in the order the groups are walked; it is the slot
            // index for groups without a range.
            int IDEvento = 0;
            int contat = 0;
            string DescrOggetto = "";
            string DescrEvento = "";
            pnlListaOggetti.Left = ugTelefoni.Left;
            // The panel is aligned with the grid's left edge and placed 120 pixels below its top.
            pnlListaOggetti.Top = 120 + ugTelefoni.Top;

            pnlListaOggetti.Visible = true;

            ultraDataSource2.Rows.Clear();

            ultraDataSource2.Band.Key = "RIGHE";
            // Removing the columns first means each opening rebuilds the same seven columns
            // instead of adding duplicates.
            ultraDataSource2.Band.Columns.Clear();

            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;

            // GridListaOggetti is bound to ultraDataSource2, so its band "RIGHE" has the columns
            // just added, looked up by the same keys.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 156, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 157, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;

            bool CiSonoDescrizioniGruppoEventi = false;

            //SCORRO TUTTI GLI EVENTI
            for (int i = 0; i <= general.MAX_NUM_INT_EVENTI; i++)
            {
                // The loop bound is inclusive, so group indices 0 to MAX_NUM_INT_EVENTI are all
                // visited; IDEvento is the group index, not a slot index.
                IDEvento = i;
                DescrOggetto = general.TrovaDescrEvento(IDEvento, _datiglob);

                short l_ta_low = 0;
                short l_ta_upp = 0;
                short l_zona_low = 0;
                short l_zona_upp = 0;
                // For ranged groups j runs from l_ta_low up to but not including l_ta_upp, and
                // l_zona_low is added to j to reach the slot.
                general.DeterminaLUBound(IDEvento, ref l_ta_low, ref l_ta_upp);
                general.DeterminaLUBound1(IDEvento, ref l_zona_low, ref l_zona_upp);

                // Both bounds at 0 mark a group that occupies a single slot, read at index contat.
                if (l_ta_low == 0 && l_ta_upp == 0)
                {
                    DescrEvento = DescrOggetto;
                    //CONTROLLO SE NEL BITMASK LO STÀ USANDO IL TELEFONO
                    if (myLib.general.IsBitSet16(_ram.Eventi[contat].numtel_on.num, IDTelefono))
                    {
                        // Visibility is tested after the bit check, and a hidden group still
                        // advances contat, so the slots of later groups stay aligned.
                        if (IsVisibleEventoInLista(i))
                        {
                            CiSonoDescrizioniGruppoEventi = true;
                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 130, true), DescrEvento, "", contat, IDTelefono, "on", "telefono");
                        }
                    }
                    if (myLib.general.IsBitSet16(_ram.Eventi[contat].numtel_off.num, IDTelefono))
                    {
                        if (IsVisibleEventoInLista(i))
                        {
                            CiSonoDescrizioniGruppoEventi = true;
                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 131, true), DescrEvento, "", contat, IDTelefono, "off", "telefono");
                        }
                    }
                    // Group 21 does not advance the slot counter, so the next group reads the same
                    // _ram.Eventi entry.
                    if (IDEvento != 21) contat++;
                    continue;
                }
                else
                {
                    // Ranged groups use j within the range, and the slot is j + l_zona_low. Zones
                    // that isZona rejects still advance contat.
                    for (int j = l_ta_low; j < l_ta_upp; j++)
                    {
                        if (general.isZona(_ram, IDEvento, j))
                        {
                            // With l_zona_low 10 and j 2 the slot is 12; if the zone is doubled,
                            // slot 12 + MAX_NUM_ZONE is checked too.
                            if (myLib.general.IsBitSet16(_ram.Eventi[j + l_zona_low].numtel_on.num, IDTelefono))
                            {
                                DescrEvento = DescrOggetto + " - " + general.CodificaDescrizioneEventi(_ram, IDEvento, j);
                                if (IsVisibleEventoInLista(i))
                                {
                                    CiSonoDescrizioniGruppoEventi = true;
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 130, true), DescrEvento, "", j + l_zona_low, IDTelefono, "on", "telefono");
                                }
                            }
                            // For groups 0 and 6, a doubled zone has a second slot MAX_NUM_ZONE
                            // entries further on. Its text uses j + MAX_NUM_ZONE_DOUBLING.
                            if (IDEvento == 0 | IDEvento == 6)
                            {
                                if (general.isDouble(_ram, j))
                                {
                                    if (myLib.general.IsBitSet16(_ram.Eventi[(j + l_zona_low + general.MAX_NUM_ZONE)].numtel_on.num, IDTelefono))
                                    {
                                        DescrEvento = DescrOggetto + " - " + general.CodificaDescrizioneEventi(_ram, IDEvento, j + general.MAX_NUM_ZONE_DOUBLING);
                                        if (IsVisibleEventoInLista(i))
                                        {
                                            CiSonoDescrizioniGruppoEventi = true;
                                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 130, true), DescrEvento, "", j + l_zona_low + general.MAX_NUM_ZONE, IDTelefono, "on", "telefono");
                                        }
                                    }
                                }
                            }
                            // The off mask is checked separately from the on mask, so a slot with
                            // the phone's bit set in both gives two rows, one "on" and one "off".
                            if (myLib.general.IsBitSet16(_ram.Eventi[(j + l_zona_low)].numtel_off.num, IDTelefono))
                            {
                                DescrEvento = DescrOggetto + " - " + general.CodificaDescrizioneEventi(_ram, IDEvento, j);
                                if (IsVisibleEventoInLista(i))
                                {
                                    CiSonoDescrizioniGruppoEventi = true;
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 131, true), DescrEvento, "", j + l_zona_low, IDTelefono, "off", "telefono");
                                }
                            }
                            if (IDEvento == 0 | IDEvento == 6)
                            {
                                if (general.isDouble(_ram, j))
                                {
                                    if (myLib.general.IsBitSet16(_ram.Eventi[(j + l_zona_low + general.MAX_NUM_ZONE)].numtel_off.num, IDTelefono))
                                    {
                                        DescrEvento = DescrOggetto + " - " + general.CodificaDescrizioneEventi(_ram, IDEvento, j + general.MAX_NUM_ZONE_DOUBLING);
                                        if (IsVisibleEventoInLista(i))
                                        {
                                            CiSonoDescrizioniGruppoEventi = true;
                                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 131, true), DescrEvento, "", j + l_zona_low + general.MAX_NUM_ZONE, IDTelefono, "off", "telefono");
                                        }
                                    }
                                }
                            }
                        }
                        // contat advances once per j, whether or not the zone passed isZona.
                        contat++;
                    }
                }
            }
            // A placeholder row keeps the panel from looking broken when no event uses this phone.
            // Its _IDTEL is empty, and that makes clicks on it do nothing.
            if (!CiSonoDescrizioniGruppoEventi)
            {
                ultraDataSource2.Rows.Add("", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
            }
        }

        #endregion

        /// <summary>
        /// The row index becomes the bit tested in each 16-bit phone mask, so row 3 lists the
        /// events with bit 3 set.
        /// </summary>
        private void ugTelefoni_ClickCellButton(object sender, CellEventArgs e)
        {
            // Column 5 is the event list button.
            if (e.Cell.Column.Index == 5)
            {
                ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
            }
        }

        /// <summary>
        /// Only hides the panel; its rows stay until the next list is built.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlListaOggetti.Visible = false;
        }

        /// <summary>
        /// Clears this phone's bit in the on or off mask of the listed event, then rebuilds the
        /// list so the row disappears. Rows with an empty phone index are the placeholder and are
        /// skipped.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // For a row with _CONTA 12, _IDTEL 3 and _ONOFF "off", bit 3 of
            // _ram.Eventi[12].numtel_off is cleared.
            if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value.ToString() != "")
            {
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                    _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(
                        _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num,
                        Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                    _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(
                        _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num,
                        Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                // Rebuilding for the same phone drops the cleared row; if it was the last one, the
                // placeholder row appears instead.
                ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
            }
        }

        /// <summary>
        /// Releases the components container and with it the image lists and context menus created
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires the events. Each option check box gets as its Tag the bit
        /// number used by the two parameter methods, such as "38" for uceGeneraSquillo and "40" for
        /// uceAbilitaZona2. The NumericUpDown ranges (attempts 1 to 15, sensitivity 10 to 80,
        /// remove digits 0 to 5, delay 0 to 65535) are set here, and toolStripButton1 and
        /// toolStripButton2 start hidden while toolStripButton3 is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Riepilogo_Telefoni));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.udTelefoni = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugTelefoni = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tpOpzTel = new System.Windows.Forms.TabControl();
            this.tpTelefoni = new System.Windows.Forms.TabPage();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tpParametri = new System.Windows.Forms.TabPage();
            this.ugAltriPar = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceAbilitaZona2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtPrefisso = new System.Windows.Forms.TextBox();
            this.uceMancGSM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceGSMPrioritario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblAggPrefisso = new System.Windows.Forms.Label();
            this.nudTogliCifre = new System.Windows.Forms.NumericUpDown();
            this.lblTogliCifre = new System.Windows.Forms.Label();
            this.ugAvvTel = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudTentativi = new System.Windows.Forms.NumericUpDown();
            this.uceAbRispGSM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbRispPSTN = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceInsDisCID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNoStringheSIA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceConfTelefonata = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNoContrVoce = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblTentativi = new System.Windows.Forms.Label();
            this.nudNRipMsg = new System.Windows.Forms.NumericUpDown();
            this.lblNRipMsg = new System.Windows.Forms.Label();
            this.uceIngrMenuDTMF = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAvvisaNumDigitali = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAvvisaNumVocali = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugLineaTel = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudRitManLineaTel = new System.Windows.Forms.NumericUpDown();
            this.lblRitManLineaTel = new System.Windows.Forms.Label();
            this.uceGeneraSquillo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudSensRicSquillo = new System.Windows.Forms.NumericUpDown();
            this.lblSensRicSquillo = new System.Windows.Forms.Label();
            this.nudNSquilliRis = new System.Windows.Forms.NumericUpDown();
            this.lblNSquilliRis = new System.Windows.Forms.Label();
            this.uceDoppiaChiamata = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSegnMancLineaTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceControlloTonoTel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udTelefoni)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTelefoni)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpOpzTel.SuspendLayout();
            this.tpTelefoni.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAltriPar)).BeginInit();
            this.ugAltriPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTogliCifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugAvvTel)).BeginInit();
            this.ugAvvTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNRipMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLineaTel)).BeginInit();
            this.ugLineaTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitManLineaTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensRicSquillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNSquilliRis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sound.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(702, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // ugTelefoni
            // 
            this.ugTelefoni.DataSource = this.udTelefoni;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTelefoni.DisplayLayout.Appearance = appearance1;
            this.ugTelefoni.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTelefoni.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTelefoni.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTelefoni.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugTelefoni.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTelefoni.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugTelefoni.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTelefoni.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTelefoni.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTelefoni.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugTelefoni.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTelefoni.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugTelefoni.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTelefoni.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTelefoni.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugTelefoni.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTelefoni.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugTelefoni.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTelefoni.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTelefoni.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugTelefoni.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugTelefoni.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugTelefoni.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugTelefoni.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugTelefoni.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTelefoni.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugTelefoni.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTelefoni.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTelefoni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTelefoni.Location = new System.Drawing.Point(3, 3);
            this.ugTelefoni.Name = "ugTelefoni";
            this.ugTelefoni.Size = new System.Drawing.Size(688, 589);
            this.ugTelefoni.TabIndex = 57;
            this.ugTelefoni.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugTelefoni.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTelefoni_AfterCellUpdate);
            this.ugTelefoni.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTelefoni_CellListSelect);
            this.ugTelefoni.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTelefoni_ClickCellButton);
            this.ugTelefoni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugTelefoni_KeyPress);
            this.ugTelefoni.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugTelefoni_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tpOpzTel);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 621);
            this.panel1.TabIndex = 58;
            // 
            // tpOpzTel
            // 
            this.tpOpzTel.Controls.Add(this.tpTelefoni);
            this.tpOpzTel.Controls.Add(this.tpParametri);
            this.tpOpzTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOpzTel.Location = new System.Drawing.Point(0, 0);
            this.tpOpzTel.Name = "tpOpzTel";
            this.tpOpzTel.SelectedIndex = 0;
            this.tpOpzTel.Size = new System.Drawing.Size(702, 621);
            this.tpOpzTel.TabIndex = 106;
            // 
            // tpTelefoni
            // 
            this.tpTelefoni.Controls.Add(this.pnlListaOggetti);
            this.tpTelefoni.Controls.Add(this.ugTelefoni);
            this.tpTelefoni.Location = new System.Drawing.Point(4, 22);
            this.tpTelefoni.Name = "tpTelefoni";
            this.tpTelefoni.Padding = new System.Windows.Forms.Padding(3);
            this.tpTelefoni.Size = new System.Drawing.Size(694, 595);
            this.tpTelefoni.TabIndex = 0;
            this.tpTelefoni.Text = "_Telefoni";
            this.tpTelefoni.UseVisualStyleBackColor = true;
            // 
            // pnlListaOggetti
            // 
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Location = new System.Drawing.Point(1, 160);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(530, 243);
            this.pnlListaOggetti.TabIndex = 61;
            this.pnlListaOggetti.Visible = false;
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance13;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance21;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Left;
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance24;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 18);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(524, 224);
            this.GridListaOggetti.TabIndex = 58;
            this.GridListaOggetti.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(514, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // tpParametri
            // 
            this.tpParametri.AutoScroll = true;
            this.tpParametri.BackColor = System.Drawing.Color.White;
            this.tpParametri.Controls.Add(this.ugAltriPar);
            this.tpParametri.Controls.Add(this.ugAvvTel);
            this.tpParametri.Controls.Add(this.ugLineaTel);
            this.tpParametri.Location = new System.Drawing.Point(4, 22);
            this.tpParametri.Name = "tpParametri";
            this.tpParametri.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametri.Size = new System.Drawing.Size(694, 595);
            this.tpParametri.TabIndex = 1;
            this.tpParametri.Text = "_Parametri telefonici";
            // 
            // ugAltriPar
            // 
            this.ugAltriPar.Controls.Add(this.uceAbilitaZona2);
            this.ugAltriPar.Controls.Add(this.txtPrefisso);
            this.ugAltriPar.Controls.Add(this.uceMancGSM);
            this.ugAltriPar.Controls.Add(this.uceGSMPrioritario);
            this.ugAltriPar.Controls.Add(this.lblAggPrefisso);
            this.ugAltriPar.Controls.Add(this.nudTogliCifre);
            this.ugAltriPar.Controls.Add(this.lblTogliCifre);
            this.ugAltriPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugAltriPar.Location = new System.Drawing.Point(8, 393);
            this.ugAltriPar.Name = "ugAltriPar";
            this.ugAltriPar.Size = new System.Drawing.Size(677, 107);
            this.ugAltriPar.SupportThemes = false;
            this.ugAltriPar.TabIndex = 2;
            this.ugAltriPar.Text = "_Altri parametri";
            // 
            // uceAbilitaZona2
            // 
            this.uceAbilitaZona2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceAbilitaZona2.Location = new System.Drawing.Point(6, 45);
            this.uceAbilitaZona2.Name = "uceAbilitaZona2";
            this.uceAbilitaZona2.Size = new System.Drawing.Size(335, 26);
            this.uceAbilitaZona2.TabIndex = 1;
            this.uceAbilitaZona2.Tag = "40";
            this.uceAbilitaZona2.Text = "_Abilita Zona 2 al controllo del canale per telefono locale";
            // 
            // txtPrefisso
            // 
            this.txtPrefisso.Location = new System.Drawing.Point(593, 48);
            this.txtPrefisso.MaxLength = 5;
            this.txtPrefisso.Name = "txtPrefisso";
            this.txtPrefisso.Size = new System.Drawing.Size(56, 20);
            this.txtPrefisso.TabIndex = 4;
            this.txtPrefisso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefisso_KeyPress);
            // 
            // uceMancGSM
            // 
            this.uceMancGSM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceMancGSM.Location = new System.Drawing.Point(6, 74);
            this.uceMancGSM.Name = "uceMancGSM";
            this.uceMancGSM.Size = new System.Drawing.Size(335, 26);
            this.uceMancGSM.TabIndex = 2;
            this.uceMancGSM.Tag = "5";
            this.uceMancGSM.Text = "_Segnala mancanza linea GSM";
            // 
            // uceGSMPrioritario
            // 
            this.uceGSMPrioritario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceGSMPrioritario.Location = new System.Drawing.Point(6, 16);
            this.uceGSMPrioritario.Name = "uceGSMPrioritario";
            this.uceGSMPrioritario.Size = new System.Drawing.Size(335, 26);
            this.uceGSMPrioritario.TabIndex = 0;
            this.uceGSMPrioritario.Tag = "2";
            this.uceGSMPrioritario.Text = "_GSM Prioritario su chiamata da telefono locale";
            // 
            // lblAggPrefisso
            // 
            this.lblAggPrefisso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAggPrefisso.Location = new System.Drawing.Point(347, 48);
            this.lblAggPrefisso.Name = "lblAggPrefisso";
            this.lblAggPrefisso.Size = new System.Drawing.Size(240, 20);
            this.lblAggPrefisso.TabIndex = 5;
            this.lblAggPrefisso.Text = "_Aggiungi prefisso";
            // 
            // nudTogliCifre
            // 
            this.nudTogliCifre.BackColor = System.Drawing.Color.White;
            this.nudTogliCifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTogliCifre.Location = new System.Drawing.Point(593, 22);
            this.nudTogliCifre.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTogliCifre.Name = "nudTogliCifre";
            this.nudTogliCifre.Size = new System.Drawing.Size(56, 20);
            this.nudTogliCifre.TabIndex = 3;
            // 
            // lblTogliCifre
            // 
            this.lblTogliCifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTogliCifre.Location = new System.Drawing.Point(347, 21);
            this.lblTogliCifre.Name = "lblTogliCifre";
            this.lblTogliCifre.Size = new System.Drawing.Size(240, 20);
            this.lblTogliCifre.TabIndex = 3;
            this.lblTogliCifre.Text = "_Togli cifre";
            // 
            // ugAvvTel
            // 
            appearance26.FontData.SizeInPoints = 8.25F;
            this.ugAvvTel.Appearance = appearance26;
            this.ugAvvTel.Controls.Add(this.nudTentativi);
            this.ugAvvTel.Controls.Add(this.uceAbRispGSM);
            this.ugAvvTel.Controls.Add(this.uceAbRispPSTN);
            this.ugAvvTel.Controls.Add(this.uceInsDisCID);
            this.ugAvvTel.Controls.Add(this.uceNoStringheSIA);
            this.ugAvvTel.Controls.Add(this.uceConfTelefonata);
            this.ugAvvTel.Controls.Add(this.uceNoContrVoce);
            this.ugAvvTel.Controls.Add(this.lblTentativi);
            this.ugAvvTel.Controls.Add(this.nudNRipMsg);
            this.ugAvvTel.Controls.Add(this.lblNRipMsg);
            this.ugAvvTel.Controls.Add(this.uceIngrMenuDTMF);
            this.ugAvvTel.Controls.Add(this.uceAvvisaNumDigitali);
            this.ugAvvTel.Controls.Add(this.uceAvvisaNumVocali);
            this.ugAvvTel.Location = new System.Drawing.Point(8, 157);
            this.ugAvvTel.Name = "ugAvvTel";
            this.ugAvvTel.Size = new System.Drawing.Size(677, 232);
            this.ugAvvTel.SupportThemes = false;
            this.ugAvvTel.TabIndex = 1;
            this.ugAvvTel.Text = "_Parametri avvisatori telefonici";
            // 
            // nudTentativi
            // 
            this.nudTentativi.BackColor = System.Drawing.Color.White;
            this.nudTentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTentativi.Location = new System.Drawing.Point(593, 112);
            this.nudTentativi.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTentativi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTentativi.Name = "nudTentativi";
            this.nudTentativi.Size = new System.Drawing.Size(56, 20);
            this.nudTentativi.TabIndex = 14;
            this.nudTentativi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // uceAbRispGSM
            // 
            this.uceAbRispGSM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceAbRispGSM.Location = new System.Drawing.Point(6, 134);
            this.uceAbRispGSM.Name = "uceAbRispGSM";
            this.uceAbRispGSM.Size = new System.Drawing.Size(335, 26);
            this.uceAbRispGSM.TabIndex = 5;
            this.uceAbRispGSM.Tag = "11";
            this.uceAbRispGSM.Text = "_Abilita risponditore GSM";
            // 
            // uceAbRispPSTN
            // 
            this.uceAbRispPSTN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceAbRispPSTN.Location = new System.Drawing.Point(6, 105);
            this.uceAbRispPSTN.Name = "uceAbRispPSTN";
            this.uceAbRispPSTN.Size = new System.Drawing.Size(335, 26);
            this.uceAbRispPSTN.TabIndex = 4;
            this.uceAbRispPSTN.Tag = "10";
            this.uceAbRispPSTN.Text = "_Abilita risponditore PSTN";
            // 
            // uceInsDisCID
            // 
            appearance27.FontData.SizeInPoints = 8.25F;
            this.uceInsDisCID.Appearance = appearance27;
            this.uceInsDisCID.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceInsDisCID.Location = new System.Drawing.Point(350, 47);
            this.uceInsDisCID.Name = "uceInsDisCID";
            this.uceInsDisCID.Size = new System.Drawing.Size(257, 26);
            this.uceInsDisCID.TabIndex = 10;
            this.uceInsDisCID.Tag = "24";
            this.uceInsDisCID.Text = "_Ins/Dis invertiti su C.ID";
            // 
            // uceNoStringheSIA
            // 
            appearance28.FontData.SizeInPoints = 8.25F;
            this.uceNoStringheSIA.Appearance = appearance28;
            this.uceNoStringheSIA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceNoStringheSIA.Location = new System.Drawing.Point(350, 18);
            this.uceNoStringheSIA.Name = "uceNoStringheSIA";
            this.uceNoStringheSIA.Size = new System.Drawing.Size(257, 26);
            this.uceNoStringheSIA.TabIndex = 9;
            this.uceNoStringheSIA.Tag = "22";
            this.uceNoStringheSIA.Text = "_No stringhe SIA";
            // 
            // uceConfTelefonata
            // 
            appearance29.FontData.SizeInPoints = 8.25F;
            this.uceConfTelefonata.Appearance = appearance29;
            this.uceConfTelefonata.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceConfTelefonata.Location = new System.Drawing.Point(6, 192);
            this.uceConfTelefonata.Name = "uceConfTelefonata";
            this.uceConfTelefonata.Size = new System.Drawing.Size(335, 26);
            this.uceConfTelefonata.TabIndex = 7;
            this.uceConfTelefonata.Tag = "30";
            this.uceConfTelefonata.Text = "_Conferma telefonata con tasto *";
            // 
            // uceNoContrVoce
            // 
            appearance30.FontData.SizeInPoints = 8.25F;
            this.uceNoContrVoce.Appearance = appearance30;
            this.uceNoContrVoce.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceNoContrVoce.Location = new System.Drawing.Point(6, 163);
            this.uceNoContrVoce.Name = "uceNoContrVoce";
            this.uceNoContrVoce.Size = new System.Drawing.Size(335, 26);
            this.uceNoContrVoce.TabIndex = 6;
            this.uceNoContrVoce.Tag = "29";
            this.uceNoContrVoce.Text = "_No controllo voce";
            // 
            // lblTentativi
            // 
            this.lblTentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTentativi.Location = new System.Drawing.Point(350, 111);
            this.lblTentativi.Name = "lblTentativi";
            this.lblTentativi.Size = new System.Drawing.Size(237, 26);
            this.lblTentativi.TabIndex = 13;
            this.lblTentativi.Text = "_Numero di tentativi";
            // 
            // nudNRipMsg
            // 
            this.nudNRipMsg.BackColor = System.Drawing.Color.White;
            this.nudNRipMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudNRipMsg.Location = new System.Drawing.Point(593, 78);
            this.nudNRipMsg.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudNRipMsg.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNRipMsg.Name = "nudNRipMsg";
            this.nudNRipMsg.Size = new System.Drawing.Size(56, 20);
            this.nudNRipMsg.TabIndex = 12;
            this.nudNRipMsg.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNRipMsg
            // 
            this.lblNRipMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRipMsg.Location = new System.Drawing.Point(350, 82);
            this.lblNRipMsg.Name = "lblNRipMsg";
            this.lblNRipMsg.Size = new System.Drawing.Size(237, 26);
            this.lblNRipMsg.TabIndex = 11;
            this.lblNRipMsg.Text = "_Numero di ripet. mess. vocale";
            // 
            // uceIngrMenuDTMF
            // 
            appearance31.FontData.SizeInPoints = 8.25F;
            this.uceIngrMenuDTMF.Appearance = appearance31;
            this.uceIngrMenuDTMF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIngrMenuDTMF.Location = new System.Drawing.Point(6, 76);
            this.uceIngrMenuDTMF.Name = "uceIngrMenuDTMF";
            this.uceIngrMenuDTMF.Size = new System.Drawing.Size(335, 26);
            this.uceIngrMenuDTMF.TabIndex = 3;
            this.uceIngrMenuDTMF.Tag = "8";
            this.uceIngrMenuDTMF.Text = "_Ingresso nel menù DTMF senza codice ";
            // 
            // uceAvvisaNumDigitali
            // 
            appearance32.FontData.SizeInPoints = 8.25F;
            this.uceAvvisaNumDigitali.Appearance = appearance32;
            this.uceAvvisaNumDigitali.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceAvvisaNumDigitali.Location = new System.Drawing.Point(6, 47);
            this.uceAvvisaNumDigitali.Name = "uceAvvisaNumDigitali";
            this.uceAvvisaNumDigitali.Size = new System.Drawing.Size(335, 26);
            this.uceAvvisaNumDigitali.TabIndex = 2;
            this.uceAvvisaNumDigitali.Tag = "7";
            this.uceAvvisaNumDigitali.Text = "_Chiama tutti i numeri digitali";
            // 
            // uceAvvisaNumVocali
            // 
            appearance33.FontData.SizeInPoints = 8.25F;
            this.uceAvvisaNumVocali.Appearance = appearance33;
            this.uceAvvisaNumVocali.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceAvvisaNumVocali.Location = new System.Drawing.Point(6, 18);
            this.uceAvvisaNumVocali.Name = "uceAvvisaNumVocali";
            this.uceAvvisaNumVocali.Size = new System.Drawing.Size(335, 26);
            this.uceAvvisaNumVocali.TabIndex = 1;
            this.uceAvvisaNumVocali.Tag = "6";
            this.uceAvvisaNumVocali.Text = "_Avvisa tutti i numeri vocali";
            // 
            // ugLineaTel
            // 
            appearance34.FontData.SizeInPoints = 8.25F;
            this.ugLineaTel.Appearance = appearance34;
            this.ugLineaTel.BackColor = System.Drawing.Color.White;
            this.ugLineaTel.Controls.Add(this.nudRitManLineaTel);
            this.ugLineaTel.Controls.Add(this.lblRitManLineaTel);
            this.ugLineaTel.Controls.Add(this.uceGeneraSquillo);
            this.ugLineaTel.Controls.Add(this.nudSensRicSquillo);
            this.ugLineaTel.Controls.Add(this.lblSensRicSquillo);
            this.ugLineaTel.Controls.Add(this.nudNSquilliRis);
            this.ugLineaTel.Controls.Add(this.lblNSquilliRis);
            this.ugLineaTel.Controls.Add(this.uceDoppiaChiamata);
            this.ugLineaTel.Controls.Add(this.uceSegnMancLineaTel);
            this.ugLineaTel.Controls.Add(this.uceControlloTonoTel);
            this.ugLineaTel.Location = new System.Drawing.Point(8, 6);
            this.ugLineaTel.Name = "ugLineaTel";
            this.ugLineaTel.Size = new System.Drawing.Size(677, 146);
            this.ugLineaTel.SupportThemes = false;
            this.ugLineaTel.TabIndex = 0;
            this.ugLineaTel.Text = "_Parametri_linea_telefonica";
            // 
            // nudRitManLineaTel
            // 
            this.nudRitManLineaTel.BackColor = System.Drawing.Color.White;
            this.nudRitManLineaTel.Location = new System.Drawing.Point(593, 81);
            this.nudRitManLineaTel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudRitManLineaTel.Name = "nudRitManLineaTel";
            this.nudRitManLineaTel.Size = new System.Drawing.Size(56, 20);
            this.nudRitManLineaTel.TabIndex = 7;
            this.nudRitManLineaTel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRitManLineaTel
            // 
            this.lblRitManLineaTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRitManLineaTel.Location = new System.Drawing.Point(350, 83);
            this.lblRitManLineaTel.Name = "lblRitManLineaTel";
            this.lblRitManLineaTel.Size = new System.Drawing.Size(237, 26);
            this.lblRitManLineaTel.TabIndex = 22;
            this.lblRitManLineaTel.Text = "_Ritardo mancanza PSTN (secondi)";
            // 
            // uceGeneraSquillo
            // 
            this.uceGeneraSquillo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceGeneraSquillo.Location = new System.Drawing.Point(6, 106);
            this.uceGeneraSquillo.Name = "uceGeneraSquillo";
            this.uceGeneraSquillo.Size = new System.Drawing.Size(335, 26);
            this.uceGeneraSquillo.TabIndex = 4;
            this.uceGeneraSquillo.Tag = "38";
            this.uceGeneraSquillo.Text = "_Genera squillo a 50 Hz invece che 25 Hz";
            // 
            // nudSensRicSquillo
            // 
            this.nudSensRicSquillo.BackColor = System.Drawing.Color.White;
            this.nudSensRicSquillo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSensRicSquillo.Location = new System.Drawing.Point(593, 51);
            this.nudSensRicSquillo.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudSensRicSquillo.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSensRicSquillo.Name = "nudSensRicSquillo";
            this.nudSensRicSquillo.Size = new System.Drawing.Size(56, 20);
            this.nudSensRicSquillo.TabIndex = 6;
            this.nudSensRicSquillo.Tag = "param1";
            this.nudSensRicSquillo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblSensRicSquillo
            // 
            this.lblSensRicSquillo.BackColor = System.Drawing.Color.Transparent;
            this.lblSensRicSquillo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensRicSquillo.Location = new System.Drawing.Point(350, 54);
            this.lblSensRicSquillo.Name = "lblSensRicSquillo";
            this.lblSensRicSquillo.Size = new System.Drawing.Size(237, 26);
            this.lblSensRicSquillo.TabIndex = 7;
            this.lblSensRicSquillo.Tag = "param1";
            this.lblSensRicSquillo.Text = "_Sensibilità toni in ingresso";
            // 
            // nudNSquilliRis
            // 
            this.nudNSquilliRis.BackColor = System.Drawing.Color.White;
            this.nudNSquilliRis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudNSquilliRis.Location = new System.Drawing.Point(593, 20);
            this.nudNSquilliRis.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudNSquilliRis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNSquilliRis.Name = "nudNSquilliRis";
            this.nudNSquilliRis.Size = new System.Drawing.Size(56, 20);
            this.nudNSquilliRis.TabIndex = 5;
            this.nudNSquilliRis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNSquilliRis
            // 
            this.lblNSquilliRis.BackColor = System.Drawing.Color.Transparent;
            this.lblNSquilliRis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSquilliRis.Location = new System.Drawing.Point(350, 24);
            this.lblNSquilliRis.Name = "lblNSquilliRis";
            this.lblNSquilliRis.Size = new System.Drawing.Size(237, 26);
            this.lblNSquilliRis.TabIndex = 5;
            this.lblNSquilliRis.Text = "_Numero squilli per risponditore";
            // 
            // uceDoppiaChiamata
            // 
            appearance35.FontData.SizeInPoints = 8.25F;
            this.uceDoppiaChiamata.Appearance = appearance35;
            this.uceDoppiaChiamata.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDoppiaChiamata.Location = new System.Drawing.Point(6, 77);
            this.uceDoppiaChiamata.Name = "uceDoppiaChiamata";
            this.uceDoppiaChiamata.Size = new System.Drawing.Size(335, 26);
            this.uceDoppiaChiamata.TabIndex = 3;
            this.uceDoppiaChiamata.Tag = "12";
            this.uceDoppiaChiamata.Text = "_Doppia chiamata per risposta";
            // 
            // uceSegnMancLineaTel
            // 
            appearance36.FontData.SizeInPoints = 8.25F;
            this.uceSegnMancLineaTel.Appearance = appearance36;
            this.uceSegnMancLineaTel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSegnMancLineaTel.Location = new System.Drawing.Point(6, 48);
            this.uceSegnMancLineaTel.Name = "uceSegnMancLineaTel";
            this.uceSegnMancLineaTel.Size = new System.Drawing.Size(335, 26);
            this.uceSegnMancLineaTel.TabIndex = 2;
            this.uceSegnMancLineaTel.Tag = "4";
            this.uceSegnMancLineaTel.Text = "_Segnala mancanza linea telefonica";
            // 
            // uceControlloTonoTel
            // 
            appearance37.FontData.SizeInPoints = 8.25F;
            this.uceControlloTonoTel.Appearance = appearance37;
            this.uceControlloTonoTel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceControlloTonoTel.Location = new System.Drawing.Point(6, 19);
            this.uceControlloTonoTel.Name = "uceControlloTonoTel";
            this.uceControlloTonoTel.Size = new System.Drawing.Size(335, 26);
            this.uceControlloTonoTel.TabIndex = 1;
            this.uceControlloTonoTel.Tag = "0";
            this.uceControlloTonoTel.Text = "_Controllo tono telefonico";
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Velrovel_Riepilogo_Telefoni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 646);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Riepilogo_Telefoni";
            this.Text = "_Telefoni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.riepilogo_generico_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.udTelefoni)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTelefoni)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpOpzTel.ResumeLayout(false);
            this.tpTelefoni.ResumeLayout(false);
            this.pnlListaOggetti.ResumeLayout(false);
            this.pnlListaOggetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpParametri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAltriPar)).EndInit();
            this.ugAltriPar.ResumeLayout(false);
            this.ugAltriPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTogliCifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugAvvTel)).EndInit();
            this.ugAvvTel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNRipMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLineaTel)).EndInit();
            this.ugLineaTel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRitManLineaTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensRicSquillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNSquilliRis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Paints vertical captions for band 0 columns after index 2. Columns 3, 4, 6 and 7 get
        /// localized text, and column 5 gets none.
        /// </summary>
        private class HeaderDrawTelefono : IUIElementDrawFilter
        {
            /// <summary>
            /// Only StringheGlobali is read from this, to look up the vertical captions.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Built once in CreaRiepilogoTelefono and installed as the phone grid's DrawFilter.
            /// </summary>
            public HeaderDrawTelefono(globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            #region IUIElementDrawFilter Members

            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // Only headers and row selectors are intercepted, and only before their foreground
                // is drawn.
                if (drawParams.Element is HeaderUIElement) return DrawPhase.BeforeDrawForeground;
                else if (drawParams.Element is RowSelectorUIElement) return DrawPhase.BeforeDrawForeground;
                else return DrawPhase.None;
            }


            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
                {
                    // Headers with no column context give null here, and they keep default
                    // drawing.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    if (column != null)
                    {
                        // Band 0 is the only band in the phone grid; other bands would keep
                        // default drawing.
                        if (column.Band.Index == 0)
                        {
                            if (column.Index > 2)
                            {
                                // The caption is cleared so the grid does not draw it again over
                                // the vertical text.
                                column.Header.Caption = "";

                                string sTesto = "";
                                // Column 5 has no case, so sTesto stays "" and its header is left
                                // blank.
                                switch (column.Index)
                                {
                                    case 3:
                                        sTesto = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 136, true);
                                        break;

                                    case 4:
                                        sTesto = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 137, true);
                                        break;

                                    case 6:
                                        sTesto = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 138, true);
                                        break;

                                    case 7:
                                        sTesto = StringheFunct.CercaStringa(21027, _datiglob.StringheGlobali, 139, true);
                                        break;
                                }
                                // The text is drawn inside the header element's own rectangle, so
                                // it follows the column width.
                                DisegnaTestoOrizzontale(sTesto, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true tells the grid that the foreground is already
                                // drawn. Returning false leaves default drawing for every other
                                // element.
                                return true;
                            }
                            else
                                return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else
                {
                    return false;
                }
            }

            #endregion
        }
    }
}
