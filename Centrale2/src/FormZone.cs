/*
 * A WinForms form's state and teardown: it declares two groups of byte constants, the child
 * controls, image lists, menu and timer that make up its interface, and instance fields that hold
 * data and selection state between event handler calls. Three rectangle/point fields, a drag flag
 * and a grid hit-test result form a small group of pointer state kept across separate mouse
 * events. Dispose releases the component container before handing off to the base Form, which
 * tears down the window and its child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Centrale2
{
	public partial class FormZone : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sixteen private byte constants run from 100 up to 115 without gaps, ending at
		/// STR_ZONAINTEST; being const, each use is replaced by its literal value, and a byte
		/// limits any added value to 255.
		/// </summary>
		private const byte STR_ALL = 100;

		private const byte STR_DOPPIOALL = 101;

		private const byte STR_EVACUAZIONE = 102;

		private const byte STR_ESTINZIONE = 103;

		private const byte STR_BLOCCOEST = 104;

		private const byte STR_PORTETAGLIAFCHIUSE = 105;

		private const byte STR_PREALLARME = 106;

		private const byte STR_SPRINKLER_ATTIVI = 107;

		private const byte STR_AVVISO = 108;

		private const byte STR_GUASTO = 109;

		private const byte STR_SUPERVISIONE = 110;

		private const byte STR_MONITOR = 111;

		private const byte STR_CAMBIOCLASSE = 112;

		private const byte STR_ALLARMEVOC = 113;

		private const byte STR_ZONADISAB = 114;

		private const byte STR_ZONAINTEST = 115;

		/// <summary>
		/// Seven private byte constants take the distinct values 7 down to 1, with no value
		/// repeated; they form a separate range from the 100–115 group above.
		/// </summary>
		private const byte SetDoorHolderOnEarlyWarning = 7;

		private const byte SetDoorHolderOnPrealarm = 6;

		private const byte SetDoorHolderOnAlarm = 5;

		private const byte SetVoiceOnAlarm = 4;

		private const byte SetVoiceOnPrealarm = 3;

		private const byte SourceOfExtinguish = 2;

		private const byte TwoPrealarmForceAlarm = 1;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.SplitContainer splitContainer1;

		private System.Windows.Forms.Label lblLoop;

		private System.Windows.Forms.ComboBox cbLoopZone;

		private System.Windows.Forms.RadioButton rButtonSelZona4;

		private System.Windows.Forms.RadioButton rButtonSelZona3;

		private System.Windows.Forms.RadioButton rButtonSelZona2;

		private System.Windows.Forms.RadioButton rButtonSelZona1;

		private System.Windows.Forms.DataGridView dgZone;

		private System.Windows.Forms.TabControl tabCZone;

		private System.Windows.Forms.TabPage tabPuntiGrafico;

		private System.Windows.Forms.Panel panelZoneLoop;

		private System.Windows.Forms.TabPage tabCompatta;

		private System.Windows.Forms.ListView listVZoneLoop;

		private System.Windows.Forms.TabPage tabPuntiGriglia;

		private System.Windows.Forms.DataGridView dgZoneLoop;

		private System.Windows.Forms.TabPage tabParametri;

		private System.Windows.Forms.GroupBox groupBox14;

		private System.Windows.Forms.Label lblSec6;

		private System.Windows.Forms.Label lbRitAttEst;

		private System.Windows.Forms.NumericUpDown UpDownRitAttEst;

		private System.Windows.Forms.NumericUpDown UpDownPreal;

		private System.Windows.Forms.Label lbPreal;

		private System.Windows.Forms.ComboBox cmbAttVoce;

		private System.Windows.Forms.Label lblSec;

		private System.Windows.Forms.ComboBox cmbAttEst;

		private System.Windows.Forms.NumericUpDown UpDownRico;

		private System.Windows.Forms.ComboBox cmbCloDoor;

		private System.Windows.Forms.Label lbRico;

		private System.Windows.Forms.Label lbAttVoce;

		private System.Windows.Forms.Label lblSec2;

		private System.Windows.Forms.Label lbAttEst;

		private System.Windows.Forms.Label lbVerAl;

		private System.Windows.Forms.Label lbCloDoor;

		private System.Windows.Forms.Label lbDopAl;

		private System.Windows.Forms.Label lblSec5;

		private System.Windows.Forms.Label lbRitDay;

		private System.Windows.Forms.NumericUpDown UpDownRitNig;

		private System.Windows.Forms.Label lbRitNig;

		private System.Windows.Forms.Label lblSec4;

		private System.Windows.Forms.NumericUpDown UpDownVerAl;

		private System.Windows.Forms.NumericUpDown UpDownRitDay;

		private System.Windows.Forms.Label lblSec3;

		private System.Windows.Forms.CheckBox ckbRitNig;

		private System.Windows.Forms.CheckBox ckbDopAl;

		private System.Windows.Forms.CheckBox ckbRitDay;

		private System.Windows.Forms.Label lblMin;

		private System.Windows.Forms.TabPage tabGruppi;

		private System.Windows.Forms.DataGridView dgZoneGruppi;

		private System.Windows.Forms.Button btPadre;

		/// <summary>
		/// Public, unlike the other controls here, so code outside this class can read and change
		/// this panel directly.
		/// </summary>
		public System.Windows.Forms.Panel Zoom;

		private System.Windows.Forms.Panel panelZoom;

		private System.Windows.Forms.Button btPiu;

		private System.Windows.Forms.Button btMeno;

		private System.Windows.Forms.TrackBar trackBarZoo;

		private System.Windows.Forms.ContextMenuStrip contextMenuZone;

		private System.Windows.Forms.ToolStripMenuItem toolStripZonaAdd;

		private System.Windows.Forms.ToolStripMenuItem toolStripZonaDel;

		private System.Windows.Forms.ToolStripMenuItem toolStripIndirizzo;

		private System.Windows.Forms.ToolStripMenuItem toolStripCablaggio;

		private System.Windows.Forms.PictureBox pbLineV;

		private System.Windows.Forms.PictureBox pbLinePadre;

		private System.Windows.Forms.PictureBox pbLineO;

		private System.Windows.Forms.PictureBox pbLineT;

		private System.Windows.Forms.PictureBox pbLineFiglio;

		private System.Windows.Forms.ImageList imageListConnect;

		/// <summary>
		/// Public like Zoom, so other classes can fetch images from this list.
		/// </summary>
		public System.Windows.Forms.ImageList imageForTree;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private System.Windows.Forms.CheckBox ckbTempoReale;

		/// <summary>
		/// A WinForms Timer raises Tick on the UI thread, so its handler can touch the controls
		/// here without marshalling, but a slow handler stalls the form.
		/// </summary>
		private System.Windows.Forms.Timer timerRT;

		private System.Windows.Forms.ImageList imageList2;

		private System.Windows.Forms.CheckBox ckbMultiSelect;

		private general.Tag_RAM_Globale _SP_RAMGlobale;

		private globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// A reference-typed array of the nested CtrSelezionati type, null until assigned, so any
		/// code indexing it must run after it is created.
		/// </summary>
		private FormZone.CtrSelezionati[] ControlliSelezionati;

		/// <summary>
		/// As a struct this Rectangle starts as all zeros rather than null, and it keeps its last
		/// value between events until overwritten.
		/// </summary>
		private System.Drawing.Rectangle theRectangle;

		/// <summary>
		/// Defaults to false, so no drag is considered under way until code sets it.
		/// </summary>
		private bool isDrag;

		private System.Drawing.Rectangle CtrlSel;

		/// <summary>
		/// Records a Point for later mouse events to measure against; it starts at (0,0) until set.
		/// </summary>
		private System.Drawing.Point startPoint;

		/// <summary>
		/// HitTestInfo is what DataGridView.HitTest returns; as a class-typed field it stays null
		/// until a hit test result is stored here.
		/// </summary>
		private System.Windows.Forms.DataGridView.HitTestInfo hit;

		/// <summary>
		/// A MaskedTextBox's Text can differ from what the user typed, depending on its mask and
		/// formatting settings, so reads of it should account for those settings.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox txtDopAl;

		private System.Windows.Forms.Label lblIgnoreTime;

		private System.Windows.Forms.NumericUpDown UpdIgnoreTime;

		private System.Windows.Forms.Label lblSecIgnoreTime;

		private System.Windows.Forms.TabPage tabBellMap;

		private System.Windows.Forms.GroupBox groupBoxEvacuation;

		private System.Windows.Forms.GroupBox groupBoxAllarme;

		private System.Windows.Forms.Button btAddAllarm;

		private System.Windows.Forms.ListBox listBoxEvacuation;

		private System.Windows.Forms.ListBox listBoxAllarme;

		private System.Windows.Forms.Button btDelAllarm;

		private System.Windows.Forms.Button btDelEva;

		private System.Windows.Forms.Button btAddEva;

		private System.Windows.Forms.ComboBox cmbTestoAdd2;

		private System.Windows.Forms.Label lblTestoAdd2;

		private System.Windows.Forms.ComboBox cmbTestoAdd1;

		private System.Windows.Forms.Label lblTestoAdd1;

		private System.Windows.Forms.Button btInfo2;

		private System.Windows.Forms.Button btInfo;

		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		private System.Windows.Forms.ImageList imgLST_Apollo;

		private System.Windows.Forms.ImageList imgLST_Argus;

		private System.Windows.Forms.ImageList imgLST_Talmenex;

		private System.Windows.Forms.Button btPrgAdiacenti;

		private System.Windows.Forms.ImageList imgLST_Wizmart;

		private System.Windows.Forms.CheckBox ckb2PrealarmForceAlarm;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

		/// <summary>
		/// Container for components registered with it; it is disposed in one call from Dispose
		/// below.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// When disposing is true the call comes from Dispose(), and the managed container can be
		/// released; on the finalizer path (false) only the base class runs, since managed objects
		/// may already be gone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components may be null, so the check avoids a NullReferenceException when nothing
			// created it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Called last and on both paths, so Form's own cleanup of its handle and child
			// controls runs even when no container was present.
			base.Dispose(disposing);
		}
	}
}
