// Designer part of ucConfMaps_ALIEN: the fields its code uses, typed from their uses, and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;

namespace Centrale7
{
    partial class ucConfMaps_ALIEN
    {
        private string Btn_Sel = "";
        /// <summary>
        /// Starts as an empty array rather than null, so code walking it finds no selected controls
        /// before any selection.
        /// </summary>
        private CtrSelezionati[] ControlliSelezionati = new CtrSelezionati[0];
        private System.Drawing.Rectangle CtrlSel;
        /// <summary>
        /// Starts at -1, a value no array index can take.
        /// </summary>
        private int CurrentMaps = -1;
        private string CurrentNode = "";
        /// <summary>
        /// Filled from the resource stream with a single image.
        /// </summary>
        internal System.Windows.Forms.ImageList ImgCursors;
        /// <summary>
        /// Created with the field, so it exists before InitializeComponent and the constructor body
        /// run.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings();
        private string Path_Save_Info = "";
        private string SelectedObj = "";
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        private Living_Tastiere _LivingTastiere;
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Keypad number passed to the constructor.
        /// </summary>
        private byte _Tastiera;
        /// <summary>
        /// InitializeComponent creates it and hands it to imageListMenu, contextMenuStrip1,
        /// toolTip1 and ImgCursors.
        /// </summary>
        internal System.ComponentModel.Container components;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.GroupBox grbInfoMap;
        internal System.Windows.Forms.ImageList imageListMenu;
        /// <summary>
        /// Starts false, so no drag is in progress when the control is created.
        /// </summary>
        private bool isDrag = false;
        internal System.Windows.Forms.Label lblImgMap;
        /// <summary>
        /// Single-file dialog titled SmartLan; openFileDialog1 instead allows several files and
        /// shows all files.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog openFileDialog;
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
        internal System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Drawn at 480 by 272 with the image stretched to fit; its Click, MouseDown, MouseMove and
        /// MouseUp events go to the pnlMap handlers.
        /// </summary>
        internal System.Windows.Forms.PictureBox pbMonitor;
        internal System.Windows.Forms.PictureBox pcbImageSD;
        internal System.Windows.Forms.PictureBox pcbNoImage;
        /// <summary>
        /// Built hidden when the field is created, and InitializeComponent adds it to no control
        /// collection.
        /// </summary>
        internal Talmenex_ResizeControl.ResizeControl resizeControl1 = new Talmenex_ResizeControl.ResizeControl { Visible = false };
        internal System.Windows.Forms.SplitContainer splitContainer1;
        private System.Drawing.Point startPoint;
        private System.Drawing.Rectangle theRectangle;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Starts hidden.
        /// </summary>
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Hidden at start; selecting a node raises treeMaps_AfterSelect.
        /// </summary>
        internal System.Windows.Forms.TreeView treeMaps;
        internal System.Windows.Forms.ToolStripButton ts4_3_1;
        internal System.Windows.Forms.ToolStripButton ts4_3_2;
        internal System.Windows.Forms.ToolStripButton ts4_3_3;
        internal System.Windows.Forms.ToolStripButton ts4_3_4;
        internal System.Windows.Forms.ToolStripButton tsAlignmentBottom;
        internal System.Windows.Forms.ToolStripButton tsAlignmentDX;
        internal System.Windows.Forms.ToolStripButton tsAlignmentSX;
        internal System.Windows.Forms.ToolStripButton tsAlignmentUp;
        internal System.Windows.Forms.ToolStripButton tsArea;
        internal System.Windows.Forms.ToolStripButton tsBuzzer;
        internal System.Windows.Forms.ToolStripButton tsCancTelefonate;
        internal System.Windows.Forms.ToolStripButton tsClima;
        internal System.Windows.Forms.ToolStripButton tsDataOra;
        internal System.Windows.Forms.ToolStripMenuItem tsElimina;
        /// <summary>
        /// Its Click goes to txEliminaMenu_Click.
        /// </summary>
        internal System.Windows.Forms.ToolStripButton tsEliminaMenu;
        /// <summary>
        /// Tag starts as Close.
        /// </summary>
        internal System.Windows.Forms.ToolStripButton tsExpand;
        internal System.Windows.Forms.ToolStripButton tsImage;
        internal System.Windows.Forms.ToolStripButton tsInvia;
        internal System.Windows.Forms.ToolStripButton tsListaGuasti;
        internal System.Windows.Forms.ToolStripButton tsListaLogger;
        internal System.Windows.Forms.ToolStripButton tsMappa;
        internal System.Windows.Forms.ToolStripButton tsMenu;
        internal System.Windows.Forms.ToolStripButton tsNewMap;
        internal System.Windows.Forms.ToolStripButton tsOut;
        internal System.Windows.Forms.ToolStripMenuItem tsProperty;
        internal System.Windows.Forms.ToolStripButton tsResetAree;
        internal System.Windows.Forms.ToolStripButton tsResize;
        internal System.Windows.Forms.ToolStripButton tsRicevi;
        internal System.Windows.Forms.ToolStripButton tsSameH;
        internal System.Windows.Forms.ToolStripButton tsSameW;
        internal System.Windows.Forms.ToolStripButton tsScenario;
        internal System.Windows.Forms.ToolStripButton tsStopAllarmi;
        internal System.Windows.Forms.ToolStripMenuItem tsVaiAMappa;
        internal System.Windows.Forms.ToolStripButton tsZona;
        /// <summary>
        /// Read-only, and sits inside grbInfoMap, which starts hidden.
        /// </summary>
        internal System.Windows.Forms.TextBox txtImgMap;

    }
}

namespace Centrale7
{
    public partial class ucConfMaps_ALIEN
    {
        /// <summary>Maps of touch keypad Tastiera, edited from its page (Living_Tastiere), which also sends and reads the map files.</summary>
        public ucConfMaps_ALIEN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte Tastiera, Living_Tastiere LivingTastiere)
        {
            // This runs first, so while the controls are built, _RamGlobale, _Cliente and the
            // other fields set below still hold their defaults.
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _Tastiera = Tastiera;
            _LivingTastiere = LivingTastiere;
        }
    }
}
