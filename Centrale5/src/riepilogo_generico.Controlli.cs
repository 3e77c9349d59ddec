/*
 * Builds the summary-grid form for one page of the panel's settings, chosen by a page number: 1
 * areas, 2 arming modes, 3 macros, 5 codes, 6 keys, 7 timers, 8 events, 9 phone numbers, 12 zones,
 * 13 outputs, 25-40 voice messages. The constructor stores the shared references, creates the
 * controls and shows only the panels and buttons that page uses. It then builds that page's
 * columns and fills the rows from the RAM image. FormToStruct later uses the same page number to
 * copy the grid back. Riga and Colonna lay out the general phone options shown under the grid on
 * page 9.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;
using Personal;

namespace Centrale5
{
    /// <summary>
    /// The summary grids of formMain: one riepilogo_generico a page (1 areas, 2 arming modes,
    /// 3 macros, 5 codes, 6 keys, 7 timers, 8 events of group _dettaglio, 9 phone numbers,
    /// 12 zones, 13 outputs, 25-40 voice messages of one group). This part holds the constructor,
    /// the controls and their layout.
    /// </summary>
    public partial class riepilogo_generico
    {
        /// <summary>
        /// Macro types as the panel stores them: the key of the macro type list, whose caption is
        /// string 101 + key of section 9866 (Centrale7's Living_eventi4 list: keys 0-12 are strings
        /// 101-113, keys 13 and 14 strings 119 and 120). Only the area macros this page names.
        /// </summary>
        internal enum inputmacro_code : byte
        {
            REG_AREA1_ON = 2,     // 9866/103
            REG_AREA1_OFF = 3,    // 9866/104
            PART_AREA1_ON = 4,    // 9866/105
            PART_AREA1_OFF = 5,   // 9866/106
            NIGHT_AREA1_ON = 13,  // 9866/119
            NIGHT_AREA1_OFF = 14, // 9866/120
        }

        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Page number; it picks the Crea method in the constructor and the formToStruct method in
        /// FormToStruct, so both must agree on the same numbers.
        /// </summary>
        private byte _pagina;
        /// <summary>
        /// Only page 8 reads this here: it is passed both to CreaRiepilogoEventi and to
        /// formToStructEventi, so one form shows and saves one event group.
        /// </summary>
        private int _dettaglio;
        private UltraTree _tree;
        private UltraProgressBar _pb;
        /// <summary>
        /// The caller's array reference is stored, so element changes are shared both ways, but
        /// reassigning the caller's variable afterwards is not seen here.
        /// </summary>
        private string[] _chiavi;
        private personalSettings MyPers = new personalSettings();
        /// <summary>Rows copied and pasted by the grid's context menu (their _ID or their index).</summary>
        private string sKeyCopy = "";
        private string sKeyPaste = "";
        /// <summary>Check column under the pointer when the selection menu was opened.</summary>
        private int indicecolonna;
        /// <summary>Message being turned into speech; the speech-end handler reads it.</summary>
        private int IDMsg;
        /// <summary>Phone number types (NumeriTel.data.tipo) whose number is a SIA-IP or IP receiver.</summary>
        private const byte E_TEL_SIAIP = 8;
        private const byte E_TEL_IP = 11;
        /// <summary>Pixel positions of the icon preview (panel4), filled by initMatrix.</summary>
        private byte[,] x;
        private byte[,] y;

        /// <summary>
        /// Native message functions, taking ANSI strings with the StdCall convention; SetLastError
        /// lets Marshal.GetLastWin32Error read the native error code after a call.
        /// </summary>
        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool play_message(byte[] bufmsg, int length, int NMess, [MarshalAs(UnmanagedType.LPStr), In, Out] String Canale);

        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void esegui_speech(byte[] bufmsg, int length, int nMess, [MarshalAs(UnmanagedType.LPStr), In, Out] String Canale, [MarshalAs(UnmanagedType.LPStr), In, Out] String TipoCodifica);

        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void clean_selected_messages(byte[] bufmsg, int length, int NMessaggio);

        public riepilogo_generico(
            ref general.Tag_RAM_Globale ram,
            globaldef.globaldatatype datiglob,
            byte pagina,
            ref UltraProgressBar pb,
            int dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente,
            formMain myMainForm,
            UltraTree tree,
            ref string[] chiavi)
        {
            // Must run first: the visibility settings and the Crea methods below all use controls
            // that are created there.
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
            // Each entry is a byte, so a pixel position above 255 cannot be stored; the arrays
            // exist before any grid is built or panel4 is painted.
            x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
            y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
            // Runs after every field is assigned, so it can read the page, the detail and the
            // shared references.
            inizializzaParametri();

            // The phone page has the general phone options under the grid, the pages of arming
            // modes and macros the icon preview, the message pages their own buttons.
            bool messaggi = _pagina >= 25;
            // Example: page 30 shows the six message buttons and hides both the phone panel and
            // the icon preview; page 9 shows only pnlTelefono.
            pnlTelefono.Visible = _pagina == 9;
            panel3.Visible = _pagina == 2 || _pagina == 3;
            toolStripButton4.Visible = messaggi;
            toolStripButton5.Visible = messaggi;
            toolStripButton6.Visible = messaggi;
            toolStripButton7.Visible = messaggi;
            toolStripButton9.Visible = messaggi;
            toolStripButton10.Visible = messaggi;
            // The time-window button belongs to the events page only.
            toolStripButton12.Visible = _pagina == 8;

            // The columns must exist before StructToForm fills the rows.
            switch (_pagina)
            {
                case 1: CreaRiepilogoAree(); break;
                case 2: CreaRiepilogoModiInserimento(); break;
                case 3: CreaRiepilogoMacro(); break;
                case 5: CreaRiepilogoCodici(); break;
                case 6: CreaRiepilogoChiavi(); break;
                case 7: CreaRiepilogoTimers(); break;
                case 8: CreaRiepilogoEventi(_dettaglio); break;
                case 9: CreaRiepilogoTelefono(); break;
                case 12: CreaRiepilogoZone(); break;
                case 13: CreaRiepilogoUscite(); break;
                default:
                    // The message pages load their rows while they build the columns.
                    CreaRiepilogoMessaggi(_pagina);
                    // Returning here means StructToForm is never called for a message page, so its
                    // rows are not filled twice.
                    return;
            }
            // Fills the rows only now, after the case above has created the columns the values go
            // into.
            StructToForm();
        }

        /// <summary>Copies the grid of the page into the RAM image (pages with no case of their own at closing).</summary>
        private void FormToStruct()
        {
            // Page numbers with no case (4, 10, 11 or above 40) match nothing, and nothing is
            // written back.
            switch (_pagina)
            {
                case 1: formToStructAree(); break;
                case 2: formToStructModiInserimento(); break;
                case 3: formToStructMacro(); break;
                case 5: formToStructCodici(); break;
                case 6: formToStructChiavi(); break;
                case 7: formToStructTimers(); break;
                case 8: formToStructEventi(_dettaglio); break;
                case 9: formToStructTelefono(); break;
                case 12: formToStructZone(); break;
                case 13: formToStructUscite(); break;
                // Relational pattern: both bounds are inclusive, so pages 25 and 40 are both
                // saved.
                case >= 25 and <= 40: formToStructMessaggi(); break;
            }
        }

        /// <summary>The grid cell an element belongs to, or null outside the cells.</summary>
        private UltraGridCell GetCell(UIElement element)
        {
            // A null element returns null without calling GetContext, so callers only need to test
            // the result.
            if (element == null) return null;
            return (UltraGridCell)element.GetContext(typeof(UltraGridCell));
        }

        #region controlli

        /// <summary>
        /// The image lists and context menus are created with this container as their owner.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        private System.Windows.Forms.Panel pnlListaOggetti;
        private System.Windows.Forms.LinkLabel lntEliminaTutti;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel pnlTelefono;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ugParClaud;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNSquilliRis;
        private System.Windows.Forms.Label lblTentativi;
        private System.Windows.Forms.Label lblNRipMsg;
        private System.Windows.Forms.Label lblRitManLineaTel;
        private System.Windows.Forms.NumericUpDown nudNSquilliRis;
        private System.Windows.Forms.NumericUpDown nudTentativi;
        private System.Windows.Forms.NumericUpDown nudNRipMsg;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown nudRitManLineaTel;
        private System.Windows.Forms.NumericUpDown nudPeriodoTestSIAIP_1;
        private System.Windows.Forms.NumericUpDown nudPeriodoTestSIAIP_2;
        private System.Windows.Forms.ComboBox cmbUdmRitManLineaTel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisPeriodoTestSIAIP_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisPeriodoTestSIAIP_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_stop_at_first_call;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_no_disarm_if_no_all;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_no_stringhe_SIAIP;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_orario_utc_siaip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_escludi_nexus_cloud;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_18;
        /// <summary>
        /// Created when the field is initialized, before the constructor body calls
        /// InitializeComponent, so the AudioStop subscription there finds it non-null.
        /// </summary>
        private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();

        /// <summary>
        /// Minimum stays at its default of 0, so NuovoNumerico(127) accepts 0-127 and
        /// NuovoNumerico(65535) accepts 0-65535.
        /// </summary>
        private static NumericUpDown NuovoNumerico(int massimo)
        {
            NumericUpDown n = new NumericUpDown();
            n.Maximum = massimo;
            n.Width = 60;
            return n;
        }

        /// <summary>
        /// The control name is also used as its visible text, and AutoSize lets that text set the
        /// width.
        /// </summary>
        private static Infragistics.Win.UltraWinEditors.UltraCheckEditor NuovaSpunta(string nome)
        {
            Infragistics.Win.UltraWinEditors.UltraCheckEditor c = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            c.Name = nome;
            c.Text = nome;
            c.AutoSize = true;
            return c;
        }

        /// <summary>
        /// Creates every control and wires its handlers, with BeginInit/EndInit around the two
        /// grids and layout suspended until the end. WinForms docks the last-added controls first,
        /// so the tool strip, phone panel and preview panel take their edges before ultraGrid1
        /// fills the rest. pnlListaOggetti starts hidden and is brought to the front, so when shown
        /// it draws over the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            // the icon of a message that holds audio (blank: the designer's image list is not in the tree)
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // the SAPI 4 speech control tells when its audio file is written: the message is made from it then
            this.axDirectSS1.AudioStop += new ACTIVEVOICEPROJECTLib._DirectSSEvents_AudioStopEventHandler(this.axDirectSS1_AudioStop);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlTelefono = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugParClaud = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNSquilliRis = new System.Windows.Forms.Label();
            this.lblTentativi = new System.Windows.Forms.Label();
            this.lblNRipMsg = new System.Windows.Forms.Label();
            this.lblRitManLineaTel = new System.Windows.Forms.Label();
            this.nudNSquilliRis = NuovoNumerico(255);
            this.nudTentativi = NuovoNumerico(255);
            this.nudNRipMsg = NuovoNumerico(255);
            this.numericUpDown1 = NuovoNumerico(255);
            this.nudRitManLineaTel = NuovoNumerico(127);
            this.nudPeriodoTestSIAIP_1 = NuovoNumerico(65535);
            this.nudPeriodoTestSIAIP_2 = NuovoNumerico(65535);
            this.cmbUdmRitManLineaTel = new System.Windows.Forms.ComboBox();
            this.uceDisPeriodoTestSIAIP_1 = NuovaSpunta("uceDisPeriodoTestSIAIP_1");
            this.uceDisPeriodoTestSIAIP_2 = NuovaSpunta("uceDisPeriodoTestSIAIP_2");
            this.uce_opt_stop_at_first_call = NuovaSpunta("uce_opt_stop_at_first_call");
            this.uce_opt_no_disarm_if_no_all = NuovaSpunta("uce_opt_no_disarm_if_no_all");
            this.uce_opt_no_stringhe_SIAIP = NuovaSpunta("uce_opt_no_stringhe_SIAIP");
            this.uce_opt_orario_utc_siaip = NuovaSpunta("uce_opt_orario_utc_siaip");
            this.uce_opt_escludi_nexus_cloud = NuovaSpunta("uce_opt_escludi_nexus_cloud");
            this.uceD1_1 = NuovaSpunta("uceD1_1");
            this.uceD1_2 = NuovaSpunta("uceD1_2");
            this.uceD1_3 = NuovaSpunta("uceD1_3");
            this.uceD1_4 = NuovaSpunta("uceD1_4");
            this.uceD1_5 = NuovaSpunta("uceD1_5");
            this.uceD1_6 = NuovaSpunta("uceD1_6");
            this.uceD1_7 = NuovaSpunta("uceD1_7");
            this.uceD1_9 = NuovaSpunta("uceD1_9");
            this.uceD1_10 = NuovaSpunta("uceD1_10");
            this.uceD1_11 = NuovaSpunta("uceD1_11");
            this.uceD1_12 = NuovaSpunta("uceD1_12");
            this.uceD1_15 = NuovaSpunta("uceD1_15");
            this.uceD1_16 = NuovaSpunta("uceD1_16");
            this.uceD1_17 = NuovaSpunta("uceD1_17");
            this.uceD1_18 = NuovaSpunta("uceD1_18");
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "_leggi";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "_scrivi";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "_stampa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "_tts";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "_inverti";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "_cancella";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "_impostazioni tts";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "_ripristina";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "_converti";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "_banco";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "_finestra temporale";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4,
                this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripButton9,
                this.toolStripButton10, this.toolStripButton11, this.toolStripButton12, this.toolStripProgressBar1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            //
            // ultraGrid1
            //
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            this.ultraGrid1.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellListSelect);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraGrid1_KeyPress);
            this.ultraGrid1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseClick);
            //
            // pnlListaOggetti: the popup list of a cell (objects of an output or event), closed by pictureBox1
            //
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            this.GridListaOggetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Height = 16;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.lntEliminaTutti.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Text = "_elimina tutti";
            this.lntEliminaTutti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lntEliminaTutti_LinkClicked);
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Controls.Add(this.lntEliminaTutti);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(420, 240);
            this.pnlListaOggetti.Visible = false;
            //
            // panel3 / panel4: preview of the icon of the selected row (arming modes, macros)
            //
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Name = "panel3";
            this.panel3.Width = 140;
            //
            // pnlTelefono: general phone options of the phone page
            //
            this.cmbUdmRitManLineaTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUdmRitManLineaTel.Items.AddRange(new object[] { "sec", "min" });
            this.cmbUdmRitManLineaTel.Name = "cmbUdmRitManLineaTel";
            this.cmbUdmRitManLineaTel.Width = 60;
            this.uceDisPeriodoTestSIAIP_1.CheckedChanged += new System.EventHandler(this.uceDisPeriodoTestSIAIP_1_CheckedChanged);
            this.uceDisPeriodoTestSIAIP_2.CheckedChanged += new System.EventHandler(this.uceDisPeriodoTestSIAIP_2_CheckedChanged);
            this.lblNSquilliRis.AutoSize = true;
            this.lblTentativi.AutoSize = true;
            this.lblNRipMsg.AutoSize = true;
            this.lblRitManLineaTel.AutoSize = true;
            this.label1.AutoSize = true;
            this.ultraGroupBox1.Size = new System.Drawing.Size(260, 130);
            this.ultraGroupBox1.Controls.Add(Riga(this.lblNSquilliRis, this.nudNSquilliRis, 0));
            this.ultraGroupBox1.Controls.Add(Riga(this.lblTentativi, this.nudTentativi, 1));
            this.ultraGroupBox1.Controls.Add(Riga(this.lblNRipMsg, this.nudNRipMsg, 2));
            this.ultraGroupBox1.Controls.Add(Riga(this.label1, this.numericUpDown1, 3));
            this.ultraGroupBox2.Size = new System.Drawing.Size(260, 130);
            this.ultraGroupBox2.Controls.Add(Riga(this.lblRitManLineaTel, this.nudRitManLineaTel, 0));
            this.cmbUdmRitManLineaTel.Location = new System.Drawing.Point(190, 20);
            this.ultraGroupBox2.Controls.Add(this.cmbUdmRitManLineaTel);
            this.ultraGroupBox2.Controls.Add(Colonna(new Control[] { this.uce_opt_stop_at_first_call, this.uce_opt_no_disarm_if_no_all }, 50));
            this.ultraGroupBox3.Size = new System.Drawing.Size(300, 130);
            this.ultraGroupBox3.Controls.Add(Colonna(new Control[] {
                this.uceDisPeriodoTestSIAIP_1, this.nudPeriodoTestSIAIP_1, this.uceDisPeriodoTestSIAIP_2, this.nudPeriodoTestSIAIP_2,
                this.uce_opt_no_stringhe_SIAIP, this.uce_opt_orario_utc_siaip, this.uce_opt_escludi_nexus_cloud }, 16));
            this.ugParClaud.Size = new System.Drawing.Size(420, 130);
            this.ugParClaud.Controls.Add(Colonna(new Control[] {
                this.uceD1_1, this.uceD1_2, this.uceD1_3, this.uceD1_4, this.uceD1_5, this.uceD1_6, this.uceD1_7, this.uceD1_9,
                this.uceD1_10, this.uceD1_11, this.uceD1_12, this.uceD1_15, this.uceD1_16, this.uceD1_17, this.uceD1_18 }, 16));
            this.pnlTelefono.AutoScroll = true;
            this.pnlTelefono.Controls.AddRange(new Control[] { this.ultraGroupBox1, this.ultraGroupBox2, this.ultraGroupBox3, this.ugParClaud });
            this.pnlTelefono.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTelefono.Height = 140;
            this.pnlTelefono.Name = "pnlTelefono";
            //
            // pbCopy / pbPaste: images of the copy and paste menu items
            //
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Visible = false;
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Visible = false;
            //
            // riepilogo_generico
            //
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.pnlListaOggetti);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlTelefono);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pbCopy);
            this.Controls.Add(this.pbPaste);
            this.pnlListaOggetti.BringToFront();
            this.Name = "riepilogo_generico";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.riepilogo_generico_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>A caption and its field on one line of a group box.</summary>
        private static Panel Riga(Control testo, Control campo, int riga)
        {
            // Example: row 2 is placed at y = 18 + 2 × 26 = 70; rows are 26 apart and 24 high,
            // leaving a 2-pixel gap, and row 3 ends at 120, inside the 130-pixel group box.
            Panel p = new Panel();
            p.Location = new Point(6, 18 + riga * 26);
            p.Size = new Size(240, 24);
            // The caption is lowered by 4 pixels so its text lines up with the field beside it.
            testo.Location = new Point(0, 4);
            // The field starts at x 170, so captions wider than 170 pixels run under it.
            campo.Location = new Point(170, 0);
            p.Controls.Add(testo);
            p.Controls.Add(campo);
            return p;
        }

        /// <summary>Controls one under the other inside a group box, from height inizio.</summary>
        private static FlowLayoutPanel Colonna(Control[] controlli, int inizio)
        {
            FlowLayoutPanel f = new FlowLayoutPanel();
            // Controls stack top to bottom; with WrapContents, those that pass the height start a
            // new column to the right, as the fifteen checks of ugParClaud do.
            f.FlowDirection = FlowDirection.TopDown;
            f.WrapContents = true;
            f.Location = new Point(6, inizio);
            // The height is 126 − inizio: from 16 it is 110, and from 50, under the delay row of
            // ultraGroupBox2, it is 76.
            f.Size = new Size(410, 110 - inizio + 16);
            f.Controls.AddRange(controlli);
            return f;
        }

        #endregion
    }
}
