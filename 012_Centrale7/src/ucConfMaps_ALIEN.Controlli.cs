// Designer part of ucConfMaps_ALIEN: the fields its code uses, typed from their uses, and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;

namespace Centrale7
{
    partial class ucConfMaps_ALIEN
    {
        private string Btn_Sel = "";
        private CtrSelezionati[] ControlliSelezionati = new CtrSelezionati[0];
        private System.Drawing.Rectangle CtrlSel;
        private int CurrentMaps = -1;
        private string CurrentNode = "";
        private System.Windows.Forms.ImageList ImgCursors;
        private Personal.personalSettings MyPers = new Personal.personalSettings();
        private string Path_Save_Info = "";
        private string SelectedObj = "";
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        private Living_Tastiere _LivingTastiere;
        private general.Tag_RAM_Globale _RamGlobale;
        private byte _Tastiera;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1_Opening;
        private System.Windows.Forms.GroupBox grbInfoMap;
        private System.Windows.Forms.ImageList imageListMenu;
        private bool isDrag = false;
        private System.Windows.Forms.Label lblImgMap;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbMonitor;
        private System.Windows.Forms.PictureBox pcbImageSD;
        private System.Windows.Forms.PictureBox pcbNoImage;
        private System.Windows.Forms.Panel pnlMap;
        private Talmenex_ResizeControl.ResizeControl resizeControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Drawing.Point startPoint;
        private System.Drawing.Rectangle theRectangle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TreeView treeMaps;
        private System.Windows.Forms.ToolStripButton ts4_3_1;
        private System.Windows.Forms.ToolStripButton ts4_3_2;
        private System.Windows.Forms.ToolStripButton ts4_3_3;
        private System.Windows.Forms.ToolStripButton ts4_3_4;
        private System.Windows.Forms.ToolStripButton tsAlignmentBottom;
        private System.Windows.Forms.ToolStripButton tsAlignmentDX;
        private System.Windows.Forms.ToolStripButton tsAlignmentSX;
        private System.Windows.Forms.ToolStripButton tsAlignmentUp;
        private System.Windows.Forms.ToolStripButton tsArea;
        private System.Windows.Forms.ToolStripButton tsBuzzer;
        private System.Windows.Forms.ToolStripButton tsCancTelefonate;
        private System.Windows.Forms.ToolStripButton tsClima;
        private System.Windows.Forms.ToolStripButton tsDataOra;
        private System.Windows.Forms.ToolStripMenuItem tsElimina;
        private System.Windows.Forms.ToolStripButton tsEliminaMenu;
        private System.Windows.Forms.ToolStripButton tsElimina_Click;
        private System.Windows.Forms.ToolStripButton tsExpand;
        private System.Windows.Forms.ToolStripButton tsExpand_Click;
        private System.Windows.Forms.ToolStripButton tsImage;
        private System.Windows.Forms.ToolStripButton tsImage_Click;
        private System.Windows.Forms.ToolStripButton tsInvia;
        private System.Windows.Forms.ToolStripButton tsListaGuasti;
        private System.Windows.Forms.ToolStripButton tsListaLogger;
        private System.Windows.Forms.ToolStripButton tsMappa;
        private System.Windows.Forms.ToolStripButton tsMenu;
        private System.Windows.Forms.ToolStripButton tsNewMap;
        private System.Windows.Forms.ToolStripButton tsOut;
        private System.Windows.Forms.ToolStripMenuItem tsProperty;
        private System.Windows.Forms.ToolStripButton tsResetAree;
        private System.Windows.Forms.ToolStripButton tsResize;
        private System.Windows.Forms.ToolStripButton tsRicevi;
        private System.Windows.Forms.ToolStripButton tsSameH;
        private System.Windows.Forms.ToolStripButton tsSameW;
        private System.Windows.Forms.ToolStripButton tsScenario;
        private System.Windows.Forms.ToolStripButton tsStopAllarmi;
        private System.Windows.Forms.ToolStripMenuItem tsVaiAMappa;
        private System.Windows.Forms.ToolStripButton tsZona;
        private System.Windows.Forms.TextBox txtImgMap;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucConfMaps_Load;

    }
}

namespace Centrale7
{
    public partial class ucConfMaps_ALIEN
    {
        /// <summary>Maps of touch keypad Tastiera, edited from its page (Living_Tastiere), which also sends and reads the map files.</summary>
        public ucConfMaps_ALIEN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte Tastiera, Living_Tastiere LivingTastiere)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _Tastiera = Tastiera;
            _LivingTastiere = LivingTastiere;
        }
    }
}
