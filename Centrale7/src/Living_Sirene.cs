/*
 * Drives the editing window for one siren on the panel bus, the one picked by _SIR[0]. The siren
 * name, LED activation events and silencing events move between controls and the shared RAM, and
 * are read or written through the toolbar. The 16-byte programming moves through PrgSirena with
 * the Read, Write and Default buttons. A 200 ms timer polls voltages, temperature and bar readings
 * while real time is ticked, and one button sends a temperature compensation. Each exchange makes
 * a new Comm, checks the firmware revision first and closes the connection. The firmware prefixes
 * 4.0, 5.0, 5.1 and 6.0 unlock the LED pages, the address change and button1.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.InteropServices;

namespace Centrale7
{
	/// <summary>
	/// A plain Form whose designer code sits at the bottom. The handlers wired in
	/// InitializeComponent are the only entry points after construction.
	/// </summary>
	public class Living_Sirene : System.Windows.Forms.Form
	{
		/// <summary>
		/// Source of the string tables (StringheGlobali) used for every caption. It is also passed
		/// to every Comm the form creates.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Panel RAM image shared with the rest of the program. The siren names, LED event words,
		/// PrgSirena, its backup PrgSirenaBKP and PrgMonitorSirena are all read and written through
		/// this field.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		Infragistics.Win.UltraWinTree.UltraTree _tree;
		byte _nDev;			// numero FISICO della centrale a cui sono connesso
		/// <summary>
		/// Only element 0 is ever read. It is the siren index into sirene and sirenaled and the
		/// number passed to every Comm call, so the array needs at least one element.
		/// </summary>
		public byte [] _SIR;
		/// <summary>
		/// Progress bar of the main window. The read and write calls in this form report on
		/// toolStripProgressBar1 instead.
		/// </summary>
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
		/// <summary>
		/// Customer record. Firmware must have at least three characters, since almost every method
		/// compares its first three. Modello is used by isZona and by the event list.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente ;
		/// <summary>
		/// Main form. Its _ActiveTab is passed by ref to each firmware revision check.
		/// </summary>
		private formMain _myMainForm;
		/// <summary>
		/// Siren name box, limited to 16 characters in the designer. Every change to it renames the
		/// selected tree node.
		/// </summary>
		private UltraTextEditor tbDescr;
		private Label lbDescr;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton2;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Reloads the programming controls from the backup bytes while keeping the current
		/// address.
		/// </summary>
		private Button btnDefaultSirena;
		/// <summary>
		/// Siren address, 0 to 15. The designer disables it, and the read and Default loops enable
		/// it together with the rest of the page.
		/// </summary>
		private NumericUpDown nudIndirizzoSirena;
		private Label lblIndirizzoSirena;
		/// <summary>
		/// The chk_r_c boxes map to PrgSirena bits. Row r uses byte 2 when r is 2, byte 5 when r is
		/// 5, and byte r + 1 for rows 7 to 13. Column c uses bit 4 - c, so column 1 is bit 3 and
		/// column 4 is bit 0.
		/// </summary>
		private CheckBox chk_13_4;
		private Label lblBatteryLow;
		private CheckBox chk_13_3;
		private CheckBox chk_12_4;
		private CheckBox chk_13_2;
		private Label lblSpeaker;
		private CheckBox chk_13_1;
		private CheckBox chk_12_3;
		private CheckBox chk_11_4;
		private CheckBox chk_12_2;
		private Label lblTemperatura;
		private CheckBox chk_12_1;
		private CheckBox chk_11_3;
		private CheckBox chk_10_4;
		private CheckBox chk_11_2;
		private Label lblFoam;
		private CheckBox chk_11_1;
		private CheckBox chk_10_3;
		private CheckBox chk_9_4;
		private CheckBox chk_10_2;
		private Label lblSabotaggio;
		private CheckBox chk_10_1;
		private CheckBox chk_9_3;
		private CheckBox chk_8_4;
		private CheckBox chk_9_2;
		private Label lblCutWire;
		private CheckBox chk_9_1;
		private Label lblTR_VBatteria;
		/// <summary>
		/// display1 shows the battery voltage, display2 the line voltage and display3 the
		/// temperature, each taken as text from T_TRSirena.
		/// </summary>
		private Talmenex.Display.Display1 display3;
		private Talmenex.Display.Display1 display2;
		private Talmenex.Display.Display1 display1;
		private Label lblTR_Temp;
		private Label lblTR_VLinea;
		private CheckBox chkRTSirena;
		/// <summary>
		/// Polling timer with a 200 ms interval. It runs only while chkRTSirena is ticked.
		/// </summary>
		private Timer timer1;
		/// <summary>
		/// Linear bars for the two foam readings and the tamper reading. impostalingua gives the
		/// foam bars a 0 to 30 scale with threshold 7, and the tamper bar 0 to 50 with threshold
		/// 15.
		/// </summary>
		private Talmenex.Linear.UserControl1 LinearFoamSX;
		private Talmenex.Linear.UserControl1 LinearTamper;
		private Talmenex.Linear.UserControl1 LinearFoamDX;
		/// <summary>
		/// Bit 3 of PrgSirena byte 4, the same byte that holds the duration.
		/// </summary>
		private CheckBox chk_led_status;
		/// <summary>
		/// Sends the temperature entered in nudCompensazioneTemperatura to the siren.
		/// </summary>
		private Button btnCompensazioneTemperatura;
		private NumericUpDown nudCompensazioneTemperatura;
		private Label lblCompensazioneTemperatura;
		/// <summary>
		/// Bound to PrgMonitorSirena, which stores it inverted.
		/// </summary>
		private CheckBox chk_MonitorIBUS;
		private Label lblInfo;
		private PictureBox pictureBox1;
		/// <summary>
		/// Red LED group: five event combos with Tags 0 to 4, each paired with a checkbox for bit
		/// 15 of its word.
		/// </summary>
		private GroupBox gbLedRosso;
		private CheckBox ckRosso4;
		private CheckBox ckRosso3;
		private CheckBox ckRosso2;
		private CheckBox ckRosso1;
		private ComboBox cbRosso4;
		private ComboBox cbRosso3;
		private ComboBox cbRosso2;
		private ComboBox cbRosso1;
		/// <summary>
		/// Green LED group, with the same layout and combo Tags 5 to 9.
		/// </summary>
		private GroupBox gbLedVerde;
		private CheckBox ckVerde4;
		private CheckBox ckVerde3;
		private CheckBox ckVerde2;
		private CheckBox ckVerde1;
		private ComboBox cbVerde4;
		private ComboBox cbVerde3;
		private ComboBox cbVerde2;
		private ComboBox cbVerde1;
		private Label lbVerdeCausa4;
		private Label lbVerdeCausa3;
		private Label lbVerdeCausa2;
		private Label lbVerdeCausa1;
		private Label lbRossoCausa4;
		private Label lbRossoCausa3;
		private Label lbRossoCausa2;
		private Label lbRossoCausa1;
		/// <summary>
		/// Despite its prefix this is a GroupBox. It holds the five silencing combos, Tags 10 to
		/// 14, with their checkboxes.
		/// </summary>
		private GroupBox cbCausaspe;
		private Label lbCausasp4;
		private CheckBox cksp4;
		private Label lbCausasp3;
		private CheckBox cksp3;
		private Label lbCausasp2;
		private CheckBox cksp2;
		private Label lbCausasp1;
		private CheckBox cksp1;
		private ComboBox cbsp4;
		private ComboBox cbsp3;
		private ComboBox cbsp2;
		private ComboBox cbsp1;
		/// <summary>
		/// Filled at runtime with fifteen two-column tables, one for each event combo.
		/// </summary>
		private System.Data.DataSet dseventi;
		private CheckBox ckVerde5;
		private ComboBox cbVerde5;
		private Label lbVerdeCausa5;
		private CheckBox ckRosso5;
		private ComboBox cbRosso5;
		private Label lbRossoCausa5;
		private CheckBox cksp5;
		private ComboBox cbsp5;
		private Label lbCausasp5;
		/// <summary>
		/// Hidden unless the firmware is 4.0, 5.0, 5.1 or 6.0. It opens the event dialog for this
		/// siren.
		/// </summary>
		private Button button1;
		/// <summary>
		/// label1 is the caption for the version. label2 receives the version string returned by a
		/// successful read.
		/// </summary>
		private Label label1;
		private Label label2;
		/// <summary>
		/// Five pages. tpAttLed and tpSpegnimento are taken out for other firmware.
		/// </summary>
		private TabControl tcParametri;
		private TabPage tpTempoReale;
		private TabPage tpParametriSirena;
		private TabPage tpCompTemperatura;
		private TabPage tpAttLed;
		private TabPage tpSpegnimento;
		/// <summary>
		/// Write starts disabled in the designer and stays disabled until a read or Default enables
		/// it.
		/// </summary>
		private Button btnScriviSirena;
		private Button btnLeggiSirena;
		private CheckBox chk_7_4;
		private CheckBox chk_8_3;
		private CheckBox chk_8_2;
		private Label lblInLNLed;
		private CheckBox chk_8_1;
		private CheckBox chk_7_3;
		/// <summary>
		/// The two output combos share byte 6 of PrgSirena, the UscitaFault value in bits 0 to 1
		/// and the UscitaTamper value in bits 2 to 3.
		/// </summary>
		private UltraComboEditor cmbUscitaTamper;
		private CheckBox chk_7_2;
		private UltraComboEditor cmbUscitaFault;
		private CheckBox chk_7_1;
		private Label lblUscitaFaultTamper;
		/// <summary>
		/// Flashes per minute, stored in bits 0 to 2 of byte 5.
		/// </summary>
		private UltraComboEditor cmbLampeggiMinuto;
		private Label lblLampeggiMinuto;
		/// <summary>
		/// Siren duration, stored in bits 0 to 2 of byte 4.
		/// </summary>
		private UltraComboEditor cmbDurataSirena;
		private Label lblDurataSirena;
		private CheckBox chk_5_1;
		/// <summary>
		/// Sound choice, stored in the low nibble of byte 3.
		/// </summary>
		private UltraComboEditor cmbSelezioneSonora;
		private Label lblSelezioneSonora;
		private CheckBox chk_2_4;
		private Label lblMancanzaIbus;
		private CheckBox chk_2_3;
		private Label lblTMancanzaIbus;
		private CheckBox chk_2_2;
		/// <summary>
		/// Bus loss time, 0 to 15, stored in byte 1.
		/// </summary>
		private NumericUpDown nudTMancanzaIbus;
		private CheckBox chk_2_1;
		/// <summary>
		/// Designer container that owns timer1, so the timer is disposed with it in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The language setup runs after InitializeComponent because it sets text on the controls
		/// created there.
		/// </summary>
		public Living_Sirene(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte [] SIR, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myMainForm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// ram, DatiGlobali, pb1 and cliente arrive by ref, but only their values at this
			// moment are stored. If the caller later assigns new values to its variables, these
			// fields do not follow.
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_tree = myTree;
			_nDev = nDev;
			// The array itself is kept, not copied, so the form sees any change the caller makes
			// to its elements.
			_SIR = SIR;
			_pb1 = pb1;
			_Cliente = cliente;
			_myMainForm = myMainForm;
			
			// impostalingua reads _DatiGlobali and _Cliente.Firmware, so it must come after these
			// assignments.
			impostalingua();
		}

		/// <summary>
		/// Sets every caption from the string tables and loads the five programming combos. It also
		/// configures the linear bars and the displays, and on newer firmware builds the event
		/// tables and relabels some boxes. CercaStringa takes a string id, the table, an offset and
		/// a flag. The same id with offsets 100, 101 and so on gives a series of related captions.
		/// </summary>
		private void impostalingua()
		{
			this.toolStripButton1.ToolTipText=myLib.StringheFunct.CercaStringa(9092,_DatiGlobali.StringheGlobali,0,true);
			this.toolStripButton2.ToolTipText=myLib.StringheFunct.CercaStringa(9093,_DatiGlobali.StringheGlobali,0,true);
			lbDescr.Text=myLib.StringheFunct.CercaStringa(9005,_DatiGlobali.StringheGlobali,0,true);
			// sel is 0 for every combo, so each starts on its first item until the programming is
			// loaded into it.
			CaricaCombo("SUONO",ref cmbSelezioneSonora,0);
			CaricaCombo("DUSIR",ref this.cmbDurataSirena,0);
			CaricaCombo("LAMPE",ref this.cmbLampeggiMinuto,0);
			CaricaCombo("OFAUL",ref cmbUscitaFault,0);
			CaricaCombo("OTAMP",ref cmbUscitaTamper,0);
			
			
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pUDM = myLib.StringheFunct.CercaStringa(9646,_DatiGlobali.StringheGlobali,100,true);
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pMIN = 0;
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pMAX = 30;
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pSOGLIE = 7;
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pColor_I_1 = "255; 0; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pColor_F_1 = "255; 0; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pColor_I_2 = "192; 255; 192";
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).pColor_F_2 = "0; 192; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamDX).RefreshLinear();

			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pUDM = myLib.StringheFunct.CercaStringa(9646,_DatiGlobali.StringheGlobali,101,true);
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pMIN = 0;
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pMAX = 30;
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pSOGLIE = 7;
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pColor_I_1 = "255; 0; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pColor_F_1 = "255; 0; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pColor_I_2 = "192; 255; 192";
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).pColor_F_2 = "0; 192; 0";
			((Talmenex.Linear.UserControl1)this.LinearFoamSX).RefreshLinear();

			((Talmenex.Linear.UserControl1)this.LinearTamper).pUDM = myLib.StringheFunct.CercaStringa(9646,_DatiGlobali.StringheGlobali,102,true);
			((Talmenex.Linear.UserControl1)this.LinearTamper).pMIN = 0;
			((Talmenex.Linear.UserControl1)this.LinearTamper).pMAX = 50;
			((Talmenex.Linear.UserControl1)this.LinearTamper).pSOGLIE = 15;
			((Talmenex.Linear.UserControl1)this.LinearTamper).pColor_I_1 = "0; 192; 0";
			((Talmenex.Linear.UserControl1)this.LinearTamper).pColor_F_1 = "0; 192; 0";
			((Talmenex.Linear.UserControl1)this.LinearTamper).pColor_I_2 = "255; 192; 192";
			((Talmenex.Linear.UserControl1)this.LinearTamper).pColor_F_2 = "255; 0; 0";
			((Talmenex.Linear.UserControl1)this.LinearTamper).RefreshLinear();

            // "----.--" is the placeholder shown when no reading is available. UDM 2 is used for
            // the two voltage displays and 1 for temperature, as in every later reset.
            display1.Numero = "----.--";
            display1.UDM = (byte)2;
            display1.RefreshDisplay();

            display2.Numero = "----.--";
            display2.UDM = (byte)2;
            display2.RefreshDisplay();

            display3.Numero = "----.--";
            display3.UDM = (byte)1;
            display3.RefreshDisplay();

			// Captions of the three displays, in the same order as display1 to display3.
			this.lblTR_VBatteria.Text = myLib.StringheFunct.CercaStringa(9567,_DatiGlobali.StringheGlobali,0,true);
			this.lblTR_VLinea.Text = myLib.StringheFunct.CercaStringa(9568,_DatiGlobali.StringheGlobali,0,true);
			this.lblTR_Temp.Text = myLib.StringheFunct.CercaStringa(9569,_DatiGlobali.StringheGlobali,0,true);
			
			// The same string 9331 names both the real-time tab and the toggle that starts
			// polling.
			this.tpTempoReale.Text = myLib.StringheFunct.CercaStringa(9331,_DatiGlobali.StringheGlobali,0,true);	// tempo reale
			this.chkRTSirena.Text  = myLib.StringheFunct.CercaStringa(9331,_DatiGlobali.StringheGlobali,0,true);	// tempo reale

            this.lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            this.tpParametriSirena.Text = myLib.StringheFunct.CercaStringa(9576, _DatiGlobali.StringheGlobali, 0, true);
			
			this.lblTMancanzaIbus.Text = myLib.StringheFunct.CercaStringa(9577, _DatiGlobali.StringheGlobali, 0, true);
			this.lblSelezioneSonora.Text = myLib.StringheFunct.CercaStringa(9578, _DatiGlobali.StringheGlobali, 0, true);
			this.lblMancanzaIbus.Text = myLib.StringheFunct.CercaStringa(9579, _DatiGlobali.StringheGlobali, 0, true);
			this.lblDurataSirena.Text = myLib.StringheFunct.CercaStringa(9580, _DatiGlobali.StringheGlobali, 0, true);
			this.lblLampeggiMinuto.Text = myLib.StringheFunct.CercaStringa(9581, _DatiGlobali.StringheGlobali, 0, true);
			this.lblUscitaFaultTamper.Text = myLib.StringheFunct.CercaStringa(9582, _DatiGlobali.StringheGlobali, 0, true);
			
			// One id, 9583, serves every row box, and the offset picks the caption, so boxes in
			// the same column mostly share it. The exceptions are chk_7_1 and chk_7_2 (offsets 105
			// and 103), chk_12_3 and chk_13_3 (105), and chk_12_4 and chk_13_4 (103).
			this.chk_2_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_8_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_9_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_10_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_11_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_12_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_13_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 100, true);
			this.chk_2_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_8_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_9_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_10_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_11_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_12_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_13_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 101, true);
			this.chk_2_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_7_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_8_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_9_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_10_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_11_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_2_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_7_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_8_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_9_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_10_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_11_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 104, true);
			this.chk_7_2.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
			this.chk_12_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
			this.chk_13_4.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 103, true);
			
			this.chk_12_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);
			this.chk_13_3.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);
			this.chk_7_1.Text = myLib.StringheFunct.CercaStringa(9583, _DatiGlobali.StringheGlobali, 105, true);


			// chk_5_1, the only box in row 5, has a string of its own.
			this.chk_5_1.Text = myLib.StringheFunct.CercaStringa(9584, _DatiGlobali.StringheGlobali, 0, true);

			this.lblInLNLed.Text = myLib.StringheFunct.CercaStringa(9585, _DatiGlobali.StringheGlobali, 0, true);
			this.lblCutWire.Text = myLib.StringheFunct.CercaStringa(9586, _DatiGlobali.StringheGlobali, 0, true);
			this.lblSabotaggio.Text = myLib.StringheFunct.CercaStringa(9587, _DatiGlobali.StringheGlobali, 0, true);
			this.lblFoam.Text = myLib.StringheFunct.CercaStringa(9588, _DatiGlobali.StringheGlobali, 0, true);
			this.lblTemperatura.Text = myLib.StringheFunct.CercaStringa(9589, _DatiGlobali.StringheGlobali, 0, true);
			this.lblSpeaker.Text = myLib.StringheFunct.CercaStringa(9590, _DatiGlobali.StringheGlobali, 0, true);
			this.lblBatteryLow.Text = myLib.StringheFunct.CercaStringa(9591, _DatiGlobali.StringheGlobali, 0, true);
			this.lblIndirizzoSirena.Text = myLib.StringheFunct.CercaStringa(9592, _DatiGlobali.StringheGlobali, 0, true);
			// The Read, Write and Default captions are offsets 100, 101 and 102 of one string.
			this.btnLeggiSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 100, true);
			this.btnScriviSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 101, true);
			this.btnDefaultSirena.Text = myLib.StringheFunct.CercaStringa(9593, _DatiGlobali.StringheGlobali, 102, true);
			this.chk_led_status.Text = myLib.StringheFunct.CercaStringa(9594, _DatiGlobali.StringheGlobali, 0, true);
			
			this.tpCompTemperatura.Text = myLib.StringheFunct.CercaStringa(9613, _DatiGlobali.StringheGlobali, 0, true);
			this.lblCompensazioneTemperatura.Text = myLib.StringheFunct.CercaStringa(9614, _DatiGlobali.StringheGlobali, 0, true);
			this.btnCompensazioneTemperatura.Text = myLib.StringheFunct.CercaStringa(9615, _DatiGlobali.StringheGlobali, 0, true);

			lblInfo.Text = myLib.StringheFunct.CercaStringa(9704, _DatiGlobali.StringheGlobali, 0, true);

			
			// Write stays disabled until a read or Default has filled the programming controls.
			btnScriviSirena.Enabled = false;
			// label1 is the caption for the version text that a read puts into label2.
			label1.Text=myLib.StringheFunct.CercaStringa(9440,_DatiGlobali.StringheGlobali,0,true);
			
			// Only these firmware prefixes have the LED and silencing pages. Other versions lose
			// both tabs and their combos are never bound. Firmware must be at least three
			// characters long or Substring throws.
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0")
			{
				// Builds and binds the event tables only for the firmware that keeps the LED and
				// silencing pages.
				Riempidaseteventi();
			}else
			{
				// Removing a page only detaches it from the tab control. The page objects remain,
				// so the caption assignments to them below still run without error.
				tcParametri.TabPages.Remove(tpAttLed);
				tcParametri.TabPages.Remove(tpSpegnimento);
			}

			// Captions for the LED and silencing pages are set whatever the firmware, even when
			// those pages were removed above.
			tpAttLed.Text=myLib.StringheFunct.CercaStringa(9743,_DatiGlobali.StringheGlobali,0,true);
			this.gbLedRosso.Text = myLib.StringheFunct.CercaStringa(9744, _DatiGlobali.StringheGlobali, 0, true);
			this.gbLedVerde.Text = myLib.StringheFunct.CercaStringa(9745, _DatiGlobali.StringheGlobali, 0, true);
			// Each cause label is one shared caption plus its number, from " 1" to " 5".
			this.lbRossoCausa1.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
			this.lbRossoCausa2.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
			this.lbRossoCausa3.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
			this.lbRossoCausa4.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
			this.lbRossoCausa5.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
			this.lbVerdeCausa1.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 1";
			this.lbVerdeCausa2.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 2";
			this.lbVerdeCausa3.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 3";
			this.lbVerdeCausa4.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 4";
			this.lbVerdeCausa5.Text = myLib.StringheFunct.CercaStringa(9746, _DatiGlobali.StringheGlobali, 0, true) + " 5";
			// All fifteen flag checkboxes, red, green and silencing, share caption 9747.
			this.ckRosso1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckRosso2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckRosso3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckRosso4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckRosso5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckVerde1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckVerde2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckVerde3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckVerde4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.ckVerde5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.tpSpegnimento.Text = myLib.StringheFunct.CercaStringa(9748, _DatiGlobali.StringheGlobali, 0, true);
			this.lbCausasp1.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 1";
			this.lbCausasp2.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 2";
			this.lbCausasp3.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 3";
			this.lbCausasp4.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 4";
			this.lbCausasp5.Text = myLib.StringheFunct.CercaStringa(9749, _DatiGlobali.StringheGlobali, 0, true) + " 5";
			this.cksp1.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.cksp2.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.cksp3.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.cksp4.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			this.cksp5.Text = myLib.StringheFunct.CercaStringa(9747, _DatiGlobali.StringheGlobali, 0, true);
			// Caption of the monitor box, whose state PrgMonitorSirena stores inverted.
			chk_MonitorIBUS.Text = myLib.StringheFunct.CercaStringa(9751, _DatiGlobali.StringheGlobali, 0, true);

			// Hidden here and shown again only by the firmware block below.
			button1.Visible = false;

			// This block must stay after the generic labels above, since it relabels the same
			// controls for the newer firmware.
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0")
			{
				// On newer firmware, column 2 of rows 8 to 11 gets caption 9752 instead of offset
				// 101 of 9583.
				this.chk_9_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
				this.chk_10_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
				this.chk_11_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
				this.chk_8_2.Text = myLib.StringheFunct.CercaStringa(9752, _DatiGlobali.StringheGlobali, 0, true);
				// chk_12_3 is hidden but still read and written: its Checked state keeps feeding
				// bit 1 of byte 13 in both directions.
				this.chk_12_3.Visible=false;
				this.chk_12_4.Text = myLib.StringheFunct.CercaStringa(9753, _DatiGlobali.StringheGlobali, 0, true);
				// On newer firmware, columns 3 and 4 of row 13 take offsets 100 and 101 of string
				// 9764.
				this.chk_13_3.Text = myLib.StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 100, true);
				this.chk_13_4.Text = myLib.StringheFunct.CercaStringa(9764, _DatiGlobali.StringheGlobali, 101, true);
				this.lblBatteryLow.Text = myLib.StringheFunct.CercaStringa(9759, _DatiGlobali.StringheGlobali, 0, true);
				
				// button1 gets its caption only on these firmware versions, since it stays hidden
				// otherwise.
				button1.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108, true);
				button1.Visible = true;
			}
		}

		/// <summary>
		/// Builds fifteen identical event tables in dseventi and binds each LED and silencing combo
		/// to the table its Tag names. Each row pairs an event index with its description. Binding
		/// uses "visual" for display and "valore" as SelectedValue, which StructToFormLed and
		/// FormToStructLed read and write.
		/// </summary>
		private void Riempidaseteventi()
		{
			// myRow[0] goes to "valore" and myRow[1] to "visual", matching the order in which the
			// columns are added below.
			object[] myRow = new object[2];
			
			
			string rtemp="";
			// Reset drops the tables from any earlier fill, so Tables.Add with the same names does
			// not collide.
			dseventi.Reset();
			// One table per combo, "tabella0" to "tabella14". The designer Tags map to them: red
			// LED combos are 0-4, green 5-9, silencing 10-14. Giving each combo its own table path
			// lets each keep its own selection even though all bind to the same DataSet.
			for (byte k=0;k<15;k++)
			{
				dseventi.Tables.Add("tabella" + k.ToString());
				dseventi.Tables["tabella" + k.ToString()].Columns.Add("valore");
				dseventi.Tables["tabella" + k.ToString()].Columns.Add("visual");
				// The first row in every table is 32767, the "none" choice. It is the same value
				// the 0x7FFF mask yields when no event bits are cleared.
				myRow[0] = 32767;
				myRow[1] = myLib.StringheFunct.CercaStringa(9728,_DatiGlobali.StringheGlobali,0,true);
				dseventi.Tables["tabella" + k.ToString()].Rows.Add(myRow);
			}
			
			// Every event index from 0 to MAX_NUM_EVENTI - 1 is tried, and the index itself
			// becomes the row value. A combo's SelectedValue is therefore the event number kept in
			// the low 15 bits of an LED word.
			for (int i=0;i<general.MAX_NUM_EVENTI;i++)
			{
				string descrizione = "";
				// The description comes from the shared helper, given the panel model and
				// firmware. Modello must fit in a byte, or Convert.ToByte throws.
				descrizione = general.CompilaDettaglioEventi(_ram, _DatiGlobali, System.Convert.ToByte(_Cliente.Modello), i,ref rtemp, _Cliente.Firmware);
				// Events with an empty description are left out of every list. A stored index with
				// no matching row cannot then be selected by value.
				if (descrizione!="")
				{
					myRow[0] = i;
					myRow[1] = descrizione;
					// The same row array is reused, and Rows.Add copies its values, so every table
					// gets the same event list.
					for (byte k=0;k<15;k++)
					{
						dseventi.Tables["tabella" + k.ToString()].Rows.Add(myRow);
					}
				}
			}
			// Walks every child of the red group. Labels and checkboxes are skipped by the type
			// test, so only the five combos are bound.
			for (byte k=0;k<gbLedRosso.Controls.Count;k++)
			{
				if (gbLedRosso.Controls[k] is ComboBox) 
				{
					// Only combos with a Tag are bound, and the Tag text must be a number from 0
					// to 14 to name an existing table (bound as the table itself: Mono finds no value
					// member under a "table.column" path).
					if (((ComboBox)(gbLedRosso.Controls[k])).Tag != null)
					{
                            ((ComboBox)(gbLedRosso.Controls[k])).DataSource = this.dseventi.Tables["tabella" + ((ComboBox)(gbLedRosso.Controls[k])).Tag.ToString()];

                            ((ComboBox)(gbLedRosso.Controls[k])).DisplayMember = "visual";
                            ((ComboBox)(gbLedRosso.Controls[k])).ValueMember = "valore";
                    }
                }
			}
			// Same binding for the green group, whose combos carry Tags 5 to 9.
			for (byte k=0;k<gbLedVerde.Controls.Count;k++)
			{
				if (gbLedVerde.Controls[k] is ComboBox) 
				{
					if (((ComboBox)(gbLedVerde.Controls[k])).Tag != null)
					{
                         ((ComboBox)(gbLedVerde.Controls[k])).DataSource = dseventi.Tables["tabella" + ((ComboBox)(gbLedVerde.Controls[k])).Tag.ToString()];

                        ((ComboBox)(gbLedVerde.Controls[k])).DisplayMember = "visual";
                        ((ComboBox)(gbLedVerde.Controls[k])).ValueMember = "valore";
                    }
                }
			}
			// Same binding for the silencing group, whose combos carry Tags 10 to 14.
			for (byte k=0;k<cbCausaspe.Controls.Count;k++)
			{
				if (cbCausaspe.Controls[k] is ComboBox) 
				{
					if (((ComboBox)(cbCausaspe.Controls[k])).Tag != null)
					{
                        ((ComboBox)(cbCausaspe.Controls[k])).DataSource = dseventi.Tables["tabella" + ((ComboBox)(cbCausaspe.Controls[k])).Tag.ToString()];

                        ((ComboBox)(cbCausaspe.Controls[k])).DisplayMember = "visual";
                        ((ComboBox)(cbCausaspe.Controls[k])).ValueMember = "valore";
                    }
                }
			}
		}

		
		/// <summary>
		/// condifica l'evento in base al dettaglio per la centrale tododico 1.0 2.0 2.1
		/// </summary>
		private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
		{
			// Any lookup failure, such as an index beyond a description array, yields an empty
			// string. Riempidaseteventi then leaves that event out of the lists.
			try
			{
				// The tests run in order and the first match returns. Zone-based events read
				// logici and trim the text, while area events read aree untrimmed.
				if (dettaglio == general.IDX_ALLARME_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				// User code, key, keypad and reader events each index their own description array
				// with i.
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) 
					return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) 
					return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) 
					return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) 
					return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				// Failed call events take the phone entry i, and timer events the timer entry i.
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) 
					return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) 
					return _ram.Descrizioni.timers[i].descrizione;
				// Super-key names come from a string table at offset 100 + i rather than from the
				// RAM descriptions.
				if (dettaglio == general.IDX_SUPERTASTO) 
					return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
					
				// A category not listed here gives an empty string, which also keeps the event out
				// of the lists.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// condifica l'evento in base al dettaglio per la centrale tododico 3.0
		/// </summary>
		private string CodificaDescrizioneEventi_3(int dettaglio, int i)
		{
			// Same chain as the 1.0 to 2.1 version, plus real-time zones, forced arming, keypad
			// thermostat and scenario.
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				// Real-time zone events also take the zone name from logici, trimmed like the
				// other zone events.
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				// Forced arming events take the area name.
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) 
					return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) 
					return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) 
					return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) 
					return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) 
					return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) 
					return _ram.Descrizioni.timers[i].descrizione;
				// Keypad thermostat events reuse the keypad names, so they read the same entry as
				// a code entered on that keypad.
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) 
					return _ram.Descrizioni.tastiere[i].descrizione;
				// Scenario events take their names from modins.
				if (dettaglio == general.IDX_SCENARIO) 
					return _ram.Descrizioni.modins[i].descrizione;
				if (dettaglio == general.IDX_SUPERTASTO) 
					return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
					
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// condifica l'evento in base al dettaglio per la centrale tododico 4.0
		/// </summary>
		private string CodificaDescrizioneEventi_4(int dettaglio, int i)
		{
			// The 4.0 chain adds missed arming and programmable events to the 3.0 list. The tests
			// otherwise run in the same order.
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) 
					return (_ram.Descrizioni.logici[i].descrizione).Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				// Missed arming events take the area name.
				if (dettaglio == general.IDX_MANCATO_INS_AREA) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) 
					return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) 
					return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) 
					return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) 
					return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) 
					return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) 
					return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) 
					return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) 
					return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) 
					return _ram.Descrizioni.modins[i].descrizione;
				// Programmable events have no stored name. They are shown as a fixed label plus
				// the one-based number, so i = 0 reads as "... 1".
				if (dettaglio == general.IDX_PROGRAMMABILE) 
					return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
				if (dettaglio == general.IDX_SUPERTASTO) 
					return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
					
				return "";
			}
			catch
			{
				return "";
			}
		}


		/// <summary>
		/// Picks the description chain by the first three characters of Firmware, so Firmware must
		/// be at least three characters long.
		/// </summary>
		private string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			// Unknown firmware prefixes fall back to the 3.0 descriptions.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					return CodificaDescrizioneEventi_1_2(dettaglio, i);
				case "3.0":
					return CodificaDescrizioneEventi_3(dettaglio, i);
				// 4.0 and the later prefixes 5.0, 5.1 and 6.0 share the 4.0 chain.
				case "4.0":
					return CodificaDescrizioneEventi_4(dettaglio, i);
				case "5.0":
				case "5.1":
				case "6.0":
					return CodificaDescrizioneEventi_4(dettaglio, i);
				default:
					return CodificaDescrizioneEventi_3(dettaglio, i);

			}
		}

		/// <summary>
		/// Returns the category name for cat. Only categories from IDX_ALLARME_ZONA to
		/// IDX_SUPERTASTO inclusive are looked up.
		/// </summary>
		public string TrovaCategoria(int cat)
		{
			
			// Category names come from a different string table for each firmware family, always
			// at offset 100 + cat. Out-of-range categories and unknown firmware return an empty
			// string.
			if ((cat >= general.IDX_ALLARME_ZONA) && (cat <= general.IDX_SUPERTASTO))
			{
				// 1.0, 2.0 and 2.1 share string table 9150.
				if ((_Cliente.Firmware.Substring(0, 3) == "1.0") || (_Cliente.Firmware.Substring(0, 3) == "2.0") || (_Cliente.Firmware.Substring(0,3) == "2.1"))
				{
					return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100+cat, true);
				}
				else
				if (_Cliente.Firmware.Substring(0,3)=="3.0")
				{
					// 3.0 uses its own table, 9500.
					return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100+cat, true);
				} else
				if (_Cliente.Firmware.Substring(0,3)=="4.0")
				{
					// 4.0, 5.0, 5.1 and 6.0 all read table 9709. For example, category 3 becomes
					// offset 103.
					return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100+cat, true);
				}
				else if(_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
				}
			}
			// Also reached for a valid category when the firmware prefix matches none of the
			// branches.
			return "";
		}

		/// <summary>
		/// Example: on model 3, a terminal at physical position 7 is not a zone whatever its type.
		/// On model 1, the same terminal is a zone when tipo_term is 0, 2 or 3.
		/// </summary>
		public bool isZona(int term)
		{
			// A physical number of 255 means the terminal has no physical position and is never a
			// zone.
			byte fis = general.getFisico(_ram, term);

			if (fis != 255)
			{
				// On models 0 and 3, physical positions 5-9 are never zones. Otherwise only types
				// 0, 2 and 3 count.
				if ((((_Cliente.Modello == 0) || (_Cliente.Modello == 3)) && ((fis > 4) && (fis < 10))))
					return false;
				else
				{
					// The physical test uses getFisico, but the type comes straight from
					// Terminali[term], so term must be a valid index there.
					if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
						return true;
					else
						return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Type 3 is the only double type. isZona counts type 3 as a zone too, so a double passes
		/// both tests when its physical position allows it.
		/// </summary>
		public bool isDouble(int term)
		{
			if (_ram.Terminali[term].tipo_term == 3)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Called only under the firmware test that also made Riempidaseteventi bind the combos, so
		/// SelectedValue can match a row.
		/// </summary>
		private void StructToFormLed()
		{
			// Each 16-bit evento_polarita packs two fields. The low 15 bits are the event index
			// and bit 15 is the flag shown by the matching checkbox. For example, 0x8005 selects
			// event 5 with the box ticked. The 0x7FFF mask strips the flag so the value can match
			// a "valore" row, and 32767 (all 15 bits set) is the "none" row added first by
			// Riempidaseteventi.
			this.cbRosso1.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[0].evento_polarita & 0x7FFF);
			this.cbRosso2.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[1].evento_polarita & 0x7FFF);
			this.cbRosso3.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[2].evento_polarita & 0x7FFF);
			this.cbRosso4.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[3].evento_polarita & 0x7FFF);
			this.cbRosso5.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[4].evento_polarita & 0x7FFF);

			// Each checkbox takes bit 15 alone, independent of the event index in the same word.
			this.ckRosso1.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[0].evento_polarita, 15);
			this.ckRosso2.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[1].evento_polarita, 15);
			this.ckRosso3.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[2].evento_polarita, 15);
			this.ckRosso4.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[3].evento_polarita, 15);
			this.ckRosso5.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[4].evento_polarita, 15);

			// The green LED words use the same packing as the red ones.
			this.cbVerde1.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[0].evento_polarita & 0x7FFF);
			this.cbVerde2.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[1].evento_polarita & 0x7FFF);
			this.cbVerde3.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[2].evento_polarita & 0x7FFF);
			this.cbVerde4.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[3].evento_polarita & 0x7FFF);
			this.cbVerde5.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[4].evento_polarita & 0x7FFF);

			this.ckVerde1.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[0].evento_polarita, 15);
			this.ckVerde2.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[1].evento_polarita, 15);
			this.ckVerde3.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[2].evento_polarita, 15);
			this.ckVerde4.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[3].evento_polarita, 15);
			this.ckVerde5.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[4].evento_polarita, 15);

			
			// The five silencing words in sirena_off follow the same packing.
			this.cbsp1.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[0].evento_polarita & 0x7FFF);
			this.cbsp2.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[1].evento_polarita & 0x7FFF);
			this.cbsp3.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[2].evento_polarita & 0x7FFF);
			this.cbsp4.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[3].evento_polarita & 0x7FFF);
			this.cbsp5.SelectedValue = Convert.ToUInt16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[4].evento_polarita & 0x7FFF);

			this.cksp1.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[0].evento_polarita, 15);
			this.cksp2.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[1].evento_polarita, 15);
			this.cksp3.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[2].evento_polarita, 15);
			this.cksp4.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[3].evento_polarita, 15);
			this.cksp5.Checked = myLib.general.IsBitSet16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[4].evento_polarita, 15);

		}

		/// <summary>
		/// Writes the LED and silencing words of siren _SIR[0] from the combos and checkboxes. A
		/// combo with no selection has a null SelectedValue, which Convert.ToUInt16 turns into 0,
		/// so that word then carries event index 0.
		/// </summary>
		private void FormToStructLed()
		{
			// This first pass writes only the event index taken from the combo. It replaces the
			// whole word, which clears bit 15. The SetBit16 pass below must therefore run after
			// it, or every checkbox flag would be lost.
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[0].evento_polarita = Convert.ToUInt16(this.cbRosso1.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[1].evento_polarita = Convert.ToUInt16(this.cbRosso2.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[2].evento_polarita = Convert.ToUInt16(this.cbRosso3.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[3].evento_polarita = Convert.ToUInt16(this.cbRosso4.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[4].evento_polarita = Convert.ToUInt16(this.cbRosso5.SelectedValue);

			// Green words, with the same first pass that stores the index only.
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[0].evento_polarita = Convert.ToUInt16(this.cbVerde1.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[1].evento_polarita = Convert.ToUInt16(this.cbVerde2.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[2].evento_polarita = Convert.ToUInt16(this.cbVerde3.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[3].evento_polarita = Convert.ToUInt16(this.cbVerde4.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[4].evento_polarita = Convert.ToUInt16(this.cbVerde5.SelectedValue);

			// Silencing words, with the same first pass.
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[0].evento_polarita = Convert.ToUInt16(this.cbsp1.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[1].evento_polarita = Convert.ToUInt16(this.cbsp2.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[2].evento_polarita = Convert.ToUInt16(this.cbsp3.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[3].evento_polarita = Convert.ToUInt16(this.cbsp4.SelectedValue);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[4].evento_polarita = Convert.ToUInt16(this.cbsp5.SelectedValue);


			// Bit 15 is set only after the event index has been stored. For example, event 5 with
			// the box ticked becomes 5 | 0x8000 = 0x8005.
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[0].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[0].evento_polarita, (byte)15, this.ckRosso1.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[1].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[1].evento_polarita, (byte)15, this.ckRosso2.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[2].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[2].evento_polarita, (byte)15, this.ckRosso3.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[3].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[3].evento_polarita, (byte)15, this.ckRosso4.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[4].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_rosso[4].evento_polarita, (byte)15, this.ckRosso5.Checked);

			// Green flags, set on top of the stored index.
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[0].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[0].evento_polarita, (byte)15, this.ckVerde1.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[1].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[1].evento_polarita, (byte)15, this.ckVerde2.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[2].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[2].evento_polarita, (byte)15, this.ckVerde3.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[3].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[3].evento_polarita, (byte)15, this.ckVerde4.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].led_verde[4].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].led_verde[4].evento_polarita, (byte)15, this.ckVerde5.Checked);

			// Silencing flags, set on top of the stored index.
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[0].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[0].evento_polarita, (byte)15, this.cksp1.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[1].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[1].evento_polarita, (byte)15, this.cksp2.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[2].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[2].evento_polarita, (byte)15, this.cksp3.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[3].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[3].evento_polarita, (byte)15, this.cksp4.Checked);
			this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[4].evento_polarita = myLib.general.SetBit16(this._ram.sirenaled[(int)(this._SIR[0])].sirena_off[4].evento_polarita, (byte)15, this.cksp5.Checked);
		}

		/// <summary>
		/// sel is an item index, not a value. These combos store one-hot values: 1, 2, 4 and 8 for
		/// sound, 1, 2 and 4 for duration and flashes, and 1 and 2 for the outputs.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			// Each case clears the items, adds value and caption pairs from one string id starting
			// at offset 101, and then selects item sel. An unknown mode leaves the combo as it
			// was.
			switch (mode)
			{
				case "SUONO":
					cmb.Items.Clear();
					cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 101, true));
					cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 102, true));
					cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 103, true));
					cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 104, true));
					cmb.SelectedIndex = sel;
					break;
				case "DUSIR":
					cmb.Items.Clear();
					cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 101, true));
					cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 102, true));
					cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 103, true));
					cmb.SelectedIndex = sel;
					break;
				case "LAMPE":
					cmb.Items.Clear();
					cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 101, true));
					cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 102, true));
					cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 103, true));
					cmb.SelectedIndex = sel;
					break;
				case "OFAUL":
					cmb.Items.Clear();
					cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9573, _DatiGlobali.StringheGlobali, 101, true));
					cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9573, _DatiGlobali.StringheGlobali, 102, true));
					cmb.SelectedIndex = sel;
					break;
				case "OTAMP":
					cmb.Items.Clear();
					cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9574, _DatiGlobali.StringheGlobali, 101, true));
					cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9574, _DatiGlobali.StringheGlobali, 102, true));
					cmb.SelectedIndex = sel;
					break;
			}
		}

		/// <summary>
		/// Shows the stored siren name in the name box.
		/// </summary>
		private void StructToForm()
		{
			// Uses _SIR[0] as the siren index into the RAM description table. The other RAM
			// accesses use the same index.
			tbDescr.Text = _ram.Descrizioni.sirene[(int)_SIR[0]].descrizione;
		}

		/// <summary>
		/// Saves the name box into the RAM description of this siren.
		/// </summary>
		private void FormToStruct()
		{
			_ram.Descrizioni.sirene[(int)_SIR[0]].descrizione = tbDescr.Text;
		}

		/// <summary>
		/// Reads the siren name and, on newer firmware, its LED words from the panel, then shows
		/// them. If the firmware revision check fails, the connection is closed and nothing is
		/// shown.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Comm myComm= new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			this.Cursor	= System.Windows.Forms.Cursors.WaitCursor;
			if(myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)==false)
			{
				myComm.ChiudiConnessione();
				this.Cursor	= System.Windows.Forms.Cursors.Default;
				return;}
			// The LED and silencing events are read only when the description read succeeds and
			// the firmware is 4.0, 5.0, 5.1 or 6.0. The name is refreshed either way.
			if (myComm.LeggiDescrizioniSirene(ref _ram, _SIR[0], ref this.toolStripProgressBar1))
			{
				if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					myComm.LeggiLedSirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
					StructToFormLed();
				}
			}
			
			// StructToForm runs even when the description read failed, so the box then shows
			// whatever RAM already holds.
			StructToForm();
			myComm.ChiudiConnessione();
			this.Cursor	= System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Writes the siren name and, on newer firmware, the LED words to the panel.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			Comm myComm= new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			this.Cursor	= System.Windows.Forms.Cursors.WaitCursor;
			if(myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)==false)
			{
				myComm.ChiudiConnessione();
				this.Cursor	= System.Windows.Forms.Cursors.Default;
				return;}
			// The controls are copied into RAM before the write, so the LED words and the name are
			// sent as shown.
			if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				FormToStructLed();
			}
			FormToStruct();
			if (myComm.ScriviDescrizioniSirene(ref _ram, _SIR[0], ref this.toolStripProgressBar1))
			{
				// The LED events are written only if the description write succeeded.
				if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					myComm.ScriviLedSirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
				}
			}
			// ResetBus is issued after the writes, whatever their result, and before the
			// connection closes.
			this.Cursor	= System.Windows.Forms.Cursors.Default;
			myComm.ResetBus();
			myComm.ChiudiConnessione();
		}

		/// <summary>
		/// StructToForm also triggers this when it fills the box, so loading the form rewrites the
		/// node text. A selected node must exist, or SelectedNodes[0] fails.
		/// </summary>
		private void tbDescr_ValueChanged(object sender, System.EventArgs e)
		{
			// The selected tree node shows the name followed by the one-based siren number. For
			// example, index 0 named "Hall" becomes "Hall (1)". The name box allows at most 16
			// characters.
			_tree.SelectedNodes[0].Text= this.tbDescr.Text+ " (" + (_SIR[0]+1).ToString() + ")";
		}

		/// <summary>
		/// Fills the name and LED controls from RAM before the programming page is prepared.
		/// </summary>
		private void Living_Sirene_Load(object sender, System.EventArgs e)
		{
			StructToForm();
			if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				StructToFormLed();
			}
			// The working 16-byte programming is reset from the backup copy each time the form
			// loads. The controls are then disabled until a read or Default enables them, so
			// nothing is edited before the values are known.
			for (int i = 0; i < 16; i++)
				_ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];

			// The reset values are shown in controls that are about to be disabled.
			StructToFormPrgSirena();
			// Only direct children of the page are disabled. Buttons are neither CheckBox,
			// NumericUpDown nor combo editor, so Read and Default stay usable.
			foreach (Control ctr in tpParametriSirena.Controls)
			{
				if (ctr is CheckBox || ctr is NumericUpDown || ctr is UltraComboEditor )
					ctr.Enabled = false;
			}
		}

		/// <summary>
		/// FormToStructPrgSirena runs even if the page was never read, so PrgSirena is rebuilt from
		/// what the controls show. On newer firmware, a changed address also shows its message
		/// here.
		/// </summary>
		private void Living_Sirene_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing copies the controls back into the shared RAM structures, so edits survive
			// without a write to the panel.
			this.FormToStruct();
			FormToStructPrgSirena();
			if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				FormToStructLed();
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Bytes 0 and 7 are not shown, and each other byte feeds one or more controls. Called on
		/// load, after a read attempt and after Default.
		/// </summary>
		private void StructToFormPrgSirena()
		{
			// Each mask keeps only the bits of one field. For example, byte 4 uses & 0x07 for the
			// duration so the LED status in bit 3 does not leak into the combo value.
			nudTMancanzaIbus.Value = Convert.ToByte(_ram.PrgSirena[1] & 0x0F);
			
			// Row 2: column 1 is bit 3 and column 4 is bit 0. A byte of 0x09 ticks columns 1 and
			// 4.
			chk_2_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 3);
			chk_2_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 2);
			chk_2_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 1);
			chk_2_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 0);

			// The combos hold one-hot values (1, 2, 4, 8). A byte outside that set selects no
			// item.
			cmbSelezioneSonora.Value = Convert.ToByte(_ram.PrgSirena[3] & 0x0F);

			cmbDurataSirena.Value = Convert.ToByte(_ram.PrgSirena[4] & 0x07);

			// Byte 5: bit 3 goes to chk_5_1 and bits 0 to 2 to the flashes combo. For example,
			// 0x0C ticks the box and selects value 4.
			chk_5_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[5], 3);
			cmbLampeggiMinuto.Value = Convert.ToByte(_ram.PrgSirena[5] & 0x07);

			cmbUscitaFault.Value = Convert.ToByte(_ram.PrgSirena[6] & 0x03);
			// Byte 6 = 0x06 gives UscitaFault 6 & 3 = 2 and UscitaTamper (6 & 0x0C) >> 2 = 1.
			cmbUscitaTamper.Value = Convert.ToByte((_ram.PrgSirena[6] & 0x0C) >> 2);

			// Byte 7 is never shown; the write side always sends it as 0.
			chk_7_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 3);
			chk_7_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 2);
			chk_7_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 1);
			chk_7_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 0);

			// Rows 8 to 13 continue the pattern, with row n reading byte n + 1.
			chk_8_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 3);
			chk_8_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 2);
			chk_8_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 1);
			chk_8_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 0);

			chk_9_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 3);
			chk_9_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 2);
			chk_9_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 1);
			chk_9_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 0);

			chk_10_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 3);
			chk_10_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 2);
			chk_10_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 1);
			chk_10_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 0);

			chk_11_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 3);
			chk_11_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 2);
			chk_11_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 1);
			chk_11_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 0);

			chk_12_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 3);
			chk_12_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 2);
			chk_12_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 1);
			chk_12_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 0);

			chk_13_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 3);
			chk_13_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 2);
			chk_13_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 1);
			chk_13_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 0);

			// The address comes from the low nibble of byte 15, within the spinner's 0 to 15
			// range.
			nudIndirizzoSirena.Value = Convert.ToByte(_ram.PrgSirena[15] & 0x0F);

			// Bit 3 of byte 4 is the part the duration mask 0x07 leaves out.
			chk_led_status.Checked = myLib.general.IsBitSet(_ram.PrgSirena[4], 3);

			// The inverse of the rule in FormToStructPrgSirena: 0 means ticked.
			if (_ram.PrgMonitorSirena == 0) chk_MonitorIBUS.Checked = true; else chk_MonitorIBUS.Checked = false;
		}

		/// <summary>
		/// Rebuilds PrgSirena and PrgMonitorSirena from the controls. Both the write and the form
		/// closing rely on it.
		/// </summary>
		private void FormToStructPrgSirena()
		{
			// Byte 0 is always written as 10, whatever was read.
			_ram.PrgSirena[0] = 10;

			_ram.PrgSirena[1] =0;
			// Byte 1 holds the bus-loss time, 0-15 from the spinner, so it fits in the low nibble
			// that StructToFormPrgSirena masks with 0x0F.
			_ram.PrgSirena[1] = Convert.ToByte(nudTMancanzaIbus.Value);
			

			// Bytes 2 and 9-14 are cleared and then rebuilt from four checkboxes. The first box of
			// each row is bit 3 and the fourth is bit 0. For example, only boxes 1 and 4 ticked
			// gives 0x09.
			_ram.PrgSirena[2] =0;
			_ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 3, chk_2_1.Checked);
			_ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 2, chk_2_2.Checked);
			_ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 1, chk_2_3.Checked);
			_ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 0, chk_2_4.Checked);

            _ram.PrgSirena[3] = 0;
			// A combo with no selection has a null Value, and Convert.ToByte(null) is 0.
			_ram.PrgSirena[3] = Convert.ToByte(cmbSelezioneSonora.Value);

			_ram.PrgSirena[4] = 0;
			// Byte 4 is rewritten here with the duration alone, and the LED status bit 3 is added
			// near the end of the method. Moving that SetBit before this line would lose it.
			_ram.PrgSirena[4] = Convert.ToByte(cmbDurataSirena.Value);

			_ram.PrgSirena[5] = 0;
			// The flag is added after the value, so the SetBit on the next line must stay below
			// this assignment.
			_ram.PrgSirena[5] = Convert.ToByte(cmbLampeggiMinuto.Value);
			// Byte 5 carries the flashes-per-minute value (1, 2 or 4) in bits 0-2 and the In-LED
			// flag in bit 3. For example, 4 with the flag set gives 0x0C.
			_ram.PrgSirena[5] = myLib.general.SetBit(_ram.PrgSirena[5], 3, chk_5_1.Checked);

			_ram.PrgSirena[6] = 0;
			_ram.PrgSirena[6] = Convert.ToByte(cmbUscitaFault.Value);
			// Byte 6 packs fault output in bits 0-1 and tamper output in bits 2-3. For example,
			// fault 2 and tamper 1 give 2 | (1 << 2) = 6. The read side undoes this with & 0x03
			// and (& 0x0C) >> 2.
			_ram.PrgSirena[6] = Convert.ToByte(_ram.PrgSirena[6] | Convert.ToByte(cmbUscitaTamper.Value) << 2);

			// Byte 7 is always sent as 0.
			_ram.PrgSirena[7] = 0;

			// Byte 8 is not cleared before its bits are set, so bits 4-7 keep whatever value they
			// already had.
			_ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 3, chk_7_1.Checked);
			_ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 2, chk_7_2.Checked);
			_ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 1, chk_7_3.Checked);
			_ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 0, chk_7_4.Checked);

			_ram.PrgSirena[9] =0;
			_ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 3, chk_8_1.Checked);
			_ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 2, chk_8_2.Checked);
			_ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 1, chk_8_3.Checked);
			_ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 0, chk_8_4.Checked);

			_ram.PrgSirena[10] =0;
			_ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 3, chk_9_1.Checked);
			_ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 2, chk_9_2.Checked);
			_ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 1, chk_9_3.Checked);
			_ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 0, chk_9_4.Checked);

			_ram.PrgSirena[11] = 0;
			_ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 3, chk_10_1.Checked);
			_ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 2, chk_10_2.Checked);
			_ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 1, chk_10_3.Checked);
			_ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 0, chk_10_4.Checked);

			_ram.PrgSirena[12] = 0;
			_ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 3, chk_11_1.Checked);
			_ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 2, chk_11_2.Checked);
			_ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 1, chk_11_3.Checked);
			_ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 0, chk_11_4.Checked);

			_ram.PrgSirena[13] = 0;
			_ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 3, chk_12_1.Checked);
			_ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 2, chk_12_2.Checked);
			_ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 1, chk_12_3.Checked);
			_ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 0, chk_12_4.Checked);

			_ram.PrgSirena[14] = 0;
			_ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 3, chk_13_1.Checked);
			_ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 2, chk_13_2.Checked);
			_ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 1, chk_13_3.Checked);
			_ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 0, chk_13_4.Checked);
            
			// How the address is handled depends on the firmware prefix.
			if (_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				// On these firmware versions a changed address shows a message before it is
				// stored. If the address is unchanged, byte 15 is kept as read.
				if (_ram.PrgSirena[15] != (byte) nudIndirizzoSirena.Value) 
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(9754, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK);
					_ram.PrgSirena[15] = Convert.ToByte(nudIndirizzoSirena.Value);
				}
			}
			else
			{
				// Other firmware versions always get address 0.
				_ram.PrgSirena[15] = 0;
			}

			// The LED status flag shares byte 4 with the duration and must be set after byte 4 was
			// rewritten above.
			_ram.PrgSirena[4] = myLib.general.SetBit(_ram.PrgSirena[4], 3, chk_led_status.Checked);

			// The stored monitor value is inverted: a ticked box is stored as 0 and an unticked
			// box as 1.
			if (chk_MonitorIBUS.Checked) _ram.PrgMonitorSirena = 0; else _ram.PrgMonitorSirena = 1;
			
		}

		/// <summary>
		/// Reads the siren programming into PrgSirena and shows it. A version read comes first for
		/// every firmware. On 4.0 to 6.0 a second version check must also pass before the
		/// programming and monitor reads.
		/// </summary>
		private void btnLeggiSirena_Click(object sender, EventArgs e)
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					myComm.ChiudiConnessione();
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}

				// Filled by the first version read and shown in label2.
				string versione = "";
				// On this firmware range, the version read must succeed before the programming is
				// read. If it fails, the method returns with the controls still disabled and Write
				// still off.
				if (myComm.LeggiVersionesirenadascrivere(ref versione, ref _ram, _SIR[0], ref this.toolStripProgressBar1)) label2.Text = versione; else { this.Cursor = System.Windows.Forms.Cursors.Default; myComm.ChiudiConnessione(); return; }
				if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					// A failed second check on newer firmware also returns before the controls are
					// enabled.
					if (myComm.LeggiVersionesirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1))
					{
						myComm.LeggiPrgSirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
						myComm.LeggiMonitorIBUS(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
					}
					else { this.Cursor = System.Windows.Forms.Cursors.Default; myComm.ChiudiConnessione(); return; }
				}
                else
                {
                    // Older firmware reads the programming and monitor flag without the second
                    // check.
                    myComm.LeggiPrgSirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
					myComm.LeggiMonitorIBUS(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
                }
				this.Cursor = System.Windows.Forms.Cursors.Default;

			}
			catch (Exception)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}

			// This runs even after an exception in the try, so the controls show whatever
			// PrgSirena holds at that point.
			StructToFormPrgSirena();
			// Apart from Default, this is the only place the page controls are enabled.
			foreach (Control ctr in tpParametriSirena.Controls)
			{
				if (ctr is CheckBox || ctr is NumericUpDown || ctr is UltraComboEditor)
					ctr.Enabled = true;
			}
			myComm.ChiudiConnessione();
			// Write becomes available only after a read attempt that did not return early.
			btnScriviSirena.Enabled = true;
		}

		/// <summary>
		/// Asks for confirmation, then sends the monitor flag and the programming. Nothing is sent
		/// unless Yes is chosen.
		/// </summary>
		private void btnScriviSirena_Click(object sender, EventArgs e)
		{
			if( MessageBox.Show(myLib.StringheFunct.CercaStringa(9575,_DatiGlobali.StringheGlobali,0,true),"SmartLeague - 0x0634", MessageBoxButtons.YesNo)== DialogResult.Yes)
			{
				Comm myComm= new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
				this.Cursor	= System.Windows.Forms.Cursors.WaitCursor;
				
				try
				{
					if(myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)==false)
					{
						myComm.ChiudiConnessione();
						this.Cursor	= System.Windows.Forms.Cursors.Default;
						return;
					}
                    // The controls are copied into PrgSirena before anything is sent, so the write
                    // carries what is on screen.
                    FormToStructPrgSirena();
                    // The bus is locked for the write unless the transfer library reports status
                    // 3. It is then unlocked after both the monitor and programming writes.
                    if (server_status_sl_gprs() != 3) myComm.BloccaBus();
					// SbloccaBus runs in finally, so the bus is released even when a write throws,
					// and it is also called when BloccaBus was skipped.
					try
					{
						myComm.ScriviMonitorIBUS(_ram, _SIR[0], ref this.toolStripProgressBar1);
						myComm.ScriviPrgSirena(_ram, _SIR[0], ref this.toolStripProgressBar1);
					}
					finally
					{
						myComm.SbloccaBus();
					}
					
					this.Cursor	= System.Windows.Forms.Cursors.Default;
				}
				catch(Exception ex)
				{
					// Any failure, including a missing transfer library, is shown in a message
					// box.
					this.Cursor	= System.Windows.Forms.Cursors.Default;
					MessageBox.Show(ex.Message, "", MessageBoxButtons.OK);
				}
			
				// The connection closes on both the success path and the error path.
				myComm.ChiudiConnessione();
			}
		}
		/// <summary>
		/// Native entry point in transfer.dll, called with cdecl. It takes no arguments and returns
		/// a status byte.
		/// </summary>
		[DllImport("transfer.dll", EntryPoint = "server_status_sl_gprs", SetLastError = true,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern byte server_status_sl_gprs();

		/// <summary>
		/// Restores the programming bytes from the backup copy and opens the page for editing.
		/// PrgMonitorSirena is left as it is.
		/// </summary>
		private void btnDefaultSirena_Click(object sender, EventArgs e)
		{
			// non azzero l'indirizzo sire
			for (int i = 0; i < 16; i++)
			{
				// Byte 15, the address, keeps its current value.
				if (i!=15) _ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];
			}

			StructToFormPrgSirena();
			foreach (Control ctr in tpParametriSirena.Controls)
			{
				if (ctr is CheckBox || ctr is NumericUpDown || ctr is UltraComboEditor)
					ctr.Enabled = true;
			}

			// Default enables writing without a prior read, as a successful read does.
			btnScriviSirena.Enabled = true;
		}

		private void lblVBatteria_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Ticking starts the 200 ms polling. Unticking stops it, puts the placeholder on all three
		/// displays and hides the bar cursors.
		/// </summary>
		private void chkRTSirena_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRTSirena.Checked)
			{
				timer1.Start();
			}
			else
			{
				timer1.Stop();
				this.LinearFoamDX.NascondiCursore();
				this.LinearFoamSX.NascondiCursore();
				this.LinearTamper.NascondiCursore();
				display1.Numero = "----.--";
				display1.UDM = (byte)2;
				display1.RefreshDisplay();

				display2.Numero = "----.--";
				display2.UDM = (byte)2;
				display2.RefreshDisplay();

				display3.Numero = "----.--";
				display3.UDM = (byte)1;
				display3.RefreshDisplay();

				LinearTamper.NascondiCursore();
				LinearFoamSX.NascondiCursore();
				LinearFoamDX.NascondiCursore();
			}
		}

		/// <summary>
		/// One polling step: check the firmware revision, read the real-time block into TR, close
		/// the connection, and then show the readings or reset the displays.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The timer is stopped on entry so a slow bus exchange cannot overlap the next 200 ms
			// tick. It is restarted only when the read succeeded and real time is still ticked.
			timer1.Stop();
			T_TRSirena TR;

			TR = new T_TRSirena();

			bool res = false;
			bool fine = false;

			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			try
			{
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					myComm.ChiudiConnessione();
					timer1.Stop();
					return;
				}
				// TR is filled by ref. Its text fields go straight to the displays and its numbers
				// to the bars.
				res = myComm.LeggiTRSirena(ref TR, _SIR[0]);
				myComm.ChiudiConnessione();
				if (res)
                {
                    // The box may have been unticked during the exchange. In that case the
                    // readings are shown once and the displays are then reset instead of polling
                    // again.
                    fine = !chkRTSirena.Checked;
                    display1.Numero = TR.VBatt;
                    display1.UDM = (byte)2;
                    display1.RefreshDisplay();

                    display2.Numero = TR.VLine;
                    display2.UDM = (byte)2;
                    display2.RefreshDisplay();

                    display3.Numero = TR.Temp;
                    display3.UDM = (byte)1;
                    display3.RefreshDisplay();

                    this.LinearTamper.RefreshValue(TR.Tamper);
                    this.LinearFoamSX.RefreshValue(TR.FoamSX);
                    this.LinearFoamDX.RefreshValue(TR.FoamDX);
                    // Polling restarts only here, so each tick finishes its exchange before the
                    // next one can start.
                    if (!fine) timer1.Start();
                    else
                    {
                        display1.Numero = "----.--";
                        display1.UDM = (byte)2;
                        display1.RefreshDisplay();

                        display2.Numero = "----.--";
                        display2.UDM = (byte)2;
                        display2.RefreshDisplay();

                        display3.Numero = "----.--";
                        display3.UDM = (byte)1;
                        display3.RefreshDisplay();

                        LinearTamper.NascondiCursore();
                        LinearFoamSX.NascondiCursore();
                        LinearFoamDX.NascondiCursore();
                    }
                }
                else
                {
                    display1.Numero = "----.--";
                    display1.UDM = (byte)2;
                    display1.RefreshDisplay();

                    display2.Numero = "----.--";
                    display2.UDM = (byte)2;
                    display2.RefreshDisplay();

                    display3.Numero = "----.--";
                    display3.UDM = (byte)1;
                    display3.RefreshDisplay();

                    LinearTamper.NascondiCursore();
                    LinearFoamSX.NascondiCursore();
                    LinearFoamDX.NascondiCursore();

                    timer1.Stop();
                    // A failed read unticks the box, which also runs the reset in
                    // chkRTSirena_CheckedChanged.
                    chkRTSirena.Checked = false;
                }

			}
			catch
			{
				// After an exception, polling stops but the box stays ticked and the displays keep
				// their last values.
				myComm.ChiudiConnessione();
				timer1.Stop();
			}
		}

		/// <summary>
		/// Struttura che memorizza i dati letti dalla sirena durante il "tempo reale"
		/// </summary>
		public struct T_TRSirena
		{
			/// <summary>
			/// The voltages and temperature arrive as display-ready text, while the bar readings
			/// are numbers passed to RefreshValue.
			/// </summary>
			public string VBatt;
			public string VLine;
			public string Temp;
			/// <summary>
			/// Tamper, FoamDX and FoamSX feed LinearTamper, LinearFoamDX and LinearFoamSX, whose
			/// scales are 0 to 50, 0 to 30 and 0 to 30.
			/// </summary>
			public double Tamper;
			public double FoamDX;
			public double FoamSX;
		}

		/// <summary>
		/// Leave fires when focus moves out of the form, which also unticks the box and stops the
		/// timer.
		/// </summary>
		private void Living_Sirene_Leave(object sender, EventArgs e)
		{
			// Leaving the form ends real-time polling by unticking the box.
			chkRTSirena.Checked = false;
		}

		/// <summary>
		/// Sends the entered temperature to the siren. Convert.ToInt32 rounds a decimal to the
		/// nearest whole number, with halves going to the even number. For example, 20.05 × 10 =
		/// 200.5 becomes 200, and 20.15 × 10 = 201.5 becomes 202.
		/// </summary>
		private void btnCompensazioneTemperatura_Click(object sender, EventArgs e)
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			bool res = false;
			try
			{
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					myComm.ChiudiConnessione();
					// A failed revision check here also stops timer1, which ends any real-time
					// polling.
					timer1.Stop();
					return;
				}
				// The sensed temperature is sent in tenths of a degree. For example, 20.00 gives
				// 200 and -12.30 gives -123. The spinner limits it to -60.00 to 60.00, that is
				// -600 to 600.
				res = myComm.CompensaTemperaturaSirena(_SIR[0], Convert.ToInt32(nudCompensazioneTemperatura.Value * 10));
				myComm.ChiudiConnessione();

			}
			catch
			{
				myComm.ChiudiConnessione();
			}
		}

		/// <summary>
		/// Opens the event dialog non-modally with the shared references and this siren's index.
		/// Each click opens another dialog.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			frmEventiassSirena dlg = new frmEventiassSirena(ref _ram, ref _DatiGlobali, ref _Cliente, _SIR[0]);
			dlg.Show();
		}

		private void cbVerde1_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer container, which owns timer1, before the base form disposes its
		/// controls.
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
		/// Designer setup with the values the code depends on. The combo Tags 0 to 14 name the
		/// event tables, and timer1 runs at 200 ms. Write starts disabled and the name box allows
		/// 16 characters. The bus loss time and address spinners run from 0 to 15. The compensation
		/// spinner has two decimals, steps by 0.1, spans -60.00 to 60.00 and starts at 20.00; for
		/// example, 6000 with scale 2 is 60.00.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirene));
			this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbDescr = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.cbCausaspe = new System.Windows.Forms.GroupBox();
			this.cksp5 = new System.Windows.Forms.CheckBox();
			this.cbsp5 = new System.Windows.Forms.ComboBox();
			this.lbCausasp5 = new System.Windows.Forms.Label();
			this.lbCausasp4 = new System.Windows.Forms.Label();
			this.cksp4 = new System.Windows.Forms.CheckBox();
			this.lbCausasp3 = new System.Windows.Forms.Label();
			this.cksp3 = new System.Windows.Forms.CheckBox();
			this.lbCausasp2 = new System.Windows.Forms.Label();
			this.cksp2 = new System.Windows.Forms.CheckBox();
			this.lbCausasp1 = new System.Windows.Forms.Label();
			this.cksp1 = new System.Windows.Forms.CheckBox();
			this.cbsp4 = new System.Windows.Forms.ComboBox();
			this.cbsp3 = new System.Windows.Forms.ComboBox();
			this.cbsp2 = new System.Windows.Forms.ComboBox();
			this.cbsp1 = new System.Windows.Forms.ComboBox();
			this.gbLedVerde = new System.Windows.Forms.GroupBox();
			this.ckVerde5 = new System.Windows.Forms.CheckBox();
			this.cbVerde5 = new System.Windows.Forms.ComboBox();
			this.lbVerdeCausa5 = new System.Windows.Forms.Label();
			this.lbVerdeCausa4 = new System.Windows.Forms.Label();
			this.ckVerde4 = new System.Windows.Forms.CheckBox();
			this.lbVerdeCausa3 = new System.Windows.Forms.Label();
			this.ckVerde3 = new System.Windows.Forms.CheckBox();
			this.lbVerdeCausa2 = new System.Windows.Forms.Label();
			this.ckVerde2 = new System.Windows.Forms.CheckBox();
			this.lbVerdeCausa1 = new System.Windows.Forms.Label();
			this.ckVerde1 = new System.Windows.Forms.CheckBox();
			this.cbVerde4 = new System.Windows.Forms.ComboBox();
			this.cbVerde3 = new System.Windows.Forms.ComboBox();
			this.cbVerde2 = new System.Windows.Forms.ComboBox();
			this.cbVerde1 = new System.Windows.Forms.ComboBox();
			this.gbLedRosso = new System.Windows.Forms.GroupBox();
			this.ckRosso5 = new System.Windows.Forms.CheckBox();
			this.cbRosso5 = new System.Windows.Forms.ComboBox();
			this.lbRossoCausa5 = new System.Windows.Forms.Label();
			this.lbRossoCausa4 = new System.Windows.Forms.Label();
			this.lbRossoCausa3 = new System.Windows.Forms.Label();
			this.lbRossoCausa2 = new System.Windows.Forms.Label();
			this.lbRossoCausa1 = new System.Windows.Forms.Label();
			this.ckRosso4 = new System.Windows.Forms.CheckBox();
			this.ckRosso3 = new System.Windows.Forms.CheckBox();
			this.ckRosso2 = new System.Windows.Forms.CheckBox();
			this.ckRosso1 = new System.Windows.Forms.CheckBox();
			this.cbRosso4 = new System.Windows.Forms.ComboBox();
			this.cbRosso3 = new System.Windows.Forms.ComboBox();
			this.cbRosso2 = new System.Windows.Forms.ComboBox();
			this.cbRosso1 = new System.Windows.Forms.ComboBox();
			this.lblCompensazioneTemperatura = new System.Windows.Forms.Label();
			this.nudCompensazioneTemperatura = new System.Windows.Forms.NumericUpDown();
			this.btnCompensazioneTemperatura = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.chk_MonitorIBUS = new System.Windows.Forms.CheckBox();
			this.chk_led_status = new System.Windows.Forms.CheckBox();
			this.btnDefaultSirena = new System.Windows.Forms.Button();
			this.nudIndirizzoSirena = new System.Windows.Forms.NumericUpDown();
			this.lblIndirizzoSirena = new System.Windows.Forms.Label();
			this.chk_13_4 = new System.Windows.Forms.CheckBox();
			this.lblBatteryLow = new System.Windows.Forms.Label();
			this.chk_13_3 = new System.Windows.Forms.CheckBox();
			this.chk_12_4 = new System.Windows.Forms.CheckBox();
			this.chk_13_2 = new System.Windows.Forms.CheckBox();
			this.lblSpeaker = new System.Windows.Forms.Label();
			this.chk_13_1 = new System.Windows.Forms.CheckBox();
			this.chk_12_3 = new System.Windows.Forms.CheckBox();
			this.chk_11_4 = new System.Windows.Forms.CheckBox();
			this.chk_12_2 = new System.Windows.Forms.CheckBox();
			this.lblTemperatura = new System.Windows.Forms.Label();
			this.chk_12_1 = new System.Windows.Forms.CheckBox();
			this.chk_11_3 = new System.Windows.Forms.CheckBox();
			this.chk_10_4 = new System.Windows.Forms.CheckBox();
			this.chk_11_2 = new System.Windows.Forms.CheckBox();
			this.lblFoam = new System.Windows.Forms.Label();
			this.chk_11_1 = new System.Windows.Forms.CheckBox();
			this.chk_10_3 = new System.Windows.Forms.CheckBox();
			this.chk_9_4 = new System.Windows.Forms.CheckBox();
			this.chk_10_2 = new System.Windows.Forms.CheckBox();
			this.lblSabotaggio = new System.Windows.Forms.Label();
			this.chk_10_1 = new System.Windows.Forms.CheckBox();
			this.chk_9_3 = new System.Windows.Forms.CheckBox();
			this.chk_8_4 = new System.Windows.Forms.CheckBox();
			this.chk_9_2 = new System.Windows.Forms.CheckBox();
			this.lblCutWire = new System.Windows.Forms.Label();
			this.chk_9_1 = new System.Windows.Forms.CheckBox();
			this.LinearFoamSX = new Talmenex.Linear.UserControl1();
			this.LinearTamper = new Talmenex.Linear.UserControl1();
			this.LinearFoamDX = new Talmenex.Linear.UserControl1();
			this.display2 = new Talmenex.Display.Display1();
			this.chkRTSirena = new System.Windows.Forms.CheckBox();
			this.lblTR_Temp = new System.Windows.Forms.Label();
			this.lblTR_VLinea = new System.Windows.Forms.Label();
			this.lblTR_VBatteria = new System.Windows.Forms.Label();
			this.display3 = new Talmenex.Display.Display1();
			this.display1 = new Talmenex.Display.Display1();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.dseventi = new System.Data.DataSet();
			this.button1 = new System.Windows.Forms.Button();
			this.tcParametri = new System.Windows.Forms.TabControl();
			this.tpTempoReale = new System.Windows.Forms.TabPage();
			this.tpParametriSirena = new System.Windows.Forms.TabPage();
			this.btnScriviSirena = new System.Windows.Forms.Button();
			this.btnLeggiSirena = new System.Windows.Forms.Button();
			this.chk_7_4 = new System.Windows.Forms.CheckBox();
			this.chk_8_3 = new System.Windows.Forms.CheckBox();
			this.chk_8_2 = new System.Windows.Forms.CheckBox();
			this.lblInLNLed = new System.Windows.Forms.Label();
			this.chk_8_1 = new System.Windows.Forms.CheckBox();
			this.chk_7_3 = new System.Windows.Forms.CheckBox();
			this.cmbUscitaTamper = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chk_7_2 = new System.Windows.Forms.CheckBox();
			this.cmbUscitaFault = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chk_7_1 = new System.Windows.Forms.CheckBox();
			this.lblUscitaFaultTamper = new System.Windows.Forms.Label();
			this.cmbLampeggiMinuto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblLampeggiMinuto = new System.Windows.Forms.Label();
			this.cmbDurataSirena = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblDurataSirena = new System.Windows.Forms.Label();
			this.chk_5_1 = new System.Windows.Forms.CheckBox();
			this.cmbSelezioneSonora = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSelezioneSonora = new System.Windows.Forms.Label();
			this.chk_2_4 = new System.Windows.Forms.CheckBox();
			this.lblMancanzaIbus = new System.Windows.Forms.Label();
			this.chk_2_3 = new System.Windows.Forms.CheckBox();
			this.lblTMancanzaIbus = new System.Windows.Forms.Label();
			this.chk_2_2 = new System.Windows.Forms.CheckBox();
			this.nudTMancanzaIbus = new System.Windows.Forms.NumericUpDown();
			this.chk_2_1 = new System.Windows.Forms.CheckBox();
			this.tpCompTemperatura = new System.Windows.Forms.TabPage();
			this.tpAttLed = new System.Windows.Forms.TabPage();
			this.tpSpegnimento = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.cbCausaspe.SuspendLayout();
			this.gbLedVerde.SuspendLayout();
			this.gbLedRosso.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCompensazioneTemperatura)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIndirizzoSirena)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dseventi)).BeginInit();
			this.tcParametri.SuspendLayout();
			this.tpTempoReale.SuspendLayout();
			this.tpParametriSirena.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTamper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUscitaFault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDurataSirena)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTMancanzaIbus)).BeginInit();
			this.tpCompTemperatura.SuspendLayout();
			this.tpAttLed.SuspendLayout();
			this.tpSpegnimento.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbDescr
			// 
			this.tbDescr.AutoSize = true;
			this.tbDescr.Location = new System.Drawing.Point(137, 36);
			this.tbDescr.MaxLength = 16;
			this.tbDescr.Name = "tbDescr";
			this.tbDescr.Size = new System.Drawing.Size(212, 21);
			this.tbDescr.TabIndex = 2;
			this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
			// 
			// lbDescr
			// 
			this.lbDescr.AutoSize = true;
			this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDescr.Location = new System.Drawing.Point(2, 39);
			this.lbDescr.Name = "lbDescr";
			this.lbDescr.Size = new System.Drawing.Size(43, 13);
			this.lbDescr.TabIndex = 1;
			this.lbDescr.Text = "lbDescr";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripSeparator1,
			this.toolStripButton2,
			this.toolStripSeparator2,
			this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(758, 25);
			this.toolStrip1.TabIndex = 0;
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
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// cbCausaspe
			// 
			this.cbCausaspe.Controls.Add(this.cksp5);
			this.cbCausaspe.Controls.Add(this.cbsp5);
			this.cbCausaspe.Controls.Add(this.lbCausasp5);
			this.cbCausaspe.Controls.Add(this.lbCausasp4);
			this.cbCausaspe.Controls.Add(this.cksp4);
			this.cbCausaspe.Controls.Add(this.lbCausasp3);
			this.cbCausaspe.Controls.Add(this.cksp3);
			this.cbCausaspe.Controls.Add(this.lbCausasp2);
			this.cbCausaspe.Controls.Add(this.cksp2);
			this.cbCausaspe.Controls.Add(this.lbCausasp1);
			this.cbCausaspe.Controls.Add(this.cksp1);
			this.cbCausaspe.Controls.Add(this.cbsp4);
			this.cbCausaspe.Controls.Add(this.cbsp3);
			this.cbCausaspe.Controls.Add(this.cbsp2);
			this.cbCausaspe.Controls.Add(this.cbsp1);
			this.cbCausaspe.Location = new System.Drawing.Point(6, 8);
			this.cbCausaspe.Name = "cbCausaspe";
			this.cbCausaspe.Size = new System.Drawing.Size(668, 153);
			this.cbCausaspe.TabIndex = 103;
			this.cbCausaspe.TabStop = false;
			// 
			// cksp5
			// 
			this.cksp5.AutoSize = true;
			this.cksp5.Location = new System.Drawing.Point(565, 131);
			this.cksp5.Name = "cksp5";
			this.cksp5.Size = new System.Drawing.Size(80, 17);
			this.cksp5.TabIndex = 115;
			this.cksp5.Text = "checkBox5";
			this.cksp5.UseVisualStyleBackColor = true;
			// 
			// cbsp5
			// 
			this.cbsp5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbsp5.FormattingEnabled = true;
			this.cbsp5.Location = new System.Drawing.Point(120, 128);
			this.cbsp5.Name = "cbsp5";
			this.cbsp5.Size = new System.Drawing.Size(434, 21);
			this.cbsp5.TabIndex = 114;
			this.cbsp5.Tag = "14";
			// 
			// lbCausasp5
			// 
			this.lbCausasp5.AutoSize = true;
			this.lbCausasp5.Location = new System.Drawing.Point(6, 131);
			this.lbCausasp5.Name = "lbCausasp5";
			this.lbCausasp5.Size = new System.Drawing.Size(62, 13);
			this.lbCausasp5.TabIndex = 113;
			this.lbCausasp5.Text = "lbCausasp5";
			// 
			// lbCausasp4
			// 
			this.lbCausasp4.AutoSize = true;
			this.lbCausasp4.Location = new System.Drawing.Point(6, 104);
			this.lbCausasp4.Name = "lbCausasp4";
			this.lbCausasp4.Size = new System.Drawing.Size(62, 13);
			this.lbCausasp4.TabIndex = 109;
			this.lbCausasp4.Text = "lbCausasp4";
			// 
			// cksp4
			// 
			this.cksp4.AutoSize = true;
			this.cksp4.Location = new System.Drawing.Point(565, 104);
			this.cksp4.Name = "cksp4";
			this.cksp4.Size = new System.Drawing.Size(80, 17);
			this.cksp4.TabIndex = 101;
			this.cksp4.Text = "checkBox5";
			this.cksp4.UseVisualStyleBackColor = true;
			// 
			// lbCausasp3
			// 
			this.lbCausasp3.AutoSize = true;
			this.lbCausasp3.Location = new System.Drawing.Point(6, 77);
			this.lbCausasp3.Name = "lbCausasp3";
			this.lbCausasp3.Size = new System.Drawing.Size(35, 13);
			this.lbCausasp3.TabIndex = 108;
			this.lbCausasp3.Text = "label2";
			// 
			// cksp3
			// 
			this.cksp3.AutoSize = true;
			this.cksp3.Location = new System.Drawing.Point(565, 77);
			this.cksp3.Name = "cksp3";
			this.cksp3.Size = new System.Drawing.Size(80, 17);
			this.cksp3.TabIndex = 100;
			this.cksp3.Text = "checkBox6";
			this.cksp3.UseVisualStyleBackColor = true;
			// 
			// lbCausasp2
			// 
			this.lbCausasp2.AutoSize = true;
			this.lbCausasp2.Location = new System.Drawing.Point(6, 50);
			this.lbCausasp2.Name = "lbCausasp2";
			this.lbCausasp2.Size = new System.Drawing.Size(35, 13);
			this.lbCausasp2.TabIndex = 107;
			this.lbCausasp2.Text = "label3";
			// 
			// cksp2
			// 
			this.cksp2.AutoSize = true;
			this.cksp2.Location = new System.Drawing.Point(565, 50);
			this.cksp2.Name = "cksp2";
			this.cksp2.Size = new System.Drawing.Size(80, 17);
			this.cksp2.TabIndex = 99;
			this.cksp2.Text = "checkBox7";
			this.cksp2.UseVisualStyleBackColor = true;
			// 
			// lbCausasp1
			// 
			this.lbCausasp1.AutoSize = true;
			this.lbCausasp1.Location = new System.Drawing.Point(6, 23);
			this.lbCausasp1.Name = "lbCausasp1";
			this.lbCausasp1.Size = new System.Drawing.Size(35, 13);
			this.lbCausasp1.TabIndex = 106;
			this.lbCausasp1.Text = "label4";
			// 
			// cksp1
			// 
			this.cksp1.AutoSize = true;
			this.cksp1.Location = new System.Drawing.Point(565, 23);
			this.cksp1.Name = "cksp1";
			this.cksp1.Size = new System.Drawing.Size(80, 17);
			this.cksp1.TabIndex = 98;
			this.cksp1.Text = "checkBox8";
			this.cksp1.UseVisualStyleBackColor = true;
			// 
			// cbsp4
			// 
			this.cbsp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbsp4.FormattingEnabled = true;
			this.cbsp4.Location = new System.Drawing.Point(120, 100);
			this.cbsp4.Name = "cbsp4";
			this.cbsp4.Size = new System.Drawing.Size(434, 21);
			this.cbsp4.TabIndex = 97;
			this.cbsp4.Tag = "13";
			// 
			// cbsp3
			// 
			this.cbsp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbsp3.FormattingEnabled = true;
			this.cbsp3.Location = new System.Drawing.Point(120, 73);
			this.cbsp3.Name = "cbsp3";
			this.cbsp3.Size = new System.Drawing.Size(434, 21);
			this.cbsp3.TabIndex = 96;
			this.cbsp3.Tag = "12";
			// 
			// cbsp2
			// 
			this.cbsp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbsp2.FormattingEnabled = true;
			this.cbsp2.Location = new System.Drawing.Point(120, 46);
			this.cbsp2.Name = "cbsp2";
			this.cbsp2.Size = new System.Drawing.Size(434, 21);
			this.cbsp2.TabIndex = 95;
			this.cbsp2.Tag = "11";
			// 
			// cbsp1
			// 
			this.cbsp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbsp1.FormattingEnabled = true;
			this.cbsp1.Location = new System.Drawing.Point(120, 19);
			this.cbsp1.Name = "cbsp1";
			this.cbsp1.Size = new System.Drawing.Size(434, 21);
			this.cbsp1.TabIndex = 94;
			this.cbsp1.Tag = "10";
			// 
			// gbLedVerde
			// 
			this.gbLedVerde.Controls.Add(this.ckVerde5);
			this.gbLedVerde.Controls.Add(this.cbVerde5);
			this.gbLedVerde.Controls.Add(this.lbVerdeCausa5);
			this.gbLedVerde.Controls.Add(this.lbVerdeCausa4);
			this.gbLedVerde.Controls.Add(this.ckVerde4);
			this.gbLedVerde.Controls.Add(this.lbVerdeCausa3);
			this.gbLedVerde.Controls.Add(this.ckVerde3);
			this.gbLedVerde.Controls.Add(this.lbVerdeCausa2);
			this.gbLedVerde.Controls.Add(this.ckVerde2);
			this.gbLedVerde.Controls.Add(this.lbVerdeCausa1);
			this.gbLedVerde.Controls.Add(this.ckVerde1);
			this.gbLedVerde.Controls.Add(this.cbVerde4);
			this.gbLedVerde.Controls.Add(this.cbVerde3);
			this.gbLedVerde.Controls.Add(this.cbVerde2);
			this.gbLedVerde.Controls.Add(this.cbVerde1);
			this.gbLedVerde.Location = new System.Drawing.Point(6, 8);
			this.gbLedVerde.Name = "gbLedVerde";
			this.gbLedVerde.Size = new System.Drawing.Size(668, 153);
			this.gbLedVerde.TabIndex = 102;
			this.gbLedVerde.TabStop = false;
			this.gbLedVerde.Text = "gbLedVerde";
			// 
			// ckVerde5
			// 
			this.ckVerde5.AutoSize = true;
			this.ckVerde5.Location = new System.Drawing.Point(565, 130);
			this.ckVerde5.Name = "ckVerde5";
			this.ckVerde5.Size = new System.Drawing.Size(80, 17);
			this.ckVerde5.TabIndex = 112;
			this.ckVerde5.Text = "checkBox5";
			this.ckVerde5.UseVisualStyleBackColor = true;
			// 
			// cbVerde5
			// 
			this.cbVerde5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerde5.FormattingEnabled = true;
			this.cbVerde5.Location = new System.Drawing.Point(120, 127);
			this.cbVerde5.Name = "cbVerde5";
			this.cbVerde5.Size = new System.Drawing.Size(434, 21);
			this.cbVerde5.TabIndex = 111;
			this.cbVerde5.Tag = "9";
			// 
			// lbVerdeCausa5
			// 
			this.lbVerdeCausa5.AutoSize = true;
			this.lbVerdeCausa5.Location = new System.Drawing.Point(6, 130);
			this.lbVerdeCausa5.Name = "lbVerdeCausa5";
			this.lbVerdeCausa5.Size = new System.Drawing.Size(79, 13);
			this.lbVerdeCausa5.TabIndex = 110;
			this.lbVerdeCausa5.Text = "lbVerdeCausa5";
			// 
			// lbVerdeCausa4
			// 
			this.lbVerdeCausa4.AutoSize = true;
			this.lbVerdeCausa4.Location = new System.Drawing.Point(6, 104);
			this.lbVerdeCausa4.Name = "lbVerdeCausa4";
			this.lbVerdeCausa4.Size = new System.Drawing.Size(79, 13);
			this.lbVerdeCausa4.TabIndex = 109;
			this.lbVerdeCausa4.Text = "lbVerdeCausa4";
			// 
			// ckVerde4
			// 
			this.ckVerde4.AutoSize = true;
			this.ckVerde4.Location = new System.Drawing.Point(565, 104);
			this.ckVerde4.Name = "ckVerde4";
			this.ckVerde4.Size = new System.Drawing.Size(80, 17);
			this.ckVerde4.TabIndex = 101;
			this.ckVerde4.Text = "checkBox5";
			this.ckVerde4.UseVisualStyleBackColor = true;
			// 
			// lbVerdeCausa3
			// 
			this.lbVerdeCausa3.AutoSize = true;
			this.lbVerdeCausa3.Location = new System.Drawing.Point(6, 77);
			this.lbVerdeCausa3.Name = "lbVerdeCausa3";
			this.lbVerdeCausa3.Size = new System.Drawing.Size(79, 13);
			this.lbVerdeCausa3.TabIndex = 108;
			this.lbVerdeCausa3.Text = "lbVerdeCausa3";
			// 
			// ckVerde3
			// 
			this.ckVerde3.AutoSize = true;
			this.ckVerde3.Location = new System.Drawing.Point(565, 77);
			this.ckVerde3.Name = "ckVerde3";
			this.ckVerde3.Size = new System.Drawing.Size(80, 17);
			this.ckVerde3.TabIndex = 100;
			this.ckVerde3.Text = "checkBox6";
			this.ckVerde3.UseVisualStyleBackColor = true;
			// 
			// lbVerdeCausa2
			// 
			this.lbVerdeCausa2.AutoSize = true;
			this.lbVerdeCausa2.Location = new System.Drawing.Point(6, 50);
			this.lbVerdeCausa2.Name = "lbVerdeCausa2";
			this.lbVerdeCausa2.Size = new System.Drawing.Size(79, 13);
			this.lbVerdeCausa2.TabIndex = 107;
			this.lbVerdeCausa2.Text = "lbVerdeCausa2";
			// 
			// ckVerde2
			// 
			this.ckVerde2.AutoSize = true;
			this.ckVerde2.Location = new System.Drawing.Point(565, 50);
			this.ckVerde2.Name = "ckVerde2";
			this.ckVerde2.Size = new System.Drawing.Size(80, 17);
			this.ckVerde2.TabIndex = 99;
			this.ckVerde2.Text = "checkBox7";
			this.ckVerde2.UseVisualStyleBackColor = true;
			// 
			// lbVerdeCausa1
			// 
			this.lbVerdeCausa1.AutoSize = true;
			this.lbVerdeCausa1.Location = new System.Drawing.Point(6, 23);
			this.lbVerdeCausa1.Name = "lbVerdeCausa1";
			this.lbVerdeCausa1.Size = new System.Drawing.Size(79, 13);
			this.lbVerdeCausa1.TabIndex = 106;
			this.lbVerdeCausa1.Text = "lbVerdeCausa1";
			// 
			// ckVerde1
			// 
			this.ckVerde1.AutoSize = true;
			this.ckVerde1.Location = new System.Drawing.Point(565, 23);
			this.ckVerde1.Name = "ckVerde1";
			this.ckVerde1.Size = new System.Drawing.Size(80, 17);
			this.ckVerde1.TabIndex = 98;
			this.ckVerde1.Text = "checkBox8";
			this.ckVerde1.UseVisualStyleBackColor = true;
			// 
			// cbVerde4
			// 
			this.cbVerde4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerde4.FormattingEnabled = true;
			this.cbVerde4.Location = new System.Drawing.Point(120, 100);
			this.cbVerde4.Name = "cbVerde4";
			this.cbVerde4.Size = new System.Drawing.Size(434, 21);
			this.cbVerde4.TabIndex = 97;
			this.cbVerde4.Tag = "8";
			// 
			// cbVerde3
			// 
			this.cbVerde3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerde3.FormattingEnabled = true;
			this.cbVerde3.Location = new System.Drawing.Point(120, 73);
			this.cbVerde3.Name = "cbVerde3";
			this.cbVerde3.Size = new System.Drawing.Size(434, 21);
			this.cbVerde3.TabIndex = 96;
			this.cbVerde3.Tag = "7";
			// 
			// cbVerde2
			// 
			this.cbVerde2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerde2.FormattingEnabled = true;
			this.cbVerde2.Location = new System.Drawing.Point(120, 46);
			this.cbVerde2.Name = "cbVerde2";
			this.cbVerde2.Size = new System.Drawing.Size(434, 21);
			this.cbVerde2.TabIndex = 95;
			this.cbVerde2.Tag = "6";
			// 
			// cbVerde1
			// 
			this.cbVerde1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVerde1.FormattingEnabled = true;
			this.cbVerde1.Location = new System.Drawing.Point(120, 19);
			this.cbVerde1.Name = "cbVerde1";
			this.cbVerde1.Size = new System.Drawing.Size(434, 21);
			this.cbVerde1.TabIndex = 94;
			this.cbVerde1.Tag = "5";
			this.cbVerde1.SelectedIndexChanged += new System.EventHandler(this.cbVerde1_SelectedIndexChanged);
			// 
			// gbLedRosso
			// 
			this.gbLedRosso.Controls.Add(this.ckRosso5);
			this.gbLedRosso.Controls.Add(this.cbRosso5);
			this.gbLedRosso.Controls.Add(this.lbRossoCausa5);
			this.gbLedRosso.Controls.Add(this.lbRossoCausa4);
			this.gbLedRosso.Controls.Add(this.lbRossoCausa3);
			this.gbLedRosso.Controls.Add(this.lbRossoCausa2);
			this.gbLedRosso.Controls.Add(this.lbRossoCausa1);
			this.gbLedRosso.Controls.Add(this.ckRosso4);
			this.gbLedRosso.Controls.Add(this.ckRosso3);
			this.gbLedRosso.Controls.Add(this.ckRosso2);
			this.gbLedRosso.Controls.Add(this.ckRosso1);
			this.gbLedRosso.Controls.Add(this.cbRosso4);
			this.gbLedRosso.Controls.Add(this.cbRosso3);
			this.gbLedRosso.Controls.Add(this.cbRosso2);
			this.gbLedRosso.Controls.Add(this.cbRosso1);
			this.gbLedRosso.Location = new System.Drawing.Point(6, 172);
			this.gbLedRosso.Name = "gbLedRosso";
			this.gbLedRosso.Size = new System.Drawing.Size(669, 153);
			this.gbLedRosso.TabIndex = 95;
			this.gbLedRosso.TabStop = false;
			this.gbLedRosso.Text = "gbLedRosso";
			// 
			// ckRosso5
			// 
			this.ckRosso5.AutoSize = true;
			this.ckRosso5.Location = new System.Drawing.Point(565, 129);
			this.ckRosso5.Name = "ckRosso5";
			this.ckRosso5.Size = new System.Drawing.Size(80, 17);
			this.ckRosso5.TabIndex = 115;
			this.ckRosso5.Text = "checkBox5";
			this.ckRosso5.UseVisualStyleBackColor = true;
			// 
			// cbRosso5
			// 
			this.cbRosso5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRosso5.FormattingEnabled = true;
			this.cbRosso5.Location = new System.Drawing.Point(120, 126);
			this.cbRosso5.Name = "cbRosso5";
			this.cbRosso5.Size = new System.Drawing.Size(434, 21);
			this.cbRosso5.TabIndex = 114;
			this.cbRosso5.Tag = "4";
			// 
			// lbRossoCausa5
			// 
			this.lbRossoCausa5.AutoSize = true;
			this.lbRossoCausa5.Location = new System.Drawing.Point(6, 129);
			this.lbRossoCausa5.Name = "lbRossoCausa5";
			this.lbRossoCausa5.Size = new System.Drawing.Size(81, 13);
			this.lbRossoCausa5.TabIndex = 113;
			this.lbRossoCausa5.Text = "lbRossoCausa5";
			// 
			// lbRossoCausa4
			// 
			this.lbRossoCausa4.AutoSize = true;
			this.lbRossoCausa4.Location = new System.Drawing.Point(6, 102);
			this.lbRossoCausa4.Name = "lbRossoCausa4";
			this.lbRossoCausa4.Size = new System.Drawing.Size(81, 13);
			this.lbRossoCausa4.TabIndex = 105;
			this.lbRossoCausa4.Text = "lbRossoCausa4";
			// 
			// lbRossoCausa3
			// 
			this.lbRossoCausa3.AutoSize = true;
			this.lbRossoCausa3.Location = new System.Drawing.Point(6, 75);
			this.lbRossoCausa3.Name = "lbRossoCausa3";
			this.lbRossoCausa3.Size = new System.Drawing.Size(81, 13);
			this.lbRossoCausa3.TabIndex = 104;
			this.lbRossoCausa3.Text = "lbRossoCausa3";
			// 
			// lbRossoCausa2
			// 
			this.lbRossoCausa2.AutoSize = true;
			this.lbRossoCausa2.Location = new System.Drawing.Point(6, 48);
			this.lbRossoCausa2.Name = "lbRossoCausa2";
			this.lbRossoCausa2.Size = new System.Drawing.Size(81, 13);
			this.lbRossoCausa2.TabIndex = 103;
			this.lbRossoCausa2.Text = "lbRossoCausa2";
			// 
			// lbRossoCausa1
			// 
			this.lbRossoCausa1.AutoSize = true;
			this.lbRossoCausa1.Location = new System.Drawing.Point(6, 21);
			this.lbRossoCausa1.Name = "lbRossoCausa1";
			this.lbRossoCausa1.Size = new System.Drawing.Size(81, 13);
			this.lbRossoCausa1.TabIndex = 102;
			this.lbRossoCausa1.Text = "lbRossoCausa1";
			// 
			// ckRosso4
			// 
			this.ckRosso4.AutoSize = true;
			this.ckRosso4.Location = new System.Drawing.Point(565, 101);
			this.ckRosso4.Name = "ckRosso4";
			this.ckRosso4.Size = new System.Drawing.Size(80, 17);
			this.ckRosso4.TabIndex = 101;
			this.ckRosso4.Text = "checkBox4";
			this.ckRosso4.UseVisualStyleBackColor = true;
			// 
			// ckRosso3
			// 
			this.ckRosso3.AutoSize = true;
			this.ckRosso3.Location = new System.Drawing.Point(565, 74);
			this.ckRosso3.Name = "ckRosso3";
			this.ckRosso3.Size = new System.Drawing.Size(80, 17);
			this.ckRosso3.TabIndex = 100;
			this.ckRosso3.Text = "checkBox3";
			this.ckRosso3.UseVisualStyleBackColor = true;
			// 
			// ckRosso2
			// 
			this.ckRosso2.AutoSize = true;
			this.ckRosso2.Location = new System.Drawing.Point(565, 47);
			this.ckRosso2.Name = "ckRosso2";
			this.ckRosso2.Size = new System.Drawing.Size(80, 17);
			this.ckRosso2.TabIndex = 99;
			this.ckRosso2.Text = "checkBox2";
			this.ckRosso2.UseVisualStyleBackColor = true;
			// 
			// ckRosso1
			// 
			this.ckRosso1.AutoSize = true;
			this.ckRosso1.Location = new System.Drawing.Point(565, 20);
			this.ckRosso1.Name = "ckRosso1";
			this.ckRosso1.Size = new System.Drawing.Size(80, 17);
			this.ckRosso1.TabIndex = 98;
			this.ckRosso1.Text = "checkBox1";
			this.ckRosso1.UseVisualStyleBackColor = true;
			// 
			// cbRosso4
			// 
			this.cbRosso4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRosso4.FormattingEnabled = true;
			this.cbRosso4.Location = new System.Drawing.Point(120, 99);
			this.cbRosso4.Name = "cbRosso4";
			this.cbRosso4.Size = new System.Drawing.Size(434, 21);
			this.cbRosso4.TabIndex = 97;
			this.cbRosso4.Tag = "3";
			// 
			// cbRosso3
			// 
			this.cbRosso3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRosso3.FormattingEnabled = true;
			this.cbRosso3.Location = new System.Drawing.Point(120, 72);
			this.cbRosso3.Name = "cbRosso3";
			this.cbRosso3.Size = new System.Drawing.Size(434, 21);
			this.cbRosso3.TabIndex = 96;
			this.cbRosso3.Tag = "2";
			// 
			// cbRosso2
			// 
			this.cbRosso2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRosso2.FormattingEnabled = true;
			this.cbRosso2.Location = new System.Drawing.Point(120, 45);
			this.cbRosso2.Name = "cbRosso2";
			this.cbRosso2.Size = new System.Drawing.Size(434, 21);
			this.cbRosso2.TabIndex = 95;
			this.cbRosso2.Tag = "1";
			// 
			// cbRosso1
			// 
			this.cbRosso1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRosso1.FormattingEnabled = true;
			this.cbRosso1.Location = new System.Drawing.Point(120, 18);
			this.cbRosso1.Name = "cbRosso1";
			this.cbRosso1.Size = new System.Drawing.Size(434, 21);
			this.cbRosso1.TabIndex = 94;
			this.cbRosso1.Tag = "0";
			// 
			// lblCompensazioneTemperatura
			// 
			this.lblCompensazioneTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompensazioneTemperatura.Location = new System.Drawing.Point(3, 26);
			this.lblCompensazioneTemperatura.Name = "lblCompensazioneTemperatura";
			this.lblCompensazioneTemperatura.Size = new System.Drawing.Size(179, 13);
			this.lblCompensazioneTemperatura.TabIndex = 0;
			this.lblCompensazioneTemperatura.Text = "_Temperatura rilevata";
			// 
			// nudCompensazioneTemperatura
			// 
			this.nudCompensazioneTemperatura.BackColor = System.Drawing.Color.White;
			this.nudCompensazioneTemperatura.DecimalPlaces = 2;
			this.nudCompensazioneTemperatura.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudCompensazioneTemperatura.Location = new System.Drawing.Point(192, 23);
			this.nudCompensazioneTemperatura.Maximum = new decimal(new int[] {
			6000,
			0,
			0,
			131072});
			this.nudCompensazioneTemperatura.Minimum = new decimal(new int[] {
			6000,
			0,
			0,
			-2147352576});
			this.nudCompensazioneTemperatura.Name = "nudCompensazioneTemperatura";
			this.nudCompensazioneTemperatura.Size = new System.Drawing.Size(62, 20);
			this.nudCompensazioneTemperatura.TabIndex = 1;
			this.nudCompensazioneTemperatura.Value = new decimal(new int[] {
			2000,
			0,
			0,
			131072});
			// 
			// btnCompensazioneTemperatura
			// 
			this.btnCompensazioneTemperatura.Location = new System.Drawing.Point(261, 21);
			this.btnCompensazioneTemperatura.Name = "btnCompensazioneTemperatura";
			this.btnCompensazioneTemperatura.Size = new System.Drawing.Size(99, 23);
			this.btnCompensazioneTemperatura.TabIndex = 2;
			this.btnCompensazioneTemperatura.Text = "_Compensa";
			this.btnCompensazioneTemperatura.UseVisualStyleBackColor = true;
			this.btnCompensazioneTemperatura.Click += new System.EventHandler(this.btnCompensazioneTemperatura_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(311, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 61;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(249, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 60;
			this.label1.Text = "_versione";
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(57, 2);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(633, 50);
			this.lblInfo.TabIndex = 59;
			this.lblInfo.Text = resources.GetString("lblInfo.Text");
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(51, 35);
			this.pictureBox1.TabIndex = 58;
			this.pictureBox1.TabStop = false;
			// 
			// chk_MonitorIBUS
			// 
			this.chk_MonitorIBUS.AutoSize = true;
			this.chk_MonitorIBUS.Location = new System.Drawing.Point(605, 177);
			this.chk_MonitorIBUS.Name = "chk_MonitorIBUS";
			this.chk_MonitorIBUS.Size = new System.Drawing.Size(92, 17);
			this.chk_MonitorIBUS.TabIndex = 57;
			this.chk_MonitorIBUS.Text = "_MonitorIBUS";
			this.chk_MonitorIBUS.UseVisualStyleBackColor = true;
			// 
			// chk_led_status
			// 
			this.chk_led_status.AutoSize = true;
			this.chk_led_status.Location = new System.Drawing.Point(390, 152);
			this.chk_led_status.Name = "chk_led_status";
			this.chk_led_status.Size = new System.Drawing.Size(48, 17);
			this.chk_led_status.TabIndex = 3;
			this.chk_led_status.Text = "_Prg";
			this.chk_led_status.UseVisualStyleBackColor = true;
			// 
			// btnDefaultSirena
			// 
			this.btnDefaultSirena.Location = new System.Drawing.Point(600, 142);
			this.btnDefaultSirena.Name = "btnDefaultSirena";
			this.btnDefaultSirena.Size = new System.Drawing.Size(99, 23);
			this.btnDefaultSirena.TabIndex = 44;
			this.btnDefaultSirena.Text = "_Default";
			this.btnDefaultSirena.UseVisualStyleBackColor = true;
			this.btnDefaultSirena.Click += new System.EventHandler(this.btnDefaultSirena_Click);
			// 
			// nudIndirizzoSirena
			// 
			this.nudIndirizzoSirena.BackColor = System.Drawing.Color.White;
			this.nudIndirizzoSirena.Enabled = false;
			this.nudIndirizzoSirena.Location = new System.Drawing.Point(554, 63);
			this.nudIndirizzoSirena.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.nudIndirizzoSirena.Name = "nudIndirizzoSirena";
			this.nudIndirizzoSirena.Size = new System.Drawing.Size(39, 20);
			this.nudIndirizzoSirena.TabIndex = 2;
			// 
			// lblIndirizzoSirena
			// 
			this.lblIndirizzoSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndirizzoSirena.Location = new System.Drawing.Point(432, 65);
			this.lblIndirizzoSirena.Name = "lblIndirizzoSirena";
			this.lblIndirizzoSirena.Size = new System.Drawing.Size(116, 13);
			this.lblIndirizzoSirena.TabIndex = 1;
			this.lblIndirizzoSirena.Text = "_Indirizzo sirena";
			// 
			// chk_13_4
			// 
			this.chk_13_4.AutoSize = true;
			this.chk_13_4.Location = new System.Drawing.Point(599, 426);
			this.chk_13_4.Name = "chk_13_4";
			this.chk_13_4.Size = new System.Drawing.Size(140, 17);
			this.chk_13_4.TabIndex = 41;
			this.chk_13_4.Text = "LED_STATUS (res.batt)";
			this.chk_13_4.UseVisualStyleBackColor = true;
			// 
			// lblBatteryLow
			// 
			this.lblBatteryLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBatteryLow.Location = new System.Drawing.Point(3, 427);
			this.lblBatteryLow.Name = "lblBatteryLow";
			this.lblBatteryLow.Size = new System.Drawing.Size(179, 13);
			this.lblBatteryLow.TabIndex = 56;
			this.lblBatteryLow.Text = "_Battery low";
			// 
			// chk_13_3
			// 
			this.chk_13_3.AutoSize = true;
			this.chk_13_3.Location = new System.Drawing.Point(448, 426);
			this.chk_13_3.Name = "chk_13_3";
			this.chk_13_3.Size = new System.Drawing.Size(139, 17);
			this.chk_13_3.TabIndex = 40;
			this.chk_13_3.Text = "LED STATUS (batt.low)";
			this.chk_13_3.UseVisualStyleBackColor = true;
			// 
			// chk_12_4
			// 
			this.chk_12_4.AutoSize = true;
			this.chk_12_4.Location = new System.Drawing.Point(599, 395);
			this.chk_12_4.Name = "chk_12_4";
			this.chk_12_4.Size = new System.Drawing.Size(48, 17);
			this.chk_12_4.TabIndex = 37;
			this.chk_12_4.Text = "_Prg";
			this.chk_12_4.UseVisualStyleBackColor = true;
			// 
			// chk_13_2
			// 
			this.chk_13_2.AutoSize = true;
			this.chk_13_2.Location = new System.Drawing.Point(285, 426);
			this.chk_13_2.Name = "chk_13_2";
			this.chk_13_2.Size = new System.Drawing.Size(68, 17);
			this.chk_13_2.TabIndex = 39;
			this.chk_13_2.Text = "_Tamper";
			this.chk_13_2.UseVisualStyleBackColor = true;
			// 
			// lblSpeaker
			// 
			this.lblSpeaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpeaker.Location = new System.Drawing.Point(3, 395);
			this.lblSpeaker.Name = "lblSpeaker";
			this.lblSpeaker.Size = new System.Drawing.Size(179, 13);
			this.lblSpeaker.TabIndex = 55;
			this.lblSpeaker.Text = "_Speaker";
			// 
			// chk_13_1
			// 
			this.chk_13_1.AutoSize = true;
			this.chk_13_1.Location = new System.Drawing.Point(188, 426);
			this.chk_13_1.Name = "chk_13_1";
			this.chk_13_1.Size = new System.Drawing.Size(55, 17);
			this.chk_13_1.TabIndex = 38;
			this.chk_13_1.Text = "_Fault";
			this.chk_13_1.UseVisualStyleBackColor = true;
			// 
			// chk_12_3
			// 
			this.chk_12_3.AutoSize = true;
			this.chk_12_3.Location = new System.Drawing.Point(448, 395);
			this.chk_12_3.Name = "chk_12_3";
			this.chk_12_3.Size = new System.Drawing.Size(62, 17);
			this.chk_12_3.TabIndex = 36;
			this.chk_12_3.Text = "_Status";
			this.chk_12_3.UseVisualStyleBackColor = true;
			// 
			// chk_11_4
			// 
			this.chk_11_4.AutoSize = true;
			this.chk_11_4.Location = new System.Drawing.Point(599, 362);
			this.chk_11_4.Name = "chk_11_4";
			this.chk_11_4.Size = new System.Drawing.Size(62, 17);
			this.chk_11_4.TabIndex = 33;
			this.chk_11_4.Text = "_Sirena";
			this.chk_11_4.UseVisualStyleBackColor = true;
			// 
			// chk_12_2
			// 
			this.chk_12_2.AutoSize = true;
			this.chk_12_2.Location = new System.Drawing.Point(285, 394);
			this.chk_12_2.Name = "chk_12_2";
			this.chk_12_2.Size = new System.Drawing.Size(68, 17);
			this.chk_12_2.TabIndex = 35;
			this.chk_12_2.Text = "_Tamper";
			this.chk_12_2.UseVisualStyleBackColor = true;
			// 
			// lblTemperatura
			// 
			this.lblTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemperatura.Location = new System.Drawing.Point(3, 363);
			this.lblTemperatura.Name = "lblTemperatura";
			this.lblTemperatura.Size = new System.Drawing.Size(179, 13);
			this.lblTemperatura.TabIndex = 54;
			this.lblTemperatura.Text = "_Temperatura";
			// 
			// chk_12_1
			// 
			this.chk_12_1.AutoSize = true;
			this.chk_12_1.Location = new System.Drawing.Point(188, 394);
			this.chk_12_1.Name = "chk_12_1";
			this.chk_12_1.Size = new System.Drawing.Size(55, 17);
			this.chk_12_1.TabIndex = 34;
			this.chk_12_1.Text = "_Fault";
			this.chk_12_1.UseVisualStyleBackColor = true;
			// 
			// chk_11_3
			// 
			this.chk_11_3.AutoSize = true;
			this.chk_11_3.Location = new System.Drawing.Point(448, 362);
			this.chk_11_3.Name = "chk_11_3";
			this.chk_11_3.Size = new System.Drawing.Size(84, 17);
			this.chk_11_3.TabIndex = 32;
			this.chk_11_3.Text = "_Lampeggio";
			this.chk_11_3.UseVisualStyleBackColor = true;
			// 
			// chk_10_4
			// 
			this.chk_10_4.AutoSize = true;
			this.chk_10_4.Location = new System.Drawing.Point(599, 332);
			this.chk_10_4.Name = "chk_10_4";
			this.chk_10_4.Size = new System.Drawing.Size(62, 17);
			this.chk_10_4.TabIndex = 29;
			this.chk_10_4.Text = "_Sirena";
			this.chk_10_4.UseVisualStyleBackColor = true;
			// 
			// chk_11_2
			// 
			this.chk_11_2.AutoSize = true;
			this.chk_11_2.Location = new System.Drawing.Point(285, 362);
			this.chk_11_2.Name = "chk_11_2";
			this.chk_11_2.Size = new System.Drawing.Size(68, 17);
			this.chk_11_2.TabIndex = 31;
			this.chk_11_2.Text = "_Tamper";
			this.chk_11_2.UseVisualStyleBackColor = true;
			// 
			// lblFoam
			// 
			this.lblFoam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFoam.Location = new System.Drawing.Point(3, 333);
			this.lblFoam.Name = "lblFoam";
			this.lblFoam.Size = new System.Drawing.Size(179, 13);
			this.lblFoam.TabIndex = 53;
			this.lblFoam.Text = "_Foam";
			// 
			// chk_11_1
			// 
			this.chk_11_1.AutoSize = true;
			this.chk_11_1.Location = new System.Drawing.Point(188, 362);
			this.chk_11_1.Name = "chk_11_1";
			this.chk_11_1.Size = new System.Drawing.Size(55, 17);
			this.chk_11_1.TabIndex = 30;
			this.chk_11_1.Text = "_Fault";
			this.chk_11_1.UseVisualStyleBackColor = true;
			// 
			// chk_10_3
			// 
			this.chk_10_3.AutoSize = true;
			this.chk_10_3.Location = new System.Drawing.Point(448, 332);
			this.chk_10_3.Name = "chk_10_3";
			this.chk_10_3.Size = new System.Drawing.Size(84, 17);
			this.chk_10_3.TabIndex = 28;
			this.chk_10_3.Text = "_Lampeggio";
			this.chk_10_3.UseVisualStyleBackColor = true;
			// 
			// chk_9_4
			// 
			this.chk_9_4.AutoSize = true;
			this.chk_9_4.Location = new System.Drawing.Point(599, 302);
			this.chk_9_4.Name = "chk_9_4";
			this.chk_9_4.Size = new System.Drawing.Size(62, 17);
			this.chk_9_4.TabIndex = 25;
			this.chk_9_4.Text = "_Sirena";
			this.chk_9_4.UseVisualStyleBackColor = true;
			// 
			// chk_10_2
			// 
			this.chk_10_2.AutoSize = true;
			this.chk_10_2.Location = new System.Drawing.Point(285, 332);
			this.chk_10_2.Name = "chk_10_2";
			this.chk_10_2.Size = new System.Drawing.Size(68, 17);
			this.chk_10_2.TabIndex = 27;
			this.chk_10_2.Text = "_Tamper";
			this.chk_10_2.UseVisualStyleBackColor = true;
			// 
			// lblSabotaggio
			// 
			this.lblSabotaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSabotaggio.Location = new System.Drawing.Point(3, 303);
			this.lblSabotaggio.Name = "lblSabotaggio";
			this.lblSabotaggio.Size = new System.Drawing.Size(179, 13);
			this.lblSabotaggio.TabIndex = 52;
			this.lblSabotaggio.Text = "_Sabotaggio";
			// 
			// chk_10_1
			// 
			this.chk_10_1.AutoSize = true;
			this.chk_10_1.Location = new System.Drawing.Point(188, 332);
			this.chk_10_1.Name = "chk_10_1";
			this.chk_10_1.Size = new System.Drawing.Size(55, 17);
			this.chk_10_1.TabIndex = 26;
			this.chk_10_1.Text = "_Fault";
			this.chk_10_1.UseVisualStyleBackColor = true;
			// 
			// chk_9_3
			// 
			this.chk_9_3.AutoSize = true;
			this.chk_9_3.Location = new System.Drawing.Point(448, 302);
			this.chk_9_3.Name = "chk_9_3";
			this.chk_9_3.Size = new System.Drawing.Size(84, 17);
			this.chk_9_3.TabIndex = 24;
			this.chk_9_3.Text = "_Lampeggio";
			this.chk_9_3.UseVisualStyleBackColor = true;
			// 
			// chk_8_4
			// 
			this.chk_8_4.AutoSize = true;
			this.chk_8_4.Location = new System.Drawing.Point(599, 272);
			this.chk_8_4.Name = "chk_8_4";
			this.chk_8_4.Size = new System.Drawing.Size(62, 17);
			this.chk_8_4.TabIndex = 21;
			this.chk_8_4.Text = "_Sirena";
			this.chk_8_4.UseVisualStyleBackColor = true;
			// 
			// chk_9_2
			// 
			this.chk_9_2.AutoSize = true;
			this.chk_9_2.Location = new System.Drawing.Point(285, 302);
			this.chk_9_2.Name = "chk_9_2";
			this.chk_9_2.Size = new System.Drawing.Size(68, 17);
			this.chk_9_2.TabIndex = 23;
			this.chk_9_2.Text = "_Tamper";
			this.chk_9_2.UseVisualStyleBackColor = true;
			// 
			// lblCutWire
			// 
			this.lblCutWire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCutWire.Location = new System.Drawing.Point(3, 273);
			this.lblCutWire.Name = "lblCutWire";
			this.lblCutWire.Size = new System.Drawing.Size(179, 13);
			this.lblCutWire.TabIndex = 51;
			this.lblCutWire.Text = "_Cut wire";
			// 
			// chk_9_1
			// 
			this.chk_9_1.AutoSize = true;
			this.chk_9_1.Location = new System.Drawing.Point(188, 302);
			this.chk_9_1.Name = "chk_9_1";
			this.chk_9_1.Size = new System.Drawing.Size(55, 17);
			this.chk_9_1.TabIndex = 22;
			this.chk_9_1.Text = "_Fault";
			this.chk_9_1.UseVisualStyleBackColor = true;
			// 
			// LinearFoamSX
			// 
			this.LinearFoamSX.BackColor = System.Drawing.SystemColors.Control;
			this.LinearFoamSX.bShow_RIF = false;
			this.LinearFoamSX.Location = new System.Drawing.Point(9, 94);
			this.LinearFoamSX.Name = "LinearFoamSX";
			this.LinearFoamSX.pColor_F_1 = "";
			this.LinearFoamSX.pColor_F_2 = "";
			this.LinearFoamSX.pColor_I_1 = "";
			this.LinearFoamSX.pColor_I_2 = "";
			this.LinearFoamSX.pMAX = 0;
			this.LinearFoamSX.pMIN = 0;
			this.LinearFoamSX.pSOGLIE = 0;
			this.LinearFoamSX.pUDM = "";
			this.LinearFoamSX.Size = new System.Drawing.Size(266, 86);
			this.LinearFoamSX.TabIndex = 64;
			// 
			// LinearTamper
			// 
			this.LinearTamper.BackColor = System.Drawing.SystemColors.Control;
			this.LinearTamper.bShow_RIF = false;
			this.LinearTamper.Location = new System.Drawing.Point(5, 201);
			this.LinearTamper.Name = "LinearTamper";
			this.LinearTamper.pColor_F_1 = "";
			this.LinearTamper.pColor_F_2 = "";
			this.LinearTamper.pColor_I_1 = "";
			this.LinearTamper.pColor_I_2 = "";
			this.LinearTamper.pMAX = 0;
			this.LinearTamper.pMIN = 0;
			this.LinearTamper.pSOGLIE = 0;
			this.LinearTamper.pUDM = "";
			this.LinearTamper.Size = new System.Drawing.Size(266, 86);
			this.LinearTamper.TabIndex = 63;
			// 
			// LinearFoamDX
			// 
			this.LinearFoamDX.BackColor = System.Drawing.SystemColors.Control;
			this.LinearFoamDX.bShow_RIF = false;
			this.LinearFoamDX.Location = new System.Drawing.Point(370, 94);
			this.LinearFoamDX.Name = "LinearFoamDX";
			this.LinearFoamDX.pColor_F_1 = "";
			this.LinearFoamDX.pColor_F_2 = "";
			this.LinearFoamDX.pColor_I_1 = "";
			this.LinearFoamDX.pColor_I_2 = "";
			this.LinearFoamDX.pMAX = 0;
			this.LinearFoamDX.pMIN = 0;
			this.LinearFoamDX.pSOGLIE = 0;
			this.LinearFoamDX.pUDM = "";
			this.LinearFoamDX.Size = new System.Drawing.Size(266, 86);
			this.LinearFoamDX.TabIndex = 62;
			// 
			// display2
			// 
			this.display2.Location = new System.Drawing.Point(369, 6);
			this.display2.Name = "display2";
			this.display2.Numero = null;
			this.display2.Size = new System.Drawing.Size(126, 34);
			this.display2.TabIndex = 56;
			this.display2.UDM = ((byte)(0));
			// 
			// chkRTSirena
			// 
			this.chkRTSirena.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkRTSirena.AutoSize = true;
			this.chkRTSirena.Location = new System.Drawing.Point(549, 8);
			this.chkRTSirena.Name = "chkRTSirena";
			this.chkRTSirena.Size = new System.Drawing.Size(87, 23);
			this.chkRTSirena.TabIndex = 61;
			this.chkRTSirena.Text = "_Tempo Reale";
			this.chkRTSirena.UseVisualStyleBackColor = true;
			this.chkRTSirena.CheckedChanged += new System.EventHandler(this.chkRTSirena_CheckedChanged);
			// 
			// lblTR_Temp
			// 
			this.lblTR_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTR_Temp.Location = new System.Drawing.Point(5, 54);
			this.lblTR_Temp.Name = "lblTR_Temp";
			this.lblTR_Temp.Size = new System.Drawing.Size(112, 13);
			this.lblTR_Temp.TabIndex = 60;
			this.lblTR_Temp.Text = "_Temperatura";
			// 
			// lblTR_VLinea
			// 
			this.lblTR_VLinea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTR_VLinea.Location = new System.Drawing.Point(276, 18);
			this.lblTR_VLinea.Name = "lblTR_VLinea";
			this.lblTR_VLinea.Size = new System.Drawing.Size(96, 13);
			this.lblTR_VLinea.TabIndex = 59;
			this.lblTR_VLinea.Text = "_Tensione linea";
			// 
			// lblTR_VBatteria
			// 
			this.lblTR_VBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTR_VBatteria.Location = new System.Drawing.Point(5, 18);
			this.lblTR_VBatteria.Name = "lblTR_VBatteria";
			this.lblTR_VBatteria.Size = new System.Drawing.Size(112, 13);
			this.lblTR_VBatteria.TabIndex = 58;
			this.lblTR_VBatteria.Text = "_Tensione batteria";
			this.lblTR_VBatteria.Click += new System.EventHandler(this.lblVBatteria_Click);
			// 
			// display3
			// 
			this.display3.Location = new System.Drawing.Point(123, 42);
			this.display3.Name = "display3";
			this.display3.Numero = null;
			this.display3.Size = new System.Drawing.Size(126, 34);
			this.display3.TabIndex = 57;
			this.display3.UDM = ((byte)(0));
			// 
			// display1
			// 
			this.display1.Location = new System.Drawing.Point(123, 6);
			this.display1.Name = "display1";
			this.display1.Numero = null;
			this.display1.Size = new System.Drawing.Size(126, 34);
			this.display1.TabIndex = 55;
			this.display1.UDM = ((byte)(0));
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// dseventi
			// 
			this.dseventi.DataSetName = "NewDataSet";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(355, 36);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 49;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// tcParametri
			// 
			this.tcParametri.Controls.Add(this.tpTempoReale);
			this.tcParametri.Controls.Add(this.tpParametriSirena);
			this.tcParametri.Controls.Add(this.tpCompTemperatura);
			this.tcParametri.Controls.Add(this.tpAttLed);
			this.tcParametri.Controls.Add(this.tpSpegnimento);
			this.tcParametri.Location = new System.Drawing.Point(4, 67);
			this.tcParametri.Name = "tcParametri";
			this.tcParametri.SelectedIndex = 0;
			this.tcParametri.Size = new System.Drawing.Size(754, 486);
			this.tcParametri.TabIndex = 50;
			// 
			// tpTempoReale
			// 
			this.tpTempoReale.BackColor = System.Drawing.SystemColors.Control;
			this.tpTempoReale.Controls.Add(this.LinearTamper);
			this.tpTempoReale.Controls.Add(this.LinearFoamDX);
			this.tpTempoReale.Controls.Add(this.LinearFoamSX);
			this.tpTempoReale.Controls.Add(this.chkRTSirena);
			this.tpTempoReale.Controls.Add(this.display2);
			this.tpTempoReale.Controls.Add(this.lblTR_VLinea);
			this.tpTempoReale.Controls.Add(this.display3);
			this.tpTempoReale.Controls.Add(this.display1);
			this.tpTempoReale.Controls.Add(this.lblTR_VBatteria);
			this.tpTempoReale.Controls.Add(this.lblTR_Temp);
			this.tpTempoReale.Location = new System.Drawing.Point(4, 22);
			this.tpTempoReale.Name = "tpTempoReale";
			this.tpTempoReale.Padding = new System.Windows.Forms.Padding(3);
			this.tpTempoReale.Size = new System.Drawing.Size(746, 460);
			this.tpTempoReale.TabIndex = 0;
			this.tpTempoReale.Text = "_Tempo reale";
			// 
			// tpParametriSirena
			// 
			this.tpParametriSirena.BackColor = System.Drawing.SystemColors.Control;
			this.tpParametriSirena.Controls.Add(this.btnScriviSirena);
			this.tpParametriSirena.Controls.Add(this.btnLeggiSirena);
			this.tpParametriSirena.Controls.Add(this.chk_7_4);
			this.tpParametriSirena.Controls.Add(this.chk_8_3);
			this.tpParametriSirena.Controls.Add(this.chk_8_2);
			this.tpParametriSirena.Controls.Add(this.lblInLNLed);
			this.tpParametriSirena.Controls.Add(this.chk_8_1);
			this.tpParametriSirena.Controls.Add(this.chk_7_3);
			this.tpParametriSirena.Controls.Add(this.cmbUscitaTamper);
			this.tpParametriSirena.Controls.Add(this.chk_7_2);
			this.tpParametriSirena.Controls.Add(this.cmbUscitaFault);
			this.tpParametriSirena.Controls.Add(this.chk_7_1);
			this.tpParametriSirena.Controls.Add(this.lblUscitaFaultTamper);
			this.tpParametriSirena.Controls.Add(this.cmbLampeggiMinuto);
			this.tpParametriSirena.Controls.Add(this.lblLampeggiMinuto);
			this.tpParametriSirena.Controls.Add(this.cmbDurataSirena);
			this.tpParametriSirena.Controls.Add(this.lblDurataSirena);
			this.tpParametriSirena.Controls.Add(this.chk_5_1);
			this.tpParametriSirena.Controls.Add(this.cmbSelezioneSonora);
			this.tpParametriSirena.Controls.Add(this.lblSelezioneSonora);
			this.tpParametriSirena.Controls.Add(this.chk_2_4);
			this.tpParametriSirena.Controls.Add(this.lblMancanzaIbus);
			this.tpParametriSirena.Controls.Add(this.chk_2_3);
			this.tpParametriSirena.Controls.Add(this.lblTMancanzaIbus);
			this.tpParametriSirena.Controls.Add(this.chk_2_2);
			this.tpParametriSirena.Controls.Add(this.nudTMancanzaIbus);
			this.tpParametriSirena.Controls.Add(this.chk_2_1);
			this.tpParametriSirena.Controls.Add(this.lblCutWire);
			this.tpParametriSirena.Controls.Add(this.chk_9_2);
			this.tpParametriSirena.Controls.Add(this.chk_8_4);
			this.tpParametriSirena.Controls.Add(this.chk_9_1);
			this.tpParametriSirena.Controls.Add(this.chk_9_3);
			this.tpParametriSirena.Controls.Add(this.chk_10_1);
			this.tpParametriSirena.Controls.Add(this.lblSabotaggio);
			this.tpParametriSirena.Controls.Add(this.chk_10_2);
			this.tpParametriSirena.Controls.Add(this.chk_9_4);
			this.tpParametriSirena.Controls.Add(this.chk_10_3);
			this.tpParametriSirena.Controls.Add(this.chk_11_1);
			this.tpParametriSirena.Controls.Add(this.lblFoam);
			this.tpParametriSirena.Controls.Add(this.chk_11_2);
			this.tpParametriSirena.Controls.Add(this.chk_10_4);
			this.tpParametriSirena.Controls.Add(this.chk_11_3);
			this.tpParametriSirena.Controls.Add(this.chk_12_1);
			this.tpParametriSirena.Controls.Add(this.lblTemperatura);
			this.tpParametriSirena.Controls.Add(this.chk_12_2);
			this.tpParametriSirena.Controls.Add(this.chk_11_4);
			this.tpParametriSirena.Controls.Add(this.chk_12_3);
			this.tpParametriSirena.Controls.Add(this.chk_13_1);
			this.tpParametriSirena.Controls.Add(this.lblSpeaker);
			this.tpParametriSirena.Controls.Add(this.chk_13_2);
			this.tpParametriSirena.Controls.Add(this.chk_12_4);
			this.tpParametriSirena.Controls.Add(this.chk_13_3);
			this.tpParametriSirena.Controls.Add(this.lblBatteryLow);
			this.tpParametriSirena.Controls.Add(this.chk_13_4);
			this.tpParametriSirena.Controls.Add(this.lblIndirizzoSirena);
			this.tpParametriSirena.Controls.Add(this.nudIndirizzoSirena);
			this.tpParametriSirena.Controls.Add(this.btnDefaultSirena);
			this.tpParametriSirena.Controls.Add(this.chk_led_status);
			this.tpParametriSirena.Controls.Add(this.chk_MonitorIBUS);
			this.tpParametriSirena.Controls.Add(this.label1);
			this.tpParametriSirena.Controls.Add(this.label2);
			this.tpParametriSirena.Controls.Add(this.pictureBox1);
			this.tpParametriSirena.Controls.Add(this.lblInfo);
			this.tpParametriSirena.Location = new System.Drawing.Point(4, 22);
			this.tpParametriSirena.Name = "tpParametriSirena";
			this.tpParametriSirena.Padding = new System.Windows.Forms.Padding(3);
			this.tpParametriSirena.Size = new System.Drawing.Size(746, 460);
			this.tpParametriSirena.TabIndex = 1;
			this.tpParametriSirena.Text = "_Parametri sirena";
			// 
			// btnScriviSirena
			// 
			this.btnScriviSirena.Enabled = false;
			this.btnScriviSirena.Location = new System.Drawing.Point(600, 89);
			this.btnScriviSirena.Name = "btnScriviSirena";
			this.btnScriviSirena.Size = new System.Drawing.Size(99, 23);
			this.btnScriviSirena.TabIndex = 88;
			this.btnScriviSirena.Text = "_Scrivi";
			this.btnScriviSirena.UseVisualStyleBackColor = true;
			this.btnScriviSirena.Click += new System.EventHandler(this.btnScriviSirena_Click);
			// 
			// btnLeggiSirena
			// 
			this.btnLeggiSirena.Location = new System.Drawing.Point(599, 61);
			this.btnLeggiSirena.Name = "btnLeggiSirena";
			this.btnLeggiSirena.Size = new System.Drawing.Size(99, 23);
			this.btnLeggiSirena.TabIndex = 87;
			this.btnLeggiSirena.Text = "_Leggi";
			this.btnLeggiSirena.UseVisualStyleBackColor = true;
			this.btnLeggiSirena.Click += new System.EventHandler(this.btnLeggiSirena_Click);
			// 
			// chk_7_4
			// 
			this.chk_7_4.AutoSize = true;
			this.chk_7_4.Location = new System.Drawing.Point(599, 238);
			this.chk_7_4.Name = "chk_7_4";
			this.chk_7_4.Size = new System.Drawing.Size(62, 17);
			this.chk_7_4.TabIndex = 86;
			this.chk_7_4.Text = "_Sirena";
			this.chk_7_4.UseVisualStyleBackColor = true;
			// 
			// chk_8_3
			// 
			this.chk_8_3.AutoSize = true;
			this.chk_8_3.Location = new System.Drawing.Point(448, 270);
			this.chk_8_3.Name = "chk_8_3";
			this.chk_8_3.Size = new System.Drawing.Size(84, 17);
			this.chk_8_3.TabIndex = 79;
			this.chk_8_3.Text = "_Lampeggio";
			this.chk_8_3.UseVisualStyleBackColor = true;
			// 
			// chk_8_2
			// 
			this.chk_8_2.AutoSize = true;
			this.chk_8_2.Location = new System.Drawing.Point(285, 270);
			this.chk_8_2.Name = "chk_8_2";
			this.chk_8_2.Size = new System.Drawing.Size(68, 17);
			this.chk_8_2.TabIndex = 78;
			this.chk_8_2.Text = "_Tamper";
			this.chk_8_2.UseVisualStyleBackColor = true;
			// 
			// lblInLNLed
			// 
			this.lblInLNLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInLNLed.Location = new System.Drawing.Point(3, 242);
			this.lblInLNLed.Name = "lblInLNLed";
			this.lblInLNLed.Size = new System.Drawing.Size(179, 13);
			this.lblInLNLed.TabIndex = 85;
			this.lblInLNLed.Text = "_Ingresso ln Led";
			// 
			// chk_8_1
			// 
			this.chk_8_1.AutoSize = true;
			this.chk_8_1.Location = new System.Drawing.Point(188, 270);
			this.chk_8_1.Name = "chk_8_1";
			this.chk_8_1.Size = new System.Drawing.Size(55, 17);
			this.chk_8_1.TabIndex = 77;
			this.chk_8_1.Text = "_Fault";
			this.chk_8_1.UseVisualStyleBackColor = true;
			// 
			// chk_7_3
			// 
			this.chk_7_3.AutoSize = true;
			this.chk_7_3.Location = new System.Drawing.Point(448, 238);
			this.chk_7_3.Name = "chk_7_3";
			this.chk_7_3.Size = new System.Drawing.Size(84, 17);
			this.chk_7_3.TabIndex = 76;
			this.chk_7_3.Text = "_Lampeggio";
			this.chk_7_3.UseVisualStyleBackColor = true;
			// 
			// cmbUscitaTamper
			// 
			this.cmbUscitaTamper.AutoSize = true;
			this.cmbUscitaTamper.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbUscitaTamper.Location = new System.Drawing.Point(390, 200);
			this.cmbUscitaTamper.Name = "cmbUscitaTamper";
			this.cmbUscitaTamper.Size = new System.Drawing.Size(203, 21);
			this.cmbUscitaTamper.TabIndex = 73;
			// 
			// chk_7_2
			// 
			this.chk_7_2.AutoSize = true;
			this.chk_7_2.Location = new System.Drawing.Point(285, 238);
			this.chk_7_2.Name = "chk_7_2";
			this.chk_7_2.Size = new System.Drawing.Size(48, 17);
			this.chk_7_2.TabIndex = 75;
			this.chk_7_2.Text = "_Prg";
			this.chk_7_2.UseVisualStyleBackColor = true;
			// 
			// cmbUscitaFault
			// 
			this.cmbUscitaFault.AutoSize = true;
			this.cmbUscitaFault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbUscitaFault.Location = new System.Drawing.Point(190, 200);
			this.cmbUscitaFault.Name = "cmbUscitaFault";
			this.cmbUscitaFault.Size = new System.Drawing.Size(194, 21);
			this.cmbUscitaFault.TabIndex = 72;
			// 
			// chk_7_1
			// 
			this.chk_7_1.AutoSize = true;
			this.chk_7_1.Location = new System.Drawing.Point(188, 238);
			this.chk_7_1.Name = "chk_7_1";
			this.chk_7_1.Size = new System.Drawing.Size(62, 17);
			this.chk_7_1.TabIndex = 74;
			this.chk_7_1.Text = "_Status";
			this.chk_7_1.UseVisualStyleBackColor = true;
			// 
			// lblUscitaFaultTamper
			// 
			this.lblUscitaFaultTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUscitaFaultTamper.Location = new System.Drawing.Point(1, 208);
			this.lblUscitaFaultTamper.Name = "lblUscitaFaultTamper";
			this.lblUscitaFaultTamper.Size = new System.Drawing.Size(179, 13);
			this.lblUscitaFaultTamper.TabIndex = 84;
			this.lblUscitaFaultTamper.Text = "_Uscita Fault/Tamper";
			// 
			// cmbLampeggiMinuto
			// 
			this.cmbLampeggiMinuto.AutoSize = true;
			this.cmbLampeggiMinuto.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbLampeggiMinuto.Location = new System.Drawing.Point(191, 173);
			this.cmbLampeggiMinuto.Name = "cmbLampeggiMinuto";
			this.cmbLampeggiMinuto.Size = new System.Drawing.Size(193, 21);
			this.cmbLampeggiMinuto.TabIndex = 70;
			// 
			// lblLampeggiMinuto
			// 
			this.lblLampeggiMinuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLampeggiMinuto.Location = new System.Drawing.Point(3, 180);
			this.lblLampeggiMinuto.Name = "lblLampeggiMinuto";
			this.lblLampeggiMinuto.Size = new System.Drawing.Size(179, 13);
			this.lblLampeggiMinuto.TabIndex = 83;
			this.lblLampeggiMinuto.Text = "_Lampeggi/minuto";
			// 
			// cmbDurataSirena
			// 
			this.cmbDurataSirena.AutoSize = true;
			this.cmbDurataSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbDurataSirena.Location = new System.Drawing.Point(191, 146);
			this.cmbDurataSirena.Name = "cmbDurataSirena";
			this.cmbDurataSirena.Size = new System.Drawing.Size(193, 21);
			this.cmbDurataSirena.TabIndex = 69;
			// 
			// lblDurataSirena
			// 
			this.lblDurataSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDurataSirena.Location = new System.Drawing.Point(3, 151);
			this.lblDurataSirena.Name = "lblDurataSirena";
			this.lblDurataSirena.Size = new System.Drawing.Size(179, 13);
			this.lblDurataSirena.TabIndex = 82;
			this.lblDurataSirena.Text = "_Durata sirena";
			// 
			// chk_5_1
			// 
			this.chk_5_1.AutoSize = true;
			this.chk_5_1.Location = new System.Drawing.Point(390, 175);
			this.chk_5_1.Name = "chk_5_1";
			this.chk_5_1.Size = new System.Drawing.Size(58, 17);
			this.chk_5_1.TabIndex = 71;
			this.chk_5_1.Text = "_In led";
			this.chk_5_1.UseVisualStyleBackColor = true;
			// 
			// cmbSelezioneSonora
			// 
			this.cmbSelezioneSonora.AutoSize = true;
			this.cmbSelezioneSonora.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbSelezioneSonora.Location = new System.Drawing.Point(191, 116);
			this.cmbSelezioneSonora.Name = "cmbSelezioneSonora";
			this.cmbSelezioneSonora.Size = new System.Drawing.Size(193, 21);
			this.cmbSelezioneSonora.TabIndex = 68;
			// 
			// lblSelezioneSonora
			// 
			this.lblSelezioneSonora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelezioneSonora.Location = new System.Drawing.Point(3, 121);
			this.lblSelezioneSonora.Name = "lblSelezioneSonora";
			this.lblSelezioneSonora.Size = new System.Drawing.Size(179, 13);
			this.lblSelezioneSonora.TabIndex = 81;
			this.lblSelezioneSonora.Text = "_Selezione sonora";
			// 
			// chk_2_4
			// 
			this.chk_2_4.AutoSize = true;
			this.chk_2_4.Location = new System.Drawing.Point(530, 91);
			this.chk_2_4.Name = "chk_2_4";
			this.chk_2_4.Size = new System.Drawing.Size(62, 17);
			this.chk_2_4.TabIndex = 67;
			this.chk_2_4.Text = "_Sirena";
			this.chk_2_4.UseVisualStyleBackColor = true;
			// 
			// lblMancanzaIbus
			// 
			this.lblMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMancanzaIbus.Location = new System.Drawing.Point(3, 91);
			this.lblMancanzaIbus.Name = "lblMancanzaIbus";
			this.lblMancanzaIbus.Size = new System.Drawing.Size(179, 13);
			this.lblMancanzaIbus.TabIndex = 80;
			this.lblMancanzaIbus.Text = "_Mancanza IBus";
			// 
			// chk_2_3
			// 
			this.chk_2_3.AutoSize = true;
			this.chk_2_3.Location = new System.Drawing.Point(390, 91);
			this.chk_2_3.Name = "chk_2_3";
			this.chk_2_3.Size = new System.Drawing.Size(84, 17);
			this.chk_2_3.TabIndex = 66;
			this.chk_2_3.Text = "_Lampeggio";
			this.chk_2_3.UseVisualStyleBackColor = true;
			// 
			// lblTMancanzaIbus
			// 
			this.lblTMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTMancanzaIbus.Location = new System.Drawing.Point(3, 63);
			this.lblTMancanzaIbus.Name = "lblTMancanzaIbus";
			this.lblTMancanzaIbus.Size = new System.Drawing.Size(179, 13);
			this.lblTMancanzaIbus.TabIndex = 62;
			this.lblTMancanzaIbus.Text = "_Tempo mancanza IBus";
			// 
			// chk_2_2
			// 
			this.chk_2_2.AutoSize = true;
			this.chk_2_2.Location = new System.Drawing.Point(285, 91);
			this.chk_2_2.Name = "chk_2_2";
			this.chk_2_2.Size = new System.Drawing.Size(68, 17);
			this.chk_2_2.TabIndex = 65;
			this.chk_2_2.Text = "_Tamper";
			this.chk_2_2.UseVisualStyleBackColor = true;
			// 
			// nudTMancanzaIbus
			// 
			this.nudTMancanzaIbus.BackColor = System.Drawing.Color.White;
			this.nudTMancanzaIbus.Location = new System.Drawing.Point(191, 61);
			this.nudTMancanzaIbus.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.nudTMancanzaIbus.Name = "nudTMancanzaIbus";
			this.nudTMancanzaIbus.Size = new System.Drawing.Size(39, 20);
			this.nudTMancanzaIbus.TabIndex = 63;
			// 
			// chk_2_1
			// 
			this.chk_2_1.AutoSize = true;
			this.chk_2_1.Location = new System.Drawing.Point(191, 91);
			this.chk_2_1.Name = "chk_2_1";
			this.chk_2_1.Size = new System.Drawing.Size(55, 17);
			this.chk_2_1.TabIndex = 64;
			this.chk_2_1.Text = "_Fault";
			this.chk_2_1.UseVisualStyleBackColor = true;
			// 
			// tpCompTemperatura
			// 
			this.tpCompTemperatura.BackColor = System.Drawing.SystemColors.Control;
			this.tpCompTemperatura.Controls.Add(this.btnCompensazioneTemperatura);
			this.tpCompTemperatura.Controls.Add(this.nudCompensazioneTemperatura);
			this.tpCompTemperatura.Controls.Add(this.lblCompensazioneTemperatura);
			this.tpCompTemperatura.Location = new System.Drawing.Point(4, 22);
			this.tpCompTemperatura.Name = "tpCompTemperatura";
			this.tpCompTemperatura.Size = new System.Drawing.Size(746, 460);
			this.tpCompTemperatura.TabIndex = 2;
			this.tpCompTemperatura.Text = "_Compensazione temperatura";
			// 
			// tpAttLed
			// 
			this.tpAttLed.BackColor = System.Drawing.SystemColors.Control;
			this.tpAttLed.Controls.Add(this.gbLedRosso);
			this.tpAttLed.Controls.Add(this.gbLedVerde);
			this.tpAttLed.Location = new System.Drawing.Point(4, 22);
			this.tpAttLed.Name = "tpAttLed";
			this.tpAttLed.Size = new System.Drawing.Size(746, 460);
			this.tpAttLed.TabIndex = 3;
			this.tpAttLed.Text = "_Attivazione LED";
			// 
			// tpSpegnimento
			// 
			this.tpSpegnimento.BackColor = System.Drawing.SystemColors.Control;
			this.tpSpegnimento.Controls.Add(this.cbCausaspe);
			this.tpSpegnimento.Location = new System.Drawing.Point(4, 22);
			this.tpSpegnimento.Name = "tpSpegnimento";
			this.tpSpegnimento.Size = new System.Drawing.Size(746, 460);
			this.tpSpegnimento.TabIndex = 4;
			this.tpSpegnimento.Text = "_Spegnimento";
			// 
			// Living_Sirene
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(758, 566);
			this.Controls.Add(this.tcParametri);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.tbDescr);
			this.Controls.Add(this.lbDescr);
			this.Name = "Living_Sirene";
			this.Text = "Living_Sirene";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Sirene_FormClosing);
			this.Load += new System.EventHandler(this.Living_Sirene_Load);
			this.Leave += new System.EventHandler(this.Living_Sirene_Leave);
			((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.cbCausaspe.ResumeLayout(false);
			this.cbCausaspe.PerformLayout();
			this.gbLedVerde.ResumeLayout(false);
			this.gbLedVerde.PerformLayout();
			this.gbLedRosso.ResumeLayout(false);
			this.gbLedRosso.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCompensazioneTemperatura)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudIndirizzoSirena)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dseventi)).EndInit();
			this.tcParametri.ResumeLayout(false);
			this.tpTempoReale.ResumeLayout(false);
			this.tpTempoReale.PerformLayout();
			this.tpParametriSirena.ResumeLayout(false);
			this.tpParametriSirena.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTamper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUscitaFault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDurataSirena)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTMancanzaIbus)).EndInit();
			this.tpCompTemperatura.ResumeLayout(false);
			this.tpAttLed.ResumeLayout(false);
			this.tpSpegnimento.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
