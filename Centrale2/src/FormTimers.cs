/*
 * Lets the user view and edit the 32 timers stored at index nCent of the shared Tag_RAM_Globale
 * record, one timer at a time. The grid lists the timers with their enable state. The other
 * controls show the selected timer: two time bands, each with a start clock and a stop clock plus
 * an AM/PM choice, an optional date, weekday flags, and the actions on activation and
 * deactivation. UnTimerToForm copies a stored timer into the controls and FormToUnTimer writes the
 * controls back, with 255 marking any unset hour, minute or date field. NumTimer links them: a
 * selection change saves the timer on screen before loading the new row, and closing the form
 * saves the last one. The values 255 and 240 suppress saving before the first load and during a
 * reload.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace Centrale2
{
	/// <summary>
	/// Summary description for FormTimers.
	/// </summary>
	public class FormTimers : System.Windows.Forms.Form
	{
		/// <summary>
		/// The shared record whose Timers[nCent].Timers[0..31] entries this form reads when loading
		/// and overwrites when saving or when an enable cell is double-clicked.
		/// </summary>
		private general.Tag_RAM_Globale _SP_RAMGlobale;
		/// <summary>
		/// Supplies StringheGlobali, the string table that every CercaStringa call here reads for
		/// labels, headers and combo entries.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		
		/// <summary>
		/// The index into _SP_RAMGlobale.Timers for every read and write. The caller has to set it
		/// before the form loads, because the Load handler uses whatever value it holds.
		/// </summary>
		public byte nCent=255;
		/// <summary>
		/// The index of the timer on screen, 0 to 31. 255 means none has been loaded yet and 240
		/// that a reload is running; dgTimers_SelectionChanged checks both before saving.
		/// </summary>
		public byte NumTimer=255;
		
		private System.Windows.Forms.DataGridView dgTimers;
		private System.Windows.Forms.Label lblOff1;
		private System.Windows.Forms.Label lblOff2;
		private System.Windows.Forms.Label lblOn2;
		private System.Windows.Forms.GroupBox lblTimersWeek;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label lblTimersYear;
		private System.Windows.Forms.Label lblTimersMounth;
		private System.Windows.Forms.Label lblTimersDay;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbPmStart1;
		private System.Windows.Forms.RadioButton rbAmStart1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton rbPmEnd1;
		private System.Windows.Forms.RadioButton rbAmEnd1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rbPmStart2;
		private System.Windows.Forms.RadioButton rbAmStart2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton rbPmEnd2;
		private System.Windows.Forms.RadioButton rbAmEnd2;
		private System.Windows.Forms.Label lblFascia1;
		private System.Windows.Forms.Label lblFascia2;
		private System.Windows.Forms.Label lblOn1;
		private System.Windows.Forms.CheckedListBox ckbTimersWeek;
		private System.Windows.Forms.ComboBox cmbYear;
		private System.Windows.Forms.ComboBox cmbMounth;
		private System.Windows.Forms.ComboBox cmbDay;
        private System.Windows.Forms.MaskedTextBox txtOn1;
        private System.Windows.Forms.MaskedTextBox txtOff1;
        private System.Windows.Forms.MaskedTextBox txtOn2;
        private System.Windows.Forms.MaskedTextBox txtOff2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ClockControl.ClockControl clockStart1;
        private ClockControl.ClockControl clockEnd1;
        private ClockControl.ClockControl clockStart2;
        private ClockControl.ClockControl clockEnd2;
        private RadioButton rbNightDis;
        private RadioButton rbNightAtt;
        private RadioButton rbDayDis;
        private RadioButton rbNoA;
        private RadioButton rbDayAtt;
        private RadioButton rbNoD;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only the controls are built here. The two records are kept in fields, and nothing is
		/// shown until the Load event runs.
		/// </summary>
		public FormTimers(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_DatiGlobali=DatiGlobali;
			_SP_RAMGlobale=RamGlobale;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only when disposing is true; the base call
			// handles the form's own controls in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.dgTimers = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOff1 = new System.Windows.Forms.Label();
            this.lblOff2 = new System.Windows.Forms.Label();
            this.lblOn2 = new System.Windows.Forms.Label();
            this.lblTimersWeek = new System.Windows.Forms.GroupBox();
            this.ckbTimersWeek = new System.Windows.Forms.CheckedListBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbNoD = new System.Windows.Forms.RadioButton();
            this.rbNightDis = new System.Windows.Forms.RadioButton();
            this.rbDayDis = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbNoA = new System.Windows.Forms.RadioButton();
            this.rbNightAtt = new System.Windows.Forms.RadioButton();
            this.rbDayAtt = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMounth = new System.Windows.Forms.ComboBox();
            this.cmbDay = new System.Windows.Forms.ComboBox();
            this.lblTimersYear = new System.Windows.Forms.Label();
            this.lblTimersMounth = new System.Windows.Forms.Label();
            this.lblTimersDay = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPmStart1 = new System.Windows.Forms.RadioButton();
            this.rbAmStart1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPmEnd1 = new System.Windows.Forms.RadioButton();
            this.rbAmEnd1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbPmStart2 = new System.Windows.Forms.RadioButton();
            this.rbAmStart2 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbPmEnd2 = new System.Windows.Forms.RadioButton();
            this.rbAmEnd2 = new System.Windows.Forms.RadioButton();
            this.lblFascia1 = new System.Windows.Forms.Label();
            this.lblFascia2 = new System.Windows.Forms.Label();
            this.lblOn1 = new System.Windows.Forms.Label();
            this.txtOn1 = new System.Windows.Forms.MaskedTextBox();
            this.txtOff1 = new System.Windows.Forms.MaskedTextBox();
            this.txtOn2 = new System.Windows.Forms.MaskedTextBox();
            this.txtOff2 = new System.Windows.Forms.MaskedTextBox();
            this.clockStart1 = new ClockControl.ClockControl();
            this.clockEnd1 = new ClockControl.ClockControl();
            this.clockStart2 = new ClockControl.ClockControl();
            this.clockEnd2 = new ClockControl.ClockControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgTimers)).BeginInit();
            this.lblTimersWeek.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgTimers
            // 
            this.dgTimers.AllowDrop = true;
            this.dgTimers.AllowUserToAddRows = false;
            this.dgTimers.AllowUserToResizeRows = false;
            this.dgTimers.BackgroundColor = System.Drawing.Color.White;
            this.dgTimers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTimers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgTimers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgTimers.Location = new System.Drawing.Point(0, 0);
            this.dgTimers.MultiSelect = false;
            this.dgTimers.Name = "dgTimers";
            this.dgTimers.RowHeadersVisible = false;
            this.dgTimers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTimers.Size = new System.Drawing.Size(259, 586);
            this.dgTimers.TabIndex = 5;
            this.dgTimers.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgTimers_CellMouseDoubleClick);
            this.dgTimers.SelectionChanged += new System.EventHandler(this.dgTimers_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Attivo";
            this.Column1.Name = "Column1";
            this.Column1.Width = 25;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // lblOff1
            // 
            this.lblOff1.AutoSize = true;
            this.lblOff1.Location = new System.Drawing.Point(519, 16);
            this.lblOff1.Name = "lblOff1";
            this.lblOff1.Size = new System.Drawing.Size(27, 13);
            this.lblOff1.TabIndex = 3;
            this.lblOff1.Text = "OFF";
            // 
            // lblOff2
            // 
            this.lblOff2.AutoSize = true;
            this.lblOff2.Location = new System.Drawing.Point(519, 241);
            this.lblOff2.Name = "lblOff2";
            this.lblOff2.Size = new System.Drawing.Size(27, 13);
            this.lblOff2.TabIndex = 7;
            this.lblOff2.Text = "OFF";
            // 
            // lblOn2
            // 
            this.lblOn2.AutoSize = true;
            this.lblOn2.Location = new System.Drawing.Point(269, 241);
            this.lblOn2.Name = "lblOn2";
            this.lblOn2.Size = new System.Drawing.Size(23, 13);
            this.lblOn2.TabIndex = 6;
            this.lblOn2.Text = "ON";
            // 
            // lblTimersWeek
            // 
            this.lblTimersWeek.Controls.Add(this.ckbTimersWeek);
            this.lblTimersWeek.Location = new System.Drawing.Point(475, 403);
            this.lblTimersWeek.Name = "lblTimersWeek";
            this.lblTimersWeek.Size = new System.Drawing.Size(318, 98);
            this.lblTimersWeek.TabIndex = 17;
            this.lblTimersWeek.TabStop = false;
            this.lblTimersWeek.Text = "Giorni Settimana";
            // 
            // ckbTimersWeek
            // 
            this.ckbTimersWeek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ckbTimersWeek.CheckOnClick = true;
            this.ckbTimersWeek.FormattingEnabled = true;
            this.ckbTimersWeek.Items.AddRange(new object[] {
            "Domenica",
            "Lunedì",
            "Martedì",
            "Mercoledì",
            "Giovedì",
            "Venerdì",
            "Sabato",
            "Festivi",
            "No Festivi"});
            this.ckbTimersWeek.Location = new System.Drawing.Point(6, 17);
            this.ckbTimersWeek.MultiColumn = true;
            this.ckbTimersWeek.Name = "ckbTimersWeek";
            this.ckbTimersWeek.Size = new System.Drawing.Size(307, 75);
            this.ckbTimersWeek.TabIndex = 10;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbNoD);
            this.groupBox12.Controls.Add(this.rbNightDis);
            this.groupBox12.Controls.Add(this.rbDayDis);
            this.groupBox12.Location = new System.Drawing.Point(475, 501);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(200, 85);
            this.groupBox12.TabIndex = 16;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Azione su Disattivazione";
            // 
            // rbNoD
            // 
            this.rbNoD.AutoSize = true;
            this.rbNoD.Checked = true;
            this.rbNoD.Location = new System.Drawing.Point(6, 54);
            this.rbNoD.Name = "rbNoD";
            this.rbNoD.Size = new System.Drawing.Size(67, 17);
            this.rbNoD.TabIndex = 3;
            this.rbNoD.TabStop = true;
            this.rbNoD.Text = "Nessuna";
            this.rbNoD.UseVisualStyleBackColor = true;
            // 
            // rbNightDis
            // 
            this.rbNightDis.AutoSize = true;
            this.rbNightDis.Location = new System.Drawing.Point(6, 36);
            this.rbNightDis.Name = "rbNightDis";
            this.rbNightDis.Size = new System.Drawing.Size(120, 17);
            this.rbNightDis.TabIndex = 1;
            this.rbNightDis.TabStop = true;
            this.rbNightDis.Text = "passa in modo notte";
            this.rbNightDis.UseVisualStyleBackColor = true;
            // 
            // rbDayDis
            // 
            this.rbDayDis.AutoSize = true;
            this.rbDayDis.Location = new System.Drawing.Point(6, 18);
            this.rbDayDis.Name = "rbDayDis";
            this.rbDayDis.Size = new System.Drawing.Size(126, 17);
            this.rbDayDis.TabIndex = 0;
            this.rbDayDis.TabStop = true;
            this.rbDayDis.Text = "Passa in modo giorno";
            this.rbDayDis.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbNoA);
            this.groupBox11.Controls.Add(this.rbNightAtt);
            this.groupBox11.Controls.Add(this.rbDayAtt);
            this.groupBox11.Location = new System.Drawing.Point(265, 501);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 85);
            this.groupBox11.TabIndex = 15;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Azione su Attivazione";
            // 
            // rbNoA
            // 
            this.rbNoA.AutoSize = true;
            this.rbNoA.Checked = true;
            this.rbNoA.Location = new System.Drawing.Point(7, 54);
            this.rbNoA.Name = "rbNoA";
            this.rbNoA.Size = new System.Drawing.Size(67, 17);
            this.rbNoA.TabIndex = 2;
            this.rbNoA.TabStop = true;
            this.rbNoA.Text = "Nessuna";
            this.rbNoA.UseVisualStyleBackColor = true;
            // 
            // rbNightAtt
            // 
            this.rbNightAtt.AutoSize = true;
            this.rbNightAtt.Location = new System.Drawing.Point(6, 36);
            this.rbNightAtt.Name = "rbNightAtt";
            this.rbNightAtt.Size = new System.Drawing.Size(121, 17);
            this.rbNightAtt.TabIndex = 1;
            this.rbNightAtt.Text = "Passa in modo notte";
            this.rbNightAtt.UseVisualStyleBackColor = true;
            // 
            // rbDayAtt
            // 
            this.rbDayAtt.AutoSize = true;
            this.rbDayAtt.Location = new System.Drawing.Point(6, 18);
            this.rbDayAtt.Name = "rbDayAtt";
            this.rbDayAtt.Size = new System.Drawing.Size(126, 17);
            this.rbDayAtt.TabIndex = 0;
            this.rbDayAtt.Text = "Passa in modo giorno";
            this.rbDayAtt.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbYear);
            this.groupBox10.Controls.Add(this.cmbMounth);
            this.groupBox10.Controls.Add(this.cmbDay);
            this.groupBox10.Controls.Add(this.lblTimersYear);
            this.groupBox10.Controls.Add(this.lblTimersMounth);
            this.groupBox10.Controls.Add(this.lblTimersDay);
            this.groupBox10.Location = new System.Drawing.Point(265, 404);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 98);
            this.groupBox10.TabIndex = 14;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Data";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(65, 70);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(121, 21);
            this.cmbYear.TabIndex = 16;
            // 
            // cmbMounth
            // 
            this.cmbMounth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMounth.FormattingEnabled = true;
            this.cmbMounth.Location = new System.Drawing.Point(65, 44);
            this.cmbMounth.Name = "cmbMounth";
            this.cmbMounth.Size = new System.Drawing.Size(121, 21);
            this.cmbMounth.TabIndex = 15;
            // 
            // cmbDay
            // 
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.FormattingEnabled = true;
            this.cmbDay.Location = new System.Drawing.Point(65, 17);
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.Size = new System.Drawing.Size(121, 21);
            this.cmbDay.TabIndex = 14;
            // 
            // lblTimersYear
            // 
            this.lblTimersYear.AutoSize = true;
            this.lblTimersYear.Location = new System.Drawing.Point(20, 74);
            this.lblTimersYear.Name = "lblTimersYear";
            this.lblTimersYear.Size = new System.Drawing.Size(32, 13);
            this.lblTimersYear.TabIndex = 10;
            this.lblTimersYear.Text = "Anno";
            // 
            // lblTimersMounth
            // 
            this.lblTimersMounth.AutoSize = true;
            this.lblTimersMounth.Location = new System.Drawing.Point(20, 48);
            this.lblTimersMounth.Name = "lblTimersMounth";
            this.lblTimersMounth.Size = new System.Drawing.Size(33, 13);
            this.lblTimersMounth.TabIndex = 7;
            this.lblTimersMounth.Text = "Mese";
            // 
            // lblTimersDay
            // 
            this.lblTimersDay.AutoSize = true;
            this.lblTimersDay.Location = new System.Drawing.Point(20, 22);
            this.lblTimersDay.Name = "lblTimersDay";
            this.lblTimersDay.Size = new System.Drawing.Size(38, 13);
            this.lblTimersDay.TabIndex = 6;
            this.lblTimersDay.Text = "Giorno";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPmStart1);
            this.panel1.Controls.Add(this.rbAmStart1);
            this.panel1.Location = new System.Drawing.Point(434, 149);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 25);
            this.panel1.TabIndex = 24;
            // 
            // rbPmStart1
            // 
            this.rbPmStart1.AutoSize = true;
            this.rbPmStart1.Location = new System.Drawing.Point(51, 4);
            this.rbPmStart1.Name = "rbPmStart1";
            this.rbPmStart1.Size = new System.Drawing.Size(41, 17);
            this.rbPmStart1.TabIndex = 16;
            this.rbPmStart1.Tag = "On1";
            this.rbPmStart1.Text = "PM";
            this.rbPmStart1.UseVisualStyleBackColor = true;
            this.rbPmStart1.CheckedChanged += new System.EventHandler(this.rbAmStart1_CheckedChanged);
            // 
            // rbAmStart1
            // 
            this.rbAmStart1.AutoSize = true;
            this.rbAmStart1.Checked = true;
            this.rbAmStart1.Location = new System.Drawing.Point(4, 4);
            this.rbAmStart1.Name = "rbAmStart1";
            this.rbAmStart1.Size = new System.Drawing.Size(41, 17);
            this.rbAmStart1.TabIndex = 15;
            this.rbAmStart1.TabStop = true;
            this.rbAmStart1.Tag = "On1";
            this.rbAmStart1.Text = "AM";
            this.rbAmStart1.UseVisualStyleBackColor = true;
            this.rbAmStart1.CheckedChanged += new System.EventHandler(this.rbAmStart1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPmEnd1);
            this.panel2.Controls.Add(this.rbAmEnd1);
            this.panel2.Location = new System.Drawing.Point(696, 149);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(97, 25);
            this.panel2.TabIndex = 25;
            // 
            // rbPmEnd1
            // 
            this.rbPmEnd1.AutoSize = true;
            this.rbPmEnd1.Location = new System.Drawing.Point(51, 4);
            this.rbPmEnd1.Name = "rbPmEnd1";
            this.rbPmEnd1.Size = new System.Drawing.Size(41, 17);
            this.rbPmEnd1.TabIndex = 18;
            this.rbPmEnd1.Tag = "Off1";
            this.rbPmEnd1.Text = "PM";
            this.rbPmEnd1.UseVisualStyleBackColor = true;
            this.rbPmEnd1.CheckedChanged += new System.EventHandler(this.rbAmEnd1_CheckedChanged);
            // 
            // rbAmEnd1
            // 
            this.rbAmEnd1.AutoSize = true;
            this.rbAmEnd1.Checked = true;
            this.rbAmEnd1.Location = new System.Drawing.Point(4, 4);
            this.rbAmEnd1.Name = "rbAmEnd1";
            this.rbAmEnd1.Size = new System.Drawing.Size(41, 17);
            this.rbAmEnd1.TabIndex = 17;
            this.rbAmEnd1.TabStop = true;
            this.rbAmEnd1.Tag = "Off1";
            this.rbAmEnd1.Text = "AM";
            this.rbAmEnd1.UseVisualStyleBackColor = true;
            this.rbAmEnd1.CheckedChanged += new System.EventHandler(this.rbAmEnd1_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbPmStart2);
            this.panel3.Controls.Add(this.rbAmStart2);
            this.panel3.Location = new System.Drawing.Point(434, 353);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 25);
            this.panel3.TabIndex = 26;
            // 
            // rbPmStart2
            // 
            this.rbPmStart2.AutoSize = true;
            this.rbPmStart2.Location = new System.Drawing.Point(51, 4);
            this.rbPmStart2.Name = "rbPmStart2";
            this.rbPmStart2.Size = new System.Drawing.Size(41, 17);
            this.rbPmStart2.TabIndex = 20;
            this.rbPmStart2.Tag = "On2";
            this.rbPmStart2.Text = "PM";
            this.rbPmStart2.UseVisualStyleBackColor = true;
            this.rbPmStart2.CheckedChanged += new System.EventHandler(this.rbAmStart2_CheckedChanged);
            // 
            // rbAmStart2
            // 
            this.rbAmStart2.AutoSize = true;
            this.rbAmStart2.Checked = true;
            this.rbAmStart2.Location = new System.Drawing.Point(4, 4);
            this.rbAmStart2.Name = "rbAmStart2";
            this.rbAmStart2.Size = new System.Drawing.Size(41, 17);
            this.rbAmStart2.TabIndex = 19;
            this.rbAmStart2.TabStop = true;
            this.rbAmStart2.Tag = "On2";
            this.rbAmStart2.Text = "AM";
            this.rbAmStart2.UseVisualStyleBackColor = true;
            this.rbAmStart2.CheckedChanged += new System.EventHandler(this.rbAmStart2_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbPmEnd2);
            this.panel4.Controls.Add(this.rbAmEnd2);
            this.panel4.Location = new System.Drawing.Point(696, 353);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(97, 25);
            this.panel4.TabIndex = 27;
            // 
            // rbPmEnd2
            // 
            this.rbPmEnd2.AutoSize = true;
            this.rbPmEnd2.Location = new System.Drawing.Point(51, 4);
            this.rbPmEnd2.Name = "rbPmEnd2";
            this.rbPmEnd2.Size = new System.Drawing.Size(41, 17);
            this.rbPmEnd2.TabIndex = 22;
            this.rbPmEnd2.Tag = "Off2";
            this.rbPmEnd2.Text = "PM";
            this.rbPmEnd2.UseVisualStyleBackColor = true;
            this.rbPmEnd2.CheckedChanged += new System.EventHandler(this.rbAmEnd2_CheckedChanged);
            // 
            // rbAmEnd2
            // 
            this.rbAmEnd2.AutoSize = true;
            this.rbAmEnd2.Checked = true;
            this.rbAmEnd2.Location = new System.Drawing.Point(4, 4);
            this.rbAmEnd2.Name = "rbAmEnd2";
            this.rbAmEnd2.Size = new System.Drawing.Size(41, 17);
            this.rbAmEnd2.TabIndex = 21;
            this.rbAmEnd2.TabStop = true;
            this.rbAmEnd2.Tag = "Off2";
            this.rbAmEnd2.Text = "AM";
            this.rbAmEnd2.UseVisualStyleBackColor = true;
            this.rbAmEnd2.CheckedChanged += new System.EventHandler(this.rbAmEnd2_CheckedChanged);
            // 
            // lblFascia1
            // 
            this.lblFascia1.AutoSize = true;
            this.lblFascia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFascia1.Location = new System.Drawing.Point(276, 0);
            this.lblFascia1.Name = "lblFascia1";
            this.lblFascia1.Size = new System.Drawing.Size(55, 13);
            this.lblFascia1.TabIndex = 28;
            this.lblFascia1.Text = "Fascia 1";
            // 
            // lblFascia2
            // 
            this.lblFascia2.AutoSize = true;
            this.lblFascia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFascia2.Location = new System.Drawing.Point(269, 212);
            this.lblFascia2.Name = "lblFascia2";
            this.lblFascia2.Size = new System.Drawing.Size(55, 13);
            this.lblFascia2.TabIndex = 29;
            this.lblFascia2.Text = "Fascia 2";
            // 
            // lblOn1
            // 
            this.lblOn1.AutoSize = true;
            this.lblOn1.Location = new System.Drawing.Point(276, 16);
            this.lblOn1.Name = "lblOn1";
            this.lblOn1.Size = new System.Drawing.Size(23, 13);
            this.lblOn1.TabIndex = 2;
            this.lblOn1.Text = "ON";
            // 
            // txtOn1
            // 
            this.txtOn1.Location = new System.Drawing.Point(434, 180);
            this.txtOn1.Mask = "00:00";
            this.txtOn1.Name = "txtOn1";
            this.txtOn1.Size = new System.Drawing.Size(42, 20);
            this.txtOn1.TabIndex = 30;
            this.txtOn1.ValidatingType = typeof(System.DateTime);
            this.txtOn1.TextChanged += new System.EventHandler(this.updOnHour1_ValueChanged);
            // 
            // txtOff1
            // 
            this.txtOff1.Location = new System.Drawing.Point(699, 180);
            this.txtOff1.Mask = "00:00";
            this.txtOff1.Name = "txtOff1";
            this.txtOff1.Size = new System.Drawing.Size(42, 20);
            this.txtOff1.TabIndex = 31;
            this.txtOff1.ValidatingType = typeof(System.DateTime);
            this.txtOff1.TextChanged += new System.EventHandler(this.updOffHour1_ValueChanged);
            // 
            // txtOn2
            // 
            this.txtOn2.Location = new System.Drawing.Point(434, 380);
            this.txtOn2.Mask = "00:00";
            this.txtOn2.Name = "txtOn2";
            this.txtOn2.Size = new System.Drawing.Size(42, 20);
            this.txtOn2.TabIndex = 32;
            this.txtOn2.ValidatingType = typeof(System.DateTime);
            this.txtOn2.TextChanged += new System.EventHandler(this.updOnHour2_ValueChanged);
            // 
            // txtOff2
            // 
            this.txtOff2.Location = new System.Drawing.Point(696, 380);
            this.txtOff2.Mask = "00:00";
            this.txtOff2.Name = "txtOff2";
            this.txtOff2.Size = new System.Drawing.Size(42, 20);
            this.txtOff2.TabIndex = 33;
            this.txtOff2.ValidatingType = typeof(System.DateTime);
            this.txtOff2.TextChanged += new System.EventHandler(this.updOffHour2_ValueChanged);
            // 
            // clockStart1
            // 
            this.clockStart1.Location = new System.Drawing.Point(265, 19);
            this.clockStart1.Name = "clockStart1";
            this.clockStart1.Size = new System.Drawing.Size(195, 206);
            this.clockStart1.TabIndex = 34;
            this.clockStart1.Tag = "On1";
            this.clockStart1.TimeChosen += new System.EventHandler(this.clockStart1_TimeChosen);
            // 
            // clockEnd1
            // 
            this.clockEnd1.Location = new System.Drawing.Point(522, 19);
            this.clockEnd1.Name = "clockEnd1";
            this.clockEnd1.Size = new System.Drawing.Size(195, 206);
            this.clockEnd1.TabIndex = 35;
            this.clockEnd1.Tag = "Off1";
            this.clockEnd1.TimeChosen += new System.EventHandler(this.clockStart1_TimeChosen);
            // 
            // clockStart2
            // 
            this.clockStart2.Location = new System.Drawing.Point(264, 210);
            this.clockStart2.Name = "clockStart2";
            this.clockStart2.Size = new System.Drawing.Size(195, 206);
            this.clockStart2.TabIndex = 36;
            this.clockStart2.Tag = "On2";
            this.clockStart2.TimeChosen += new System.EventHandler(this.clockStart1_TimeChosen);
            // 
            // clockEnd2
            // 
            this.clockEnd2.Location = new System.Drawing.Point(522, 210);
            this.clockEnd2.Name = "clockEnd2";
            this.clockEnd2.Size = new System.Drawing.Size(195, 206);
            this.clockEnd2.TabIndex = 37;
            this.clockEnd2.Tag = "Off2";
            this.clockEnd2.TimeChosen += new System.EventHandler(this.clockStart1_TimeChosen);
            // 
            // FormTimers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(799, 590);
            this.Controls.Add(this.txtOff2);
            this.Controls.Add(this.txtOn2);
            this.Controls.Add(this.txtOff1);
            this.Controls.Add(this.txtOn1);
            this.Controls.Add(this.lblFascia1);
            this.Controls.Add(this.lblFascia2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblOff2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblOn2);
            this.Controls.Add(this.lblOff1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOn1);
            this.Controls.Add(this.lblTimersWeek);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.dgTimers);
            this.Controls.Add(this.clockEnd1);
            this.Controls.Add(this.clockStart1);
            this.Controls.Add(this.clockStart2);
            this.Controls.Add(this.clockEnd2);
            this.Name = "FormTimers";
            this.Text = "FormTimers";
            this.Load += new System.EventHandler(this.FormTimers_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTimers_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgTimers)).EndInit();
            this.lblTimersWeek.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The startup order is: build the grid, fill the three date combos, replace texts from the
		/// string table, then show timer 0.
		/// </summary>
		private void FormTimers_Load(object sender, System.EventArgs e)
		{
			// NumTimer is still 255 while the 32 rows are added, so any selection event raised
			// once the grid is full only loads a row and saves nothing.
			RiempiTimers(ref this.dgTimers,nCent);
			riempiComboDay(ref cmbDay);
			riempiComboMounth(ref cmbMounth);
			riempiComboYear(ref cmbYear);
			
			// The weekday list is cleared and refilled here, which would drop any checks, so this
			// runs before UnTimerToForm sets them.
			ImpostaLinguaTimers();
			
			// The three combos must be filled before this call, because it selects entries by
			// value or index.
			UnTimerToForm(nCent,0);
			// If selecting row 0 raises SelectionChanged while NumTimer is still 255, the handler
			// only reloads the current row, so nothing is written to the record.
			dgTimers.Rows[0].Selected=true;
			// From here on a selection change saves the current timer before loading the next one.
			NumTimer=0;
		}
		
		/// <summary>
		/// Rebuilds the grid from the current contents of the shared record and shows timer 0.
		/// Unsaved edits on screen are discarded, because nothing is written before the reload.
		/// </summary>
		public void RefreshFormToStruct()
		{
			// 240 marks a reload in progress. While the grid is rebuilt, dgTimers_SelectionChanged
			// sees this value and neither saves the form nor reloads a timer. Otherwise the values
			// still on screen would be written into whichever row becomes current.
			NumTimer=240;
			RiempiTimers(ref this.dgTimers,nCent);
			UnTimerToForm(nCent,0);
			dgTimers.Rows[0].Selected=true;
			// From here on, selecting another row saves again, and the first save goes to timer 0.
			NumTimer=0;
		}
		
		/// <summary>
		/// Writes the timer on screen into the shared record without moving the selection, so a
		/// caller can store pending edits before using the record.
		/// </summary>
		public void SaveInStruct()
		{
			FormToUnTimer(nCent, NumTimer);
		}
		
		private void FormTimers_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Closing the form stores the timer still on screen, since it is otherwise saved only
			// when the selection moves.
			this.FormToUnTimer(nCent, NumTimer);
		}

		private void dgTimers_SelectionChanged(object sender, System.EventArgs e)
		{
			if(dgTimers.CurrentRow != null)
			{
				// Rows are added one at a time in RiempiTimers, so selection events fire while the
				// grid is incomplete. Acting only once all 32 rows exist keeps those events from
				// reading or writing a partial grid.
				if(dgTimers.Rows.Count>=32)
				{
					// NumTimer 255 means no timer has been shown yet, so there is nothing to save
					// and the row is only loaded. 240 means a reload is in progress and nothing
					// happens. Any other value is the previously shown timer, which is saved
					// before the new row is loaded.
					if(NumTimer != 255 && NumTimer !=240)
					{
						// The save has to come first. UnTimerToForm overwrites every control, so
						// loading first would store the new timer's values into the old slot.
						FormToUnTimer(nCent, NumTimer);
						UnTimerToForm(nCent, Convert.ToByte(dgTimers.CurrentRow.Index));
						// NumTimer has to follow the load, so the next save goes to the timer now
						// on screen.
						NumTimer=Convert.ToByte(dgTimers.CurrentRow.Index);
					}
					else if(NumTimer==255)
					{
						UnTimerToForm(nCent, Convert.ToByte(dgTimers.CurrentRow.Index));
						NumTimer=Convert.ToByte(dgTimers.CurrentRow.Index);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the designer texts with entries from the string table. The day and night
		/// buttons of both action groups reuse the same two entries, and both "none" buttons share
		/// one entry.
		/// </summary>
		private void ImpostaLinguaTimers()
		{
			// The list always gets exactly 9 items in a fixed order. FormToUnTimer and
			// UnTimerToForm map item index n to flag bit 15-n, so reordering the items moves the
			// stored days.
			ckbTimersWeek.Items.Clear();
			// Entries 100 to 108 of group 4174 fill positions 0 to 8 in order.
			for(int cont=0; cont<9;cont++)
				ckbTimersWeek.Items.Add(myLib.StringheFunct.CercaStringa(4174,_DatiGlobali.StringheGlobali,100+cont, true ));
			
			rbDayAtt.Text = myLib.StringheFunct.CercaStringa(4173, _DatiGlobali.StringheGlobali,100,true);
			rbNightAtt.Text = myLib.StringheFunct.CercaStringa(4173, _DatiGlobali.StringheGlobali,101,true);
			
			rbDayDis.Text = myLib.StringheFunct.CercaStringa(4173, _DatiGlobali.StringheGlobali,100,true);
			rbNightDis.Text = myLib.StringheFunct.CercaStringa(4173, _DatiGlobali.StringheGlobali,101,true);
			
			rbNoA.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali,150,true);
			rbNoD.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali,150,true);
			
			lblTimersDay.Text = myLib.StringheFunct.CercaStringa(4178,_DatiGlobali.StringheGlobali,0, true );
			lblTimersMounth.Text = myLib.StringheFunct.CercaStringa(4177,_DatiGlobali.StringheGlobali,101, true );
			lblTimersYear.Text = myLib.StringheFunct.CercaStringa(4177,_DatiGlobali.StringheGlobali,102, true );
			
			// Both band headings use one entry, with " 1" or " 2" appended.
			lblFascia1.Text = myLib.StringheFunct.CercaStringa(4169,_DatiGlobali.StringheGlobali,0, true ) + " 1";
			lblFascia2.Text = myLib.StringheFunct.CercaStringa(4169,_DatiGlobali.StringheGlobali,0, true ) + " 2";
			
			this.groupBox10.Text = myLib.StringheFunct.CercaStringa(4112,_DatiGlobali.StringheGlobali,0, true );
			this.lblTimersWeek.Text = myLib.StringheFunct.CercaStringa(4170,_DatiGlobali.StringheGlobali,0, true );
			this.groupBox11.Text = myLib.StringheFunct.CercaStringa(4171,_DatiGlobali.StringheGlobali,0, true );
			this.groupBox12.Text = myLib.StringheFunct.CercaStringa(4172,_DatiGlobali.StringheGlobali,0, true );
		}
		
		/// <summary>
		/// Builds the grid for the timers of nCent in three steps: four new text columns, then 32
		/// rows numbered 01 to 32 carrying the stored labels, then the enable cells taken from bit
		/// 0 of each timer's Flags.
		/// </summary>
		public void RiempiTimers(ref DataGridView dg, byte nCent)
		{
			int indice;
			// The designer columns are dropped and replaced by four text columns. "Attivo" is kept
			// hidden and holds "1" or "0" as the enable state. "Abilita" only shows ON/OFF to the
			// user.
			dg.Columns.Clear();
			
			// Four text columns replace the designer's check box column, so the enable cell holds
			// text instead of a check box.
			for(indice=0; indice<4; indice++)
			{
				DataGridViewTextBoxColumn ins = new DataGridViewTextBoxColumn();
				dg.Columns.Add(ins);
			}
			
			dg.Columns[0].Name="Abilita";
			dg.Columns[1].Name="N°";
			dg.Columns[2].Name="Descrizione";
			dg.Columns[3].Name="Attivo";
			
			// Row i shows the number i+1 but stands for timer i; every other method uses the row
			// index as the timer index.
			for(indice=0; indice<32; indice++)
			{
				dg.Rows.Add();
				dg.Rows[indice].Cells[0].Value="OFF";
				dg.Rows[indice].Cells[1].Value=(indice+1).ToString("00");
				// The Descrizione cell starts with the stored label, and FormToUnTimer reads it
				// back as the label. Only column 0 is made read-only below, so this text can be
				// edited in the grid.
				dg.Rows[indice].Cells[2].Value=_SP_RAMGlobale.Timers[nCent].Timers[indice].Label;
				// These are placeholders; the loop below overwrites Abilita and Attivo from the
				// record.
				dg.Rows[indice].Cells[3].Value="0";
			}
			
			// Abilita is read-only, so the enable state changes only through the double-click
			// handler.
			dg.Columns[0].Width=35;
			dg.Columns[0].ReadOnly=true;

			dg.Columns[1].Width=35;
			dg.Columns[2].Width=165;
			
			dg.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(137, _DatiGlobali.StringheGlobali,0,true);
			
			dg.Columns[1].SortMode=DataGridViewColumnSortMode.NotSortable;
			dg.Columns[2].SortMode=DataGridViewColumnSortMode.NotSortable;

			dg.Columns[0].HeaderText=myLib.StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali,0,true);
			
			// The column is hidden but is still read by name in FormToUnTimer and the double-click
			// handler.
			dg.Columns[3].Visible=false;

			for(indice=0; indice<dg.Rows.Count; indice++)
			{
				// Bit 0 of Flags is the enable switch for the timer.
				if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[indice].Flags.flags,0))
				{
					dg.Rows[indice].Cells["Abilita"].Value="ON";
					dg.Rows[indice].Cells["Attivo"].Value="1";
					dg.Rows[indice].Cells["Abilita"].Style.BackColor=Color.Lime;
				}
				else
				{
					dg.Rows[indice].Cells["Attivo"].Value="0";
					dg.Rows[indice].Cells["Abilita"].Value="OFF";
					dg.Rows[indice].Cells["Abilita"].Style.BackColor=Color.DarkGray;
				}
			}
		}
		
		/// <summary>
		/// Salva nella struttura il timer indicato da UnTimer
		/// </summary>
		/// <param name="_NumCentrale">numero della centrale</param>
		/// <param name="UnTimer">numero del timer, va da 0 a 31</param>
		private void FormToUnTimer(byte _NumCentrale, byte UnTimer)
		{
			// The record is edited here and stored back into the same slot at the end of the
			// method.
			general.T_timers aa=_SP_RAMGlobale.Timers[_NumCentrale].Timers[UnTimer];
			
			aa.Label=dgTimers.Rows[UnTimer].Cells["Descrizione"].Value.ToString();
			
			//Fascia 1
			aa.Fascia1.OraStart=255;
			aa.Fascia1.MinStart=255;
			aa.Fascia1.OraStop=255;
			aa.Fascia1.MinStop=255;
			// The start value of res is never stored, because each TryParse overwrites it. A band
			// is read only when at least one of its two clocks is away from 12:00, so two clocks
			// both at 12:00 leave all four fields at 255.
			DateTime res=DateTime.Now;
			//Start
			if(clockStart1.TimeString!="12:00" || clockEnd1.TimeString!="12:00")
			{
				// AM keeps the clock hour modulo 12, so "12:00" with AM is stored as hour 0 and
				// "07:15" as 7 and 15.
				if(rbAmStart1.Checked)
				{
					if(DateTime.TryParse(clockStart1.TimeString,out res))
					{
						aa.Fascia1.OraStart= (byte)(myLib.general.ConvertiToDateTime(res).Hour%12);
						aa.Fascia1.MinStart= (byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}	
				else
				{
					if(DateTime.TryParse(clockStart1.TimeString,out res))
					{
						// PM adds 12 to the clock hour, with 12 counted as 0. For example, a clock showing "03:30" with
						// PM selected stores OraStart 15 and MinStart 30.
						aa.Fascia1.OraStart=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12+12);
						aa.Fascia1.MinStart=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
				
				//end
				if(rbAmEnd1.Checked)
				{
					if(DateTime.TryParse(clockEnd1.TimeString,out res))
					{
						aa.Fascia1.OraStop=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12);
						aa.Fascia1.MinStop=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
				else
				{
					// The stop time follows the same AM/PM rule as the start. For example, "12:30"
					// with PM gives 12 % 12 + 12 = 12, so OraStop is 12 and MinStop 30.
					if(DateTime.TryParse(clockEnd1.TimeString,out res))
					{
						aa.Fascia1.OraStop=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12+12);
						aa.Fascia1.MinStop=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
			}
			
			//Fascia 2
			aa.Fascia2.OraStart=255;
			// Band 2 repeats band 1: all four fields are reset to 255 and set only if clockStart2
			// or clockEnd2 is away from 12:00.
			aa.Fascia2.MinStart=255;
			aa.Fascia2.OraStop=255;
			aa.Fascia2.MinStop=255;
			
			//Start
			if(clockStart2.TimeString!="12:00" || clockEnd2.TimeString!="12:00")
			{
				if(rbAmStart2.Checked)
				{
					if(DateTime.TryParse(clockStart2.TimeString,out res))
					{
						aa.Fascia2.OraStart=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12);
						aa.Fascia2.MinStart=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}	
				else
				{
					if(DateTime.TryParse(clockStart2.TimeString,out res))
					{
						aa.Fascia2.OraStart=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12+12);
						aa.Fascia2.MinStart=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
			
			//end
				if(rbAmEnd2.Checked)
				{
					if(DateTime.TryParse(clockEnd2.TimeString,out res))
					{
						aa.Fascia2.OraStop=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12);
						aa.Fascia2.MinStop=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
				else
				{
					if(DateTime.TryParse(clockEnd2.TimeString,out res))
					{
						aa.Fascia2.OraStop=(byte)(myLib.general.ConvertiToDateTime(res).Hour%12+12);
						aa.Fascia2.MinStop=(byte)(myLib.general.ConvertiToDateTime(res).Minute);
					}
				}
			}
			
			// Each date field stays 255 unless its combo has been moved off the "none" entry.
			aa.Giorno	=255;
			aa.Mese	=255;
			aa.Anno	=255;
			// Flags is rebuilt from scratch: the day bits come from the list and bit 0 from the
			// grid below.
			aa.Flags.flags=0;
			
			// Index 0 of each combo is the "none" entry with value "255", so the field keeps 255.
			if(cmbDay.SelectedIndex!=0)	
				aa.Giorno=Convert.ToByte(cmbDay.SelectedValue);
			// The month comes from the index, not the value: index 1 gives Mese 0 and index 12
			// gives Mese 11.
			if(cmbMounth.SelectedIndex!=0)	
				aa.Mese=(byte)(Convert.ToByte(cmbMounth.SelectedIndex)-1);
			// The year is stored as its offset from 2000, taken from the selected value, so a
			// selected value of 2000 + k gives Anno k.
			if(cmbYear.SelectedIndex!=0)	
				aa.Anno=(byte)(Convert.ToInt16(cmbYear.SelectedValue)-2000);
			
			//Settaggio dei giorni della settimana
			for(byte con=0;con<ckbTimersWeek.Items.Count;con++)
				if(ckbTimersWeek.CheckedIndices.IndexOf(con)>-1)
					aa.Flags.flags=myLib.general.SetBit16(aa.Flags.flags, (byte)(15-con), true);
			
			//Azione su attivazione
			aa.FunzSuAttivazione.funz=myLib.general.SetBit16(aa.FunzSuAttivazione.funz, (byte)15, false);
			// Bit 15 is the day-mode action and bit 14 the night-mode action. Both are cleared
			// first so that "none" leaves them at zero. The other bits of funz are kept as they
			// were.
			aa.FunzSuAttivazione.funz=myLib.general.SetBit16(aa.FunzSuAttivazione.funz, (byte)14, false);
			// The two buttons share a group box, so at most one of them is checked and at most one
			// of bits 15 and 14 ends up set.
			if(rbDayAtt.Checked)
				aa.FunzSuAttivazione.funz=myLib.general.SetBit16(aa.FunzSuAttivazione.funz, (byte)15, true);
			if(rbNightAtt.Checked)
				aa.FunzSuAttivazione.funz=myLib.general.SetBit16(aa.FunzSuAttivazione.funz, (byte)14, true);
			
			//Azione su disattivazione
			aa.FunzSuDisattivazione.funz=myLib.general.SetBit16(aa.FunzSuDisattivazione.funz, (byte)15, false);
			aa.FunzSuDisattivazione.funz=myLib.general.SetBit16(aa.FunzSuDisattivazione.funz, (byte)14, false);
			// Deactivation uses the same encoding, in FunzSuDisattivazione.
			if(rbDayDis.Checked)
				aa.FunzSuDisattivazione.funz= myLib.general.SetBit16(aa.FunzSuDisattivazione.funz, (byte)15, true);
			if(rbNightDis.Checked)
				aa.FunzSuDisattivazione.funz= myLib.general.SetBit16(aa.FunzSuDisattivazione.funz, (byte)14, true);
			
			//Abilitato
			DataGridViewRow riga = dgTimers.Rows[UnTimer];
			// The enable state is taken from the hidden "Attivo" cell, which is kept up to date by
			// double-clicks and by loads.
			if(riga.Cells["Attivo"].Value.ToString()=="1")
			{
				// Only "1" sets bit 0; for any other value the bit stays clear, because Flags was
				// zeroed above.
				aa.Flags.flags=myLib.general.SetBit16(aa.Flags.flags, (byte)0, true);
			}
			else if(riga.Cells["Attivo"].Value.ToString()=="0")
			{
				aa.Flags.flags=myLib.general.SetBit16(aa.Flags.flags, (byte)0, false);
			}
			
			this._SP_RAMGlobale.Timers[_NumCentrale].Timers[UnTimer]=aa;
		}

		/// <summary>
		/// Carica dalla struttura in memoria i dati nel form per il timer indicato da UnTimer
		/// </summary>
		/// <param name="nCent">numero della centrale</param>
		/// <param name="UnTimer">numero del timer, va da 0 a 31</param>
		private void UnTimerToForm(byte nCent, byte UnTimer)
		{
			// A stored 255 selects the "none" entry at index 0; any other day is matched by value.
			if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Giorno!=255)
			{
				cmbDay.SelectedValue=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Giorno;
			}
			else
			{
				cmbDay.SelectedIndex=0;
			}
			
			if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Mese !=255)
			{
				// The stored month is 0-based, so the combo index is one higher. A value beyond
				// the list throws, which is caught, and the previous selection is kept.
				try{cmbMounth.SelectedIndex=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Mese+1;}catch(Exception){}
			}
			else
			{
				cmbMounth.SelectedIndex=0;
			}
			
			if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Anno !=255)
			{
				// The year is matched by value, so it is selected only if it lies within the ten
				// years either side of the current year that riempiComboYear offers.
				cmbYear.SelectedValue=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Anno+2000;
			}
			else
			{
				cmbYear.SelectedIndex=0;
			}
			
			// Fascia 1
			string temp;
			// A band time is shown only when both its hour and its minute are set; if either is
			// 255, the time is shown as unset.
			if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart != 255 && _SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStart!= 255)
			{
				// Setting Text raises updOnHour1_ValueChanged, which moves clockStart1 from this
				// 24-hour text. The lines below then set the clock directly and replace the text
				// with the 12-hour form.
				txtOn1.Text=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart.ToString("00")+":"+_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStart.ToString("00");
				temp="";
				// Hours 12 to 23 are shown as PM on a 12-hour face; for example, 15 becomes PM
				// with the clock at 3.
				if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart>11)
				{
					rbPmStart1.Checked=true;
					// OraStart 12 lands here: PM is checked, the hour hand goes to 0, and the text
					// starts with "00".
					this.clockStart1.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart-12));
					
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart-12).ToString("00");
				}
				else
				{
					// Hours 0 to 11 are shown as AM with the hour unchanged.
					rbAmStart1.Checked=true;
					clockStart1.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStart).ToString("00");
				}
				clockStart1.setMinute(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStart));
				temp+=":"+Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStart).ToString("00");
				// The text box ends up with the 12-hour form, matching what clockStart1_TimeChosen
				// writes.
				txtOn1.Text=temp;
			}
			else
			{
				// An unset time is shown as AM 12:00 with an empty box, which FormToUnTimer reads
				// back as unset when both clocks of the band show this.
				rbAmStart1.Checked=true;
				clockStart1.setHour(12);
				clockStart1.setMinute(00);
				txtOn1.Text="";
			}
			
			//Ora fine
			if((_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop != 255) & (_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStop	!=255))
			{
				// The stop time goes through the same steps as the start: it is shown in 24-hour
				// form first, then hours above 11 are folded onto PM.
				txtOff1.Text=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop.ToString("00")+":"+_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStop.ToString("00");
				temp="";
				if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop>11)
				{
					rbPmEnd1.Checked=true;
					clockEnd1.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop-12));

					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop-12).ToString("00");
				}
				else
				{
					rbAmEnd1.Checked=true;
					clockEnd1.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.OraStop).ToString("00");
				}
				
				clockEnd1.setMinute(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStop));
				temp+=":"+Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia1.MinStop).ToString("00");
				txtOff1.Text=temp;
			}
			else
			{
				rbAmEnd1.Checked=true;
				clockEnd1.setHour(12);
				clockEnd1.setMinute(00);
				txtOff1.Text="";
			}

			//Fascia2
			//Ora inizio
			if((_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart !=255) & (_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStart!=255))
			{
				txtOn2.Text=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart.ToString("00") + ":" + _SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStart.ToString("00");
				temp="";
				if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart>11)
				{
					rbPmStart2.Checked=true;
					clockStart2.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart-12));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart-12).ToString("00");
				}	
				else
				{
					rbAmStart2.Checked=true;
					clockStart2.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStart).ToString("00");
				}
				clockStart2.setMinute(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStart));
				temp+=":"+ Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStart).ToString("00");
				txtOn2.Text=temp;
			}
			else
			{
				rbAmStart2.Checked=true;
				clockStart2.setHour(12);
				clockStart2.setMinute(00);
				txtOn2.Text="";
			}
			
			//Ora fine
			if((_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop != 255) & (_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStop	!=255))
			{
				txtOff2.Text=_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop.ToString("00")+":"+_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStop.ToString("00");
				temp="";
				if(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop>11)
				{
					rbPmEnd2.Checked=true;
					clockEnd2.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop-12));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop-12).ToString("00");
				}
				else
				{
					rbAmEnd2.Checked=true;
					clockEnd2.setHour(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop));
					temp=Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.OraStop).ToString("00");
				}
				temp+=":"+Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStop).ToString("00");
				txtOff2.Text=temp;
				// Here the minute is set after the text. When the text parses,
				// updOffHour2_ValueChanged has already placed the same minute on the clock.
				clockEnd2.setMinute(Convert.ToInt32(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Fascia2.MinStop));
			}
			else
			{
				rbAmEnd2.Checked=true;
				clockEnd2.setHour(12);
				clockEnd2.setMinute(00);
				txtOff2.Text="";
			}

			//Settaggio dei giorni della settimana
			int indice;
			// All items are cleared first, because the list keeps the checks of the previously
			// shown timer.
			for(indice=0;indice<ckbTimersWeek.Items.Count;indice++)
				ckbTimersWeek.SetItemCheckState(indice, CheckState.Unchecked);
			// Item n is checked when bit 15-n is set, so the nine items read bits 15 down to 7.
			// Bit 0, the enable switch, does not affect the list.
			for(byte con=0;con<ckbTimersWeek.Items.Count;con++)
				if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Flags.flags,(byte)(15-con)))
					ckbTimersWeek.SetItemCheckState(con, CheckState.Checked);

			//Azione su attivazione
			rbNoA.Checked=true;
			// rbNoA is checked first as the default. If both bits 15 and 14 are set, the night
			// button is checked last and stays checked.
			if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].FunzSuAttivazione.funz,(byte)15))
				rbDayAtt.Checked=true;
			if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].FunzSuAttivazione.funz,(byte)14))
				rbNightAtt.Checked=true;
			//Azione su disattivazione
			rbNoD.Checked=true;
			// Deactivation follows the same rule, including the default to rbNoD.
			if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].FunzSuDisattivazione.funz,(byte)15))
				rbDayDis.Checked=true;
			if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].FunzSuDisattivazione.funz,(byte)14))
				rbNightDis.Checked=true;
			
			//Abilitato	
			DataGridViewRow riga = dgTimers.Rows[UnTimer];
			// The row's cells are refreshed from bit 0, so the hidden Attivo value that
			// FormToUnTimer later reads matches the record.
			if(myLib.general.IsBitSet16(_SP_RAMGlobale.Timers[nCent].Timers[UnTimer].Flags.flags,(byte)0))
			{
				riga.Cells["Abilita"].Value="ON";
				riga.Cells["Attivo"].Value="1";
				riga.Cells["Abilita"].Style.BackColor=Color.Lime;
			}
			else
			{
				riga.Cells["Attivo"].Value="0";
				riga.Cells["Abilita"].Value="OFF";
				riga.Cells["Abilita"].Style.BackColor=Color.DarkGray;
			}
		}

		/// <summary>
		/// Binds cmb to a new table with columns N (the value) and Descrizione (the display text).
		/// The table holds a "none" row with value "255", followed by the days 1 to 31.
		/// </summary>
		public void riempiComboDay(ref ComboBox cmb)
		{
			DataSet ds=new DataSet();
			ds.Tables.Add();
			DataColumn col1=new DataColumn("N",System.Type.GetType("System.String"));
			DataColumn col2=new DataColumn("Descrizione",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add(col1);
			ds.Tables[0].Columns.Add(col2);
			
			object[] riga=new object[2];
			riga[1]=myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,469,true);
			// The first row carries value "255" as the "none" entry. FormToUnTimer tests its
			// index, 0, rather than its value.
			riga[0]="255";
			// Rows.Add copies the array's current values into a new row, so the same array can be
			// reused for every row.
			ds.Tables[0].Rows.Add(riga);
			// Values run from 1 to 31 and are stored in Giorno unchanged.
			for(int cont=1; cont<32;cont++)
			{
				riga[0]=cont;
				riga[1]=cont;
				ds.Tables[0].Rows.Add(riga);
			}
			
			cmb.DataSource=ds.Tables[0];
			cmb.DisplayMember="Descrizione";
			cmb.ValueMember="N";
		}

		/// <summary>
		/// Uses the same table layout, with months at indexes 1 to 12 holding values 0 to 11.
		/// UnTimerToForm and FormToUnTimer both rely on the index being the value plus one.
		/// </summary>
		public void riempiComboMounth(ref ComboBox cmb)
		{
			DataSet ds=new DataSet();
			ds.Tables.Add();
			DataColumn col1=new DataColumn("N",System.Type.GetType("System.String"));
			DataColumn col2=new DataColumn("Descrizione",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add(col1);
			ds.Tables[0].Columns.Add(col2);
			
			object[] riga=new object[2];
			riga[1]=myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,469,true);
			riga[0]="255";
			ds.Tables[0].Rows.Add(riga);
			
			for(int cont=0; cont<12;cont++)
			{
				// Values are 0-based, the same as the stored month.
				riga[0]=cont;
				// Month names are entries 100 to 111 of group 4181.
				riga[1]=myLib.StringheFunct.CercaStringa(4181,_DatiGlobali.StringheGlobali,100+cont,true);
				ds.Tables[0].Rows.Add(riga);
			}
			
			cmb.DataSource=ds.Tables[0];
			cmb.DisplayMember="Descrizione";
			cmb.ValueMember="N";
		}

		/// <summary>
		/// Uses the same table layout, with each year as both value and text.
		/// </summary>
		public void riempiComboYear(ref ComboBox cmb)
		{
			DataSet ds=new DataSet();
			ds.Tables.Add();
			DataColumn col1=new DataColumn("N",System.Type.GetType("System.String"));
			DataColumn col2=new DataColumn("Descrizione",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add(col1);
			ds.Tables[0].Columns.Add(col2);
			
			object[] riga=new object[2];
			riga[1]=myLib.StringheFunct.CercaStringa(15000,_DatiGlobali.StringheGlobali,469,true);
			riga[0]="255";
			ds.Tables[0].Rows.Add(riga);
			// This gives 21 years, from ten before the current year to ten after it.
			for(int cont=0; cont<21;cont++)
			{
				// For cont 0 this gives the current year minus 10, and for cont 20 the current
				// year plus 10. DateTime.Now is read again on each pass.
				riga[0]=DateTime.Now.Year-(10-cont);
				riga[1]=DateTime.Now.Year-(10-cont);
				ds.Tables[0].Rows.Add(riga);
			}
			
			cmb.DataSource=ds.Tables[0];
			cmb.DisplayMember="Descrizione";
			cmb.ValueMember="N";
		}

		private void dgTimers_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Only a double-click on the first column toggles. The enable bit is changed directly
			// in the record as well as in the grid, so the change holds even before the next save.
			if(e.ColumnIndex==0 && e.RowIndex>=0)
			{
				// A value other than "1" or "0" leaves both the grid and the record unchanged.
				if(dgTimers.Rows[e.RowIndex].Cells["Attivo"].Value.ToString()=="1")
				{
					_SP_RAMGlobale.Timers[nCent].Timers[e.RowIndex].Flags.flags=myLib.general.SetBit16(_SP_RAMGlobale.Timers[nCent].Timers[e.RowIndex].Flags.flags, (byte)0, false);
					dgTimers.Rows[e.RowIndex].Cells["Attivo"].Value="0";
					dgTimers.Rows[e.RowIndex].Cells["Abilita"].Value="OFF";
					dgTimers.Rows[e.RowIndex].Cells["Abilita"].Style.BackColor=Color.DarkGray;
				}
				else if(dgTimers.Rows[e.RowIndex].Cells["Attivo"].Value.ToString()=="0")
				{
					_SP_RAMGlobale.Timers[nCent].Timers[e.RowIndex].Flags.flags=myLib.general.SetBit16(_SP_RAMGlobale.Timers[nCent].Timers[e.RowIndex].Flags.flags, (byte)0, true);
					dgTimers.Rows[e.RowIndex].Cells["Abilita"].Value="ON";
					dgTimers.Rows[e.RowIndex].Cells["Attivo"].Value="1";
					dgTimers.Rows[e.RowIndex].Cells["Abilita"].Style.BackColor=Color.Lime;
				}
			}
		}
		
        #region "Eventi e Funzioni per le AM PM"
        /// <summary>
        /// The four clocks share this handler and are told apart by their Tag. Tag must be one of
        /// On1, Off1, On2 or Off2, or txt stays null.
        /// </summary>
        private void clockStart1_TimeChosen(object sender, EventArgs e)
        {
            // The cast relies on this handler being attached only to the four ClockControl
            // instances set up in InitializeComponent.
            ClockControl.ClockControl t = (ClockControl.ClockControl)sender;
            RadioButton rb = new RadioButton();
            MaskedTextBox txt = null;

            switch (t.Tag.ToString())
            {
                case "On1":
                    rb = rbAmStart1;
                    txt = txtOn1;
                    break;
                case "Off1":
                    rb = rbAmEnd1;
                    txt = txtOff1;
                    break;
                case "On2":
                    rb = rbAmStart2;
                    txt = txtOn2;
                    break;
                case "Off2":
                    rb = rbAmEnd2;
                    txt = txtOff2;
                    break;
                default:
                    break;
            }
            // Writing txt.Text raises that box's TextChanged handler, which sets the same clock
            // again from the text and folds hours above 12.
            DateTime d = DateTime.Now;
            if (DateTime.TryParse(t.TimeString, out d))
            {
                // The box gets the clock's time as parsed, without the AM/PM choice.
                txt.Text = d.Hour.ToString("00") + ":" + d.Minute.ToString("00");
            }
        }

        private void rbAmStart1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPmStart1.Checked)
            {
            }
            else
            {
            }
        }

        private void rbAmEnd1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPmEnd1.Checked)
            {
            }
            else if (rbAmEnd1.Checked)
            {
            }
        }

        private void rbAmStart2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPmStart2.Checked)
            {
            }
            else if (rbAmStart2.Checked)
            {
            }
        }

        private void rbAmEnd2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPmEnd2.Checked)
            {
            }
            else if (rbAmEnd1.Checked)
            {
            }
        }

        /// <summary>
        /// Parses the typed time and moves clockStart1 to it. Text that does not parse leaves the
        /// clock unchanged, and the AM/PM buttons are never changed here.
        /// </summary>
        private void updOnHour1_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            if (DateTime.TryParse(txtOn1.Text, out d))
            {
                // A 24-hour value typed into the box is folded onto the 12-hour face; for example,
                // 15:00 sets the hour hand to 3.
                if (d.Hour > 12)
                    clockStart1.setHour(Convert.ToInt32(d.AddHours(-12).Hour));
                else
                    clockStart1.setHour(Convert.ToInt32(d.Hour));

                clockStart1.setMinute(d.Minute);
            }
        }

        /// <summary>
        /// Folds the hour the same way as updOnHour1_ValueChanged: 12 stays 12, 13 to 23 drop by
        /// 12, and 0 to 11 are unchanged.
        /// </summary>
        private void updOffHour1_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            if (DateTime.TryParse(txtOff1.Text, out d))
            {
                // A 24-hour value is folded onto the 12-hour face, as for the start box.
                clockEnd1.setHour(Convert.ToInt32(d.Hour > 12 ? d.Hour - 12 : d.Hour));
                clockEnd1.setMinute(d.Minute);
            }
        }

        /// <summary>
        /// Applies the same folding to the start clock of band 2.
        /// </summary>
        private void updOnHour2_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            if (DateTime.TryParse(txtOn2.Text, out d))
            {
                clockStart2.setHour(Convert.ToInt32(d.Hour > 12 ? d.Hour - 12 : d.Hour));
                clockStart2.setMinute(d.Minute);
            }
        }

        /// <summary>
        /// Applies the same folding to the stop clock of band 2.
        /// </summary>
        private void updOffHour2_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            if (DateTime.TryParse(txtOff2.Text, out d))
            {
                clockEnd2.setHour(Convert.ToInt32(d.Hour > 12 ? d.Hour - 12 : d.Hour));
                clockEnd2.setMinute(d.Minute);
            }
        }
        #endregion
	}
}
