/*
 * Sets up the communicator page. The constructor first runs InitializeComponent, then keeps the
 * _ram, _DatiGlobali, _Cliente, progress-bar and main-form references it is given, then calls
 * structtoform. Last, it gives the _Macro column of the phone-number grid a value list from
 * GetMacroSmartLink, so a stored macro byte in that column shows as a labelled choice. GetMacro
 * turns one macro-type byte into display text. It takes fixed names from the global string table
 * and the panel's macro names from _ram.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale7
{
    /// <summary>
    /// Page of the GSM communicator (formMain's tree): constructor, controls laid out by
    /// InitializeComponent (formSmartLink.InitializeComponent.cs), and the macro names its grids show.
    /// </summary>
    public partial class formSmartLink
    {
        /// <summary>
        /// Source of the macro descriptions read by GetMacro (Descrizioni.macro) and
        /// GetMacroSmartLink (MacroSmartLink). It has to be assigned before either of them runs.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Its StringheGlobali table is the one every CercaStringa call in GetMacro searches.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private formMain _myMainForm;
        private UltraProgressBar _pb;
        /// <summary>Sections chosen in the read/write dialog of the communicator (frmLeggiScriviNexus).</summary>
        private byte qualinexus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates all the control fields below, and the constructor calls it
        /// before any other statement, so no code in the constructor can reach a control before it
        /// exists.
        /// </summary>
        private System.Windows.Forms.Button btnIMEI_Lettura;
        private System.Windows.Forms.Button btnIMEI_WhiteList;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbdisabilitatamper;
        private System.Windows.Forms.CheckBox chkSMSRispo;
        private System.Windows.Forms.CheckBox chk_opt_disable_gprs_warning;
        private System.Windows.Forms.GroupBox gbManuale;
        private System.Windows.Forms.GroupBox gbrichiesta;
        private System.Windows.Forms.GroupBox gbrisposta;
        private Infragistics.Win.Misc.UltraGroupBox grpIMEI_WhiteList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbApn;
        private System.Windows.Forms.Label lbIngresso;
        private System.Windows.Forms.Label lbLimiteCre;
        private System.Windows.Forms.Label lbNomeConn;
        private System.Windows.Forms.Label lbNumrich;
        private System.Windows.Forms.Label lbRitardo;
        private System.Windows.Forms.Label lbUscita;
        private System.Windows.Forms.Label lbalto;
        private System.Windows.Forms.Label lbbalance;
        private System.Windows.Forms.Label lbbasso;
        private System.Windows.Forms.Label lbintrich;
        private System.Windows.Forms.Label lblIMEI;
        private System.Windows.Forms.Label lbmedio;
        private System.Windows.Forms.Label lbnumrisp;
        private System.Windows.Forms.Label lbporta;
        private System.Windows.Forms.Label lbsmsrich;
        private System.Windows.Forms.Label lbsmsrisp;
        private System.Windows.Forms.Label lburl;
        private System.Windows.Forms.NumericUpDown nudLimiteCre;
        private System.Windows.Forms.NumericUpDown nudRitardo;
        private System.Windows.Forms.NumericUpDown nudintrich;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbAutomatico;
        private System.Windows.Forms.RadioButton rbChiamata;
        private System.Windows.Forms.CheckBox rbComandorete;
        private System.Windows.Forms.RadioButton rbManuale;
        private System.Windows.Forms.CheckBox rbabilita;
        private System.Windows.Forms.RadioButton rbrichiestaSms;
        private System.Windows.Forms.TextBox tbAPN;
        private System.Windows.Forms.TrackBar tbBalance;
        private System.Windows.Forms.TextBox tbNomeconn;
        private System.Windows.Forms.TextBox tbPorta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrich;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrisp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrich;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrisp;
        private System.Windows.Forms.TextBox tburl;
        private System.Windows.Forms.TabControl tcSmartLink;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabPage tpGPRS;
        private System.Windows.Forms.TabPage tpInvioSMS;
        private System.Windows.Forms.TabPage tpNumero;
        private System.Windows.Forms.TabPage tpParametri;
        private System.Windows.Forms.TabPage tpSMS;
        private System.Windows.Forms.TrackBar trIngresso;
        private System.Windows.Forms.TrackBar trUscita;
        private System.Windows.Forms.TextBox txtIMEI;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udNumtel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udSms;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udmacro;
        private Infragistics.Win.Misc.UltraGroupBox ugCreditoResiduo;
        /// <summary>
        /// The constructor assigns a value list to the column keyed _Macro in this grid's first
        /// band, so the grid layout has to keep a column with that key.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugNumtel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSms;
        private Infragistics.Win.Misc.UltraGroupBox ugVolume;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugmacro;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>Answer by SMS or by call (panel3 of the designer part).</summary>
        private System.Windows.Forms.RadioButton rbSmsrispo;
        private System.Windows.Forms.RadioButton rbchiamrispo;

        /// <summary>
        /// The constructor never assigns any of the ref parameters, so passing them by ref changes
        /// nothing in the caller's variables here.
        /// </summary>
        public formSmartLink(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, formMain myForm)
        {
            InitializeComponent();
            // These fields are filled before GetMacroSmartLink is called at the end of the
            // constructor, because it reads _ram.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;
            structtoform();
            // After this, each cell shows the label that matches its stored byte. A value of 255
            // shows "-", and 0 shows the first macro's description followed by " (1)".
            ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = GetMacroSmartLink();
        }

        /// <summary>
        /// Name of a macro type as the macro dialog (frmMacroSlink) offers it: 0 none, 1-6 the
        /// panel's macros, then the communicator's own commands.
        /// </summary>
        private string GetMacro(byte tipo)
        {
            // Each case label has to be a distinct constant other than 0, or the switch does not
            // compile. Any frmMacroSlink constant with a value from 1 to 6 would take that value
            // away from the panel macros in the default branch.
            switch (tipo)
            {
                // The "none" text and the five command names all come from the same global string
                // table. The five commands share the first CercaStringa argument and differ only
                // in the third, which runs from 100 to 104.
                case 0: return myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true);
                case frmMacroSlink.inibizione: return myLib.StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 100, true);
                case frmMacroSlink.attivazione: return myLib.StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 101, true);
                case frmMacroSlink.StatoNexus: return myLib.StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 102, true);
                case frmMacroSlink.RichiestaCredito: return myLib.StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 103, true);
                case frmMacroSlink.ClientGRPS: return myLib.StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 104, true);
                default:
                    // Case 0 is handled above, so tipo here is at least 1 and tipo - 1 is never
                    // negative. For example, tipo 3 reads macro[2]. Any value above 6 that matches
                    // no constant returns an empty string.
                    if (tipo <= 6) return _ram.Descrizioni.macro[tipo - 1].descrizione;
                    return "";
            }
        }

        /// <summary>Macros a phone number can start: 255 none, then each macro with its number.</summary>
        private Infragistics.Win.ValueList GetMacroSmartLink()
        {
            // Key 255 is the "no macro" entry. It stays outside the range 0 to MAX_MACRO_SLINK -
            // 1, so a cell can tell "none" apart from the first macro.
            Infragistics.Win.ValueList lista = new Infragistics.Win.ValueList();
            lista.ValueListItems.Add(255, "-");
            // The counter is a byte, so both the loop's end and the separate 255 key depend on
            // MAX_MACRO_SLINK staying below 255.
            for (byte i = 0; i < general.MAX_MACRO_SLINK; i++)
                lista.ValueListItems.Add(i, _ram.MacroSmartLink[i].descrizione + " (" + (i + 1) + ")");
            return lista;
        }
    }
}
