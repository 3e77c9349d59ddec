/*
 * Shows a panel's extended event log in a grid, reads a fresh copy of it over a communication
 * port, and hands it on to a local database save or to the print form. On load the captions are
 * set from the global string table, the database buttons are enabled or disabled, and whatever
 * _Tag_Ram.LogEXT already holds is drawn. The read button first checks the panel's block code
 * through VerificaBloccoRW, then resets LogEXT, fills it through FromCom and redraws it with
 * StructToForm. StructToForm turns each event slot into a row, and CodificaAgente turns the
 * event's subject byte into source text. The shared LogEXT is the one piece of state that the
 * read, the display, the save and the print paths all use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;

namespace Centrale4
{
	public partial class FrmLog_Exp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the read button, the print button and the progress bar used during a read.
		/// </summary>
		protected System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Holds the save, load and delete buttons. FrmLog_Load hides this strip.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton tbSave;
		private System.Windows.Forms.ToolStripButton tbLoad;
		private System.Windows.Forms.ToolStripButton tbElimina;
		/// <summary>
		/// Bound to ultraDataSource1. StructToForm writes its rows into the data source, and the
		/// grid shows them through that binding.
		/// </summary>
		private UltraGrid griglia;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		/// <summary>
		/// Starts hidden. FromCom passes it by ref to the log read and hides it again once the read
		/// is over.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Shared panel image. LogEXT holds the event slots shown here, ZoneBase and ZoneEsp1 to
		/// ZoneEsp4 hold the zone labels that CodificaAgente uses, and Centrale.Blocco holds the
		/// block code compared during a read.
		/// </summary>
		protected general.Tag_RAM_Globale _Tag_Ram;
		/// <summary>
		/// Supplies the string table for every caption and event text, the port settings at index 3
		/// and the data folder path.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Customer record. Seriale decides whether the database buttons are enabled and keys each
		/// save. Modello is passed to the port init.
		/// </summary>
		protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, and only then are the
			// container's components released.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Runs on both paths, so the form's own resources are released even during
			// finalization.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLog_Exp));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ora");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEvento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agente");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("N");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ora");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoEvento");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Agente");
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tbSave = new System.Windows.Forms.ToolStripButton();
			this.tbLoad = new System.Windows.Forms.ToolStripButton();
			this.tbElimina = new System.Windows.Forms.ToolStripButton();
			this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this.toolStripButton1,
																						this.toolStripSeparator1,
																						this.toolStripButton3,
																						this.toolStripSeparator2,
																						this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(674, 25);
			this.toolStrip1.TabIndex = 39;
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
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this.tbSave,
																						this.tbLoad,
																						this.tbElimina});
			this.toolStrip2.Location = new System.Drawing.Point(0, 25);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(674, 25);
			this.toolStrip2.TabIndex = 41;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// tbSave
			// 
			this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
			this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSave.Name = "tbSave";
			this.tbSave.Size = new System.Drawing.Size(23, 22);
			this.tbSave.Text = "toolStripButton1";
			this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
			// 
			// tbLoad
			// 
			this.tbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tbLoad.Image")));
			this.tbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbLoad.Name = "tbLoad";
			this.tbLoad.Size = new System.Drawing.Size(23, 22);
			this.tbLoad.Text = "toolStripButton4";
			this.tbLoad.Click += new System.EventHandler(this.tbLoad_Click);
			// 
			// tbElimina
			// 
			this.tbElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbElimina.Image = ((System.Drawing.Image)(resources.GetObject("tbElimina.Image")));
			this.tbElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbElimina.Name = "tbElimina";
			this.tbElimina.Size = new System.Drawing.Size(23, 22);
			this.tbElimina.Text = "toolStripButton3";
			this.tbElimina.Click += new System.EventHandler(this.tbElimina_Click);
			// 
			// griglia
			// 
			this.griglia.DataSource = this.ultraDataSource1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.griglia.DisplayLayout.Appearance = appearance5;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Width = 35;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn11.Header.VisiblePosition = 4;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11});
			this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance23.BorderColor = System.Drawing.SystemColors.Window;
			this.griglia.DisplayLayout.GroupByBox.Appearance = appearance23;
			appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
			this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
			this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance31.BackColor2 = System.Drawing.SystemColors.Control;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
			this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
			this.griglia.DisplayLayout.MaxColScrollRegions = 1;
			this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance32;
			appearance22.BackColor = System.Drawing.SystemColors.Highlight;
			appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance22;
			this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance37;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.griglia.DisplayLayout.Override.CellAppearance = appearance9;
			this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.griglia.DisplayLayout.Override.CellPadding = 0;
			appearance34.BackColor = System.Drawing.SystemColors.Control;
			appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance34.BorderColor = System.Drawing.SystemColors.Window;
			this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance34;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Left;
			this.griglia.DisplayLayout.Override.HeaderAppearance = appearance21;
			this.griglia.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			this.griglia.DisplayLayout.Override.RowAppearance = appearance6;
			this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
			this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
			this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.griglia.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.griglia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.griglia.Location = new System.Drawing.Point(0, 50);
			this.griglia.Name = "griglia";
			this.griglia.Size = new System.Drawing.Size(674, 581);
			this.griglia.TabIndex = 42;
			this.griglia.Text = "ultraGrid1";
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
																		 ultraDataColumn18,
																		 ultraDataColumn19,
																		 ultraDataColumn20,
																		 ultraDataColumn21,
																		 ultraDataColumn22});
			// 
			// FrmLog_Exp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(674, 631);
			this.Controls.Add(this.griglia);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FrmLog_Exp";
			this.Text = "FrmLog";
			this.Load += new System.EventHandler(this.FrmLog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLog_FormClosed);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// Both the FormClosed handler and the print button call this before the shared data is
		/// used elsewhere.
		/// </summary>
		public void FormToStruct()
		{
			
		}

		/// <summary>
		/// Rebuilds the grid from _Tag_Ram.LogEXT.Event. The grid is cleared first, so calling this
		/// again after a new read leaves no stale rows. If Event is null, the grid stays empty.
		/// </summary>
		public void StructToForm()
		{
			// Slot count taken from the first dimension of the Event array.
			int N_Eventi;
			// Stop flag. It is set when the first 0xFF slot is met, and it ends the while loop.
			bool controllo = false;
			// Serves as both the slot index and the grid row index.
			int i = 0;
			// Clearing first means a redraw after a new read shows only the new slots.
			ultraDataSource1.Rows.Clear();
			if(_Tag_Ram.LogEXT.Event != null)
			{
				// With zero slots the loop body never runs and the grid stays empty.
				N_Eventi = _Tag_Ram.LogEXT.Event.GetLength(0);
				// The panel log ends at the first slot whose EventID is 0xFF. Nothing after that
				// slot is shown, even if later slots hold data.
				while((i < N_Eventi) && (controllo == false))
				{
					// If one event fails to format, the exception is swallowed and the loop goes
					// on to the next slot. That event's row may then be left partly filled.
					try
					{
						// Rows are added only for valid slots, and the loop stops at the first
						// 0xFF. So slot i always lands in grid row i, and Rows[i] below matches
						// the row just added.
						if(_Tag_Ram.LogEXT.Event[i].EventID != 0xFF)
						{
							// Event timestamps count seconds from 1 Jan 2000 00:00. For example,
							// OraData = 86461 gives 02/01/2000, 00:01:01.
							DateTime dataora = DateAndTime.DateSerial(2000,1,1);
							// OraData is a second count added to the fixed start date. For
							// example, 3661 gives 01/01/2000 at 01:01:01.
							dataora = dataora.AddSeconds(_Tag_Ram.LogEXT.Event[i].OraData);
							// Base offset for the type text index. It is set from the ID range
							// just below.
							int SommaStringhe;

							// Appends one empty row. It is filled column by column by key in the
							// lines that follow.
							ultraDataSource1.Rows.Add();
							// The N column is the zero-based slot index padded to two digits, for
							// example "07". Indexes of 100 or more print in full.
							ultraDataSource1.Rows[i]["N"] = i.ToString("00");
							// In a custom format "/" is the current culture's date separator, so
							// the text can show other separators on other cultures.
							ultraDataSource1.Rows[i]["Data"] = dataora.ToString("dd/MM/yyyy");
							// TimeOfDay formats as hh:mm:ss with no date part. For example, 86461
							// seconds shows as 00:01:01.
							ultraDataSource1.Rows[i]["Ora"] = dataora.TimeOfDay.ToString();
							// The type text index depends on the ID range. IDs below 100 use base
							// 100 and the rest use base 500. For example, ID 12 looks up 112 and
							// ID 110 looks up 610.
							if(_Tag_Ram.LogEXT.Event[i].EventID < 100)
								SommaStringhe = 100;
							else
								SommaStringhe = 500;
							// IDs 72 and 73 take fixed type texts at base+46 and base+47, and they
							// share one fixed source text. The subject byte is ignored for them.
							if(_Tag_Ram.LogEXT.Event[i].EventID == 72)
							{
								// ID 72 is below 100, so this looks up 146. That is the same type
								// text that ID 46 gets through base plus ID.
								ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147,_DatiGlobali.StringheGlobali,SommaStringhe+46);
								// Unlike IDs 46 and 47, which use entry 104, IDs 72 and 73 take
								// entry 101 of table 7063 as their source.
								ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,101);
							}
							else if(_Tag_Ram.LogEXT.Event[i].EventID == 73)
							{
								// Looks up 147, the same type text ID 47 gets. The two pairs
								// differ only in the source text.
								ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147,_DatiGlobali.StringheGlobali,SommaStringhe+47);
								ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,101);
							}
							else if(_Tag_Ram.LogEXT.Event[i].EventID == 46)
							{
								// Base plus ID gives 146 here. The source is fixed entry 104, so
								// the subject byte plays no part.
								ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147,_DatiGlobali.StringheGlobali,SommaStringhe+_Tag_Ram.LogEXT.Event[i].EventID);
								ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,104);
							}
							else if(_Tag_Ram.LogEXT.Event[i].EventID == 47)
							{
								// Base plus ID gives 147, with the same fixed source entry 104 as
								// ID 46.
								ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147,_DatiGlobali.StringheGlobali,SommaStringhe+_Tag_Ram.LogEXT.Event[i].EventID);
								ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,104);
							}
							else
							{
								// For example, ID 30 looks up 130 and ID 120 looks up 620.
								ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147,_DatiGlobali.StringheGlobali,SommaStringhe+_Tag_Ram.LogEXT.Event[i].EventID);
								// The source depends on both the ID and the subject byte, so that
								// decoding lives in CodificaAgente.
								ultraDataSource1.Rows[i]["Agente"] = CodificaAgente(_Tag_Ram.LogEXT.Event[i].EventID,_Tag_Ram.LogEXT.Event[i].Subject);
							}
						}
						else
							controllo = true;
					}
					catch
					{
					}
					// Also runs after the 0xFF slot sets the stop flag. The loop condition then
					// ends the loop before that index is used again.
					i++;
				}
			}
		}

		/// <summary>
		/// Loads the tooltips, column captions and database button texts from the global string
		/// table. Call it after InitializeComponent, because it reads grid columns by key.
		/// </summary>
		public void CaricaLingua()
		{
			// Tooltip for the read button.
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178,_DatiGlobali.StringheGlobali);
			// Tooltip for the print button.
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(7180,_DatiGlobali.StringheGlobali);
			//Griglia
			griglia.DisplayLayout.Bands[0].Columns["N"].Header.Caption = myLib.StringheFunct.CercaStringa(7138,_DatiGlobali.StringheGlobali);
			// Columns are looked up by the keys set in InitializeComponent. A key renamed there
			// without a matching change here makes this indexer fail.
			griglia.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(7139,_DatiGlobali.StringheGlobali);
			griglia.DisplayLayout.Bands[0].Columns["Ora"].Header.Caption = myLib.StringheFunct.CercaStringa(7140,_DatiGlobali.StringheGlobali);
			griglia.DisplayLayout.Bands[0].Columns["TipoEvento"].Header.Caption = myLib.StringheFunct.CercaStringa(7141,_DatiGlobali.StringheGlobali);
			griglia.DisplayLayout.Bands[0].Columns["Agente"].Header.Caption = myLib.StringheFunct.CercaStringa(7142,_DatiGlobali.StringheGlobali);
			// The save, load and delete buttons are image-only, so this text is not drawn on the
			// buttons themselves.
			tbSave.Text = myLib.StringheFunct.CercaStringa(7145,_DatiGlobali.StringheGlobali);
			tbLoad.Text = myLib.StringheFunct.CercaStringa(7144,_DatiGlobali.StringheGlobali);
			tbElimina.Text = myLib.StringheFunct.CercaStringa(7146,_DatiGlobali.StringheGlobali);
		}

		/// <summary>
		/// Builds the display text for the source of an event from its ID and subject byte. A
		/// subject of 0xFF means no source, and an empty string is returned. Subject values with no
		/// matching case also give an empty string.
		/// </summary>
		public string CodificaAgente(byte EventID,byte subject)
		{
			// Stays empty for a 0xFF subject and for any subject that no case below matches.
			string variabile = "";
			if(subject != 0xFF)
			{
				// The grouping of IDs below decides how the subject byte is read. For some IDs it
				// is a device code from 248 to 254 or a keyed index, for some it is a zero-based
				// number shown one-based, and for the rest it is a zone index.
				switch(EventID)
				{
					// Subjects 250 to 253 give entry 103 of table 7002 with no suffix, then "1",
					// "2" and "3". For example, subject 252 gives that text followed by "2". Any
					// other subject gives an empty string.
					case 28:
						switch(subject)
						{
							case 250:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case 251:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case 252:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case 253:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
						}
						break;
					// These IDs share one subject decoding. This inner switch has no default, so
					// subjects 24 to 247 give an empty string.
					case 42:
					case 43:
					case 44:
					case 45:
					case 88:
					case 89:
						switch(subject)
						{	
							case 250:
								// Subject 250 is entry 103 of table 7109 alone. Subjects 251 to
								// 254 add entry 105 of table 7002 with a digit one to four, so 253
								// ends in "3".
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103);
								break;
							case 251:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "1";
								break;
							case 252:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "2";
								break;
							case 253:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "3";
								break;
							case 254:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "4";
								break;
							case 248:
								// Subject 248 starts with entry 104 of table 7063. In the 110
								// group the same subject starts with entry 101 instead.
								variabile = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,104) + " " + myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,100);
								break;
							case 249:
								// Subject 249 joins two entries of table 7109, 103 then 100, with
								// a space between them.
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,100);
								break;
							// Subjects 0 to 23 run in groups of six. Subject / 6 picks the suffix
							// (none, 1, 2, 3) and subject % 6 picks strings 7151 to 7156. For
							// example, subject 14 gives 7153 with suffix "2".
							case  0:
								// Subject 0 is the first of the six texts with no suffix, and it
								// opens the grouping described above.
								variabile = myLib.StringheFunct.CercaStringa(7151,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  1:
								variabile = myLib.StringheFunct.CercaStringa(7152,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  2:
								variabile = myLib.StringheFunct.CercaStringa(7153,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  3:
								variabile = myLib.StringheFunct.CercaStringa(7154,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  4:
								variabile = myLib.StringheFunct.CercaStringa(7155,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  5:
								variabile = myLib.StringheFunct.CercaStringa(7156,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break; 
							case  6:
								// Subject 6 starts the second group of six, so the same text 7151
								// now ends in "1".
								variabile = myLib.StringheFunct.CercaStringa(7151,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  7:
								variabile = myLib.StringheFunct.CercaStringa(7152,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  8:
								variabile = myLib.StringheFunct.CercaStringa(7153,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  9:
								variabile = myLib.StringheFunct.CercaStringa(7154,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  10:
								variabile = myLib.StringheFunct.CercaStringa(7155,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  11:
								variabile = myLib.StringheFunct.CercaStringa(7156,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break; 
							case  12:
								// Subject 12 starts the third group, with suffix "2".
								variabile = myLib.StringheFunct.CercaStringa(7151,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  13:
								variabile = myLib.StringheFunct.CercaStringa(7152,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  14:
								variabile = myLib.StringheFunct.CercaStringa(7153,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  15:
								variabile = myLib.StringheFunct.CercaStringa(7154,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  16:
								variabile = myLib.StringheFunct.CercaStringa(7155,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  17:
								variabile = myLib.StringheFunct.CercaStringa(7156,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break; 
							case  18:
								// Subject 18 starts the last group, with suffix "3". Subject 23 is
								// the last value handled by number.
								variabile = myLib.StringheFunct.CercaStringa(7151,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  19:
								variabile = myLib.StringheFunct.CercaStringa(7152,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  20:
								variabile = myLib.StringheFunct.CercaStringa(7153,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  21:
								variabile = myLib.StringheFunct.CercaStringa(7154,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  22:
								variabile = myLib.StringheFunct.CercaStringa(7155,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  23:
								variabile = myLib.StringheFunct.CercaStringa(7156,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
						}
						break;
					case 50:
					case 51:
					case 52:
					case 53:
					case 54:
					case 55:
					case 56:
					case 57:
					case 58:
					case 59:
					case 64:
					case 65:
					case 66:
					case 67:
					case 68:
					case 69:
					case 82:
					case 83:
					case 84:
					case 85:
						// For these IDs the subject is zero-based, so it is shown plus one. For
						// example, subject 0 shows as "... 1".
						variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,114) + " " + (subject + 1).ToString();
						break;
					// These IDs are 100 or more, so their type text uses base 500. Their subjects
					// use the device codes above, then the 80 to 94 table, then the zone lookup.
					case 110:
					case 111:
					case 114:
					case 115:
						switch(subject)
						{	
							case 250:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103);
								break;
							case 251:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "1";
								break;
							case 252:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "2";
								break;
							case 253:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "3";
								break;
							case 254:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "4";
								break;
							case 248:
								// Here subject 248 uses entry 101 of table 7063, where the 42
								// group uses entry 104.
								variabile = myLib.StringheFunct.CercaStringa(7063,_DatiGlobali.StringheGlobali,101) + " " + myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,100);
								break;
							case 249:
								variabile = myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,103) + " " + myLib.StringheFunct.CercaStringa(7109,_DatiGlobali.StringheGlobali,100);
								break;
							// Subjects 80 to 94 run in groups of four, with one unused value per
							// group (83, 87, 91). (subject-80) / 4 picks the suffix and the
							// remainder picks 7148 to 7150.
							case  80:
								// Subject 80 gives 7148 with no suffix. Subject 84 gives 7148 with
								// "1", because (84 - 80) / 4 = 1 and the remainder is 0.
								variabile = myLib.StringheFunct.CercaStringa(7148,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  81:
								variabile = myLib.StringheFunct.CercaStringa(7149,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  82:
								variabile = myLib.StringheFunct.CercaStringa(7150,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  84:
								variabile = myLib.StringheFunct.CercaStringa(7148,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  85:
								variabile = myLib.StringheFunct.CercaStringa(7149,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  86:
								variabile = myLib.StringheFunct.CercaStringa(7150,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  88:
								variabile = myLib.StringheFunct.CercaStringa(7148,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  89:
								variabile = myLib.StringheFunct.CercaStringa(7149,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  90:
								variabile = myLib.StringheFunct.CercaStringa(7150,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  92:
								variabile = myLib.StringheFunct.CercaStringa(7148,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  93:
								variabile = myLib.StringheFunct.CercaStringa(7149,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  94:
								variabile = myLib.StringheFunct.CercaStringa(7150,_DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							// Any subject not matched above is read as a zone index, as in the
							// outer default.
							default:
								// Subjects 83, 87 and 91 land here, and since they are above 35
								// they give an empty string.
								if(subject >= 0 && subject <= 3)
									variabile = _Tag_Ram.ZoneBase[subject].Label;
								if(subject >= 4 && subject <= 11)
									variabile = _Tag_Ram.ZoneEsp1[subject-4].Label;
								if(subject >= 12 && subject <= 19)
									variabile = _Tag_Ram.ZoneEsp2[subject-12].Label;
								if(subject >= 20 && subject <= 27)
									variabile = _Tag_Ram.ZoneEsp3[subject-20].Label;
								if(subject >= 28 && subject <= 35)
									variabile = _Tag_Ram.ZoneEsp4[subject-28].Label;
								break;
						}
						break;
					// IDs 98 and 99 decode subjects the same way. 0-3 use string 103, 4-7 use
					// string 105 with suffix 1-4, and 8-11 use string 101 with suffix 0-3.
					case 99:
						// Keep this table in step with case 98 below, since both decode subjects
						// the same way.
						switch(subject)
						{	
							case  0:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  1:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  2:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  3:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  4:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "1";
								break;
							case  5:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "2";
								break;
							case  6:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "3";
								break;
							case  7:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "4";
								break;
							case  8:
								// Suffixes in this range start at "0", while the 4 to 7 range
								// starts at "1". For example, subject 8 ends in "0" and subject 7
								// ends in "4".
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "0";
								break;
							case  9:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "1";
								break;
							case  10:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "2";
								break;
							case  11:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "3";
								break;
						}
						break;
					// Same twelve subject values and texts as case 99. A change to one should be
					// matched in the other.
					case 98:
						switch(subject)
						{
							case 0:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103);
								break;
							case  1:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "1";
								break;
							case  2:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "2";
								break;
							case  3:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,103) + "3";
								break;
							case  4:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "1";
								break;
							case  5:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "2";
								break;
							case  6:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "3";
								break;
							case  7:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,105) + "4";
								break;
							case  8:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "0";
								break;
							case  9:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "1";
								break;
							case  10:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "2";
								break;
							case  11:
								variabile = myLib.StringheFunct.CercaStringa(7002,_DatiGlobali.StringheGlobali,101) + "3";
								break;
						}
						break;
					default:
						// Zone indexes map to five label tables: 0-3 to the base zones, then 8 per
						// expansion. For example, subject 13 maps to ZoneEsp2[1]. Subjects above
						// 35 give an empty string.
						if(subject >= 0 && subject <= 3)
							variabile = _Tag_Ram.ZoneBase[subject].Label;
						// The ranges do not overlap, so at most one of these lookups sets the
						// result. For example, subject 30 reads ZoneEsp4[2].
						if(subject >= 4 && subject <= 11)
							variabile = _Tag_Ram.ZoneEsp1[subject-4].Label;
						if(subject >= 12 && subject <= 19)
							variabile = _Tag_Ram.ZoneEsp2[subject-12].Label;
						if(subject >= 20 && subject <= 27)
							variabile = _Tag_Ram.ZoneEsp3[subject-20].Label;
						if(subject >= 28 && subject <= 35)
							variabile = _Tag_Ram.ZoneEsp4[subject-28].Label;
						break;
				}
			}
			// The caller writes this straight into the Agente cell, so an empty string leaves that
			// cell blank.
			return (variabile);
		}

		/// <summary>
		/// The database buttons are enabled only when the customer has a nonzero serial number,
		/// since a save is keyed on that serial.
		/// </summary>
		public void Inizializza()
		{
			// A zero serial gives no key to save under or load by.
			if(_Cliente.Seriale == 0)
			{
				tbLoad.Enabled = false;
				tbSave.Enabled = false;
				tbElimina.Enabled = false;
			}
			else
			{
				tbLoad.Enabled = true;
				tbSave.Enabled = true;
				tbElimina.Enabled = true;
			}
		}

		/// <summary>
		/// Dispose checks this for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The form keeps references to the shared RAM and global data, so the log read here is
		/// written straight into the shared LogEXT. Cliente is a parameter passed by value.
		/// </summary>
		public FrmLog_Exp(ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlob,globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			// These fields are assigned before InitializeComponent, and the Load handler reads
			// them later.
			_Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
			_Cliente = Cliente;
			// Builds the controls that CaricaLingua and StructToForm use by name and by column
			// key.
			InitializeComponent();
		}

		private void FrmLog_Load(object sender, System.EventArgs e)
		{
			// The database toolbar is hidden here, whatever Inizializza sets on its buttons.
			toolStrip2.Visible = false;
			// Captions must be loaded before StructToForm fills the grid. StructToForm shows
			// whatever LogEXT already holds when the form opens.
			CaricaLingua();
			// Sets the enabled state of buttons on the toolbar that was just hidden.
			Inizializza();
			// No read happens on open. A read needs the toolbar's read button.
			StructToForm();
		}

		private void FrmLog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{			
			// Runs after the form has closed, so nothing shown on screen changes.
			FormToStruct();
		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// The button stays disabled while the link is busy, so a second click cannot start an
			// overlapping read.
			toolStripButton1.Enabled = false;
			// The read goes ahead only if the panel's block code check passes.
			if(general.err_manager(VerificaBloccoRW(),_DatiGlobali))
			{
				// Used only to reset the log structure before the read.
				general General = new general();

				// LogEXT is reset before reading. A read that fails partway leaves only what was
				// received, not data from an earlier read.
				General.InizializzaLoggerEXT(ref _Tag_Ram.LogEXT);
				// A failed read is reported inside FromCom, so this method does not check the
				// outcome.
				FromCom();
				// Runs after a failed read too, so the grid shows whatever slots arrived before
				// the failure.
				StructToForm();
			}
			// Re-enabled whether or not the block check passed.
			toolStripButton1.Enabled = true;
		}

		/// <summary>
		/// Opens the port, reads the panel block code and closes the port again. It returns 0 if
		/// the code is "0000" or matches _Tag_Ram.Centrale.Blocco, and -6 on a mismatch. It returns
		/// the init error code if init fails, and -1 if the port cannot be opened.
		/// </summary>
		public int VerificaBloccoRW()
		{
			string BloccoImp;
			// Stays at -1 when the port cannot be opened, and that value is returned as it is.
			int Errore = -1;
			// Each call builds its own Comm and closes the port before returning, so FromCom opens
			// a separate connection afterwards.
			Comm InOut = new Comm(_Tag_Ram,_DatiGlobali,ref _Cliente);

			if(InOut.openComm(_DatiGlobali.CommSettings[3],_DatiGlobali.StringheGlobali) != -1)
			{
				// The init result is checked through err_manager, and a rejected code is returned
				// to the caller unchanged.
				int Errori = InOut.init_com_rw(1,true,_Cliente.Modello);

				if(!general.err_manager(Errori,_DatiGlobali))
				{
					// Restores the cursor on the failure path before the port is closed.
					this.Cursor = Cursors.Default;
					InOut.close();
					return Errori;
				}
				else
				{
					// The port is closed as soon as the block code has been read, before the
					// comparison.
					BloccoImp = InOut.LeggiBlocco();
					InOut.close();
					// A panel code of "0000" passes whatever Centrale.Blocco holds. Any other code
					// must equal it exactly, so "1234" against "1243" gives -6.
					if(BloccoImp == "0000")
						Errore = 0;
					else if(BloccoImp == _Tag_Ram.Centrale.Blocco)
						Errore = 0;
					else
						Errore = -6;
				}
			}
			// A value of 0 means the check passed.
			return (Errore);
		}

		/// <summary>
		/// Reads the extended log into _Tag_Ram.LogEXT over a fresh connection and updates the
		/// progress bar. The port is always closed before returning. A failed read shows a message
		/// instead of throwing.
		/// </summary>
		private void FromCom()
		{
			// Separate from the Comm used for the block check, so the port is opened again here.
			Comm InOut = new Comm(_Tag_Ram,_DatiGlobali,ref _Cliente);
			// Set before the port opens and reset at every exit of this method.
			this.Cursor = Cursors.WaitCursor;

			// If the port cannot be opened, both branches are skipped and the method only hides
			// the bar and resets the cursor.
			if(InOut.openComm(_DatiGlobali.CommSettings[3],_DatiGlobali.StringheGlobali) != -1)
			{
				// Same init call as in VerificaBloccoRW, so both connections are set up the same
				// way.
				int Errori = InOut.init_com_rw(1,true,_Cliente.Modello);
				bool EsitoOk=false;

				// On an init failure this returns early, so the progress bar hiding below is
				// skipped on that path.
				if(!general.err_manager(Errori,_DatiGlobali))
				{
					this.Cursor = Cursors.Default;
					InOut.close();
					return;
				}
				else
				{
					// Fills the shared LogEXT in place and drives the progress bar during the
					// transfer. It returns false on a failed read.
					EsitoOk = InOut.LeggiLoggerEXT(0,ref _Tag_Ram.LogEXT,ref toolStripProgressBar1);
					// Closed before any message appears, so the port is not held while the message
					// box waits.
					InOut.close();
					// A failed read keeps whatever LogEXT received. The caller still redraws the
					// grid from it.
					if(!EsitoOk)
						MessageBox.Show(myLib.StringheFunct.CercaStringa(174,_DatiGlobali.StringheGlobali));
				}
			}
			// Reached after a completed read and after a failed port open, but not after an init
			// failure.
			toolStripProgressBar1.Visible = false;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes the log to the local customer database, keyed on the customer serial. The save
		/// runs only if the connection opens.
		/// </summary>
		private void tbSave_Click(object sender, System.EventArgs e)
		{
			// Built with null arguments. Only its SaveLogger method is used here.
			database SaveLogger = new database(null,null);
			FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection();
			// The database path is path_data joined directly to the file name, so path_data must
			// end with a folder separator.
			if(myLib.general.ApriChiudiConnessione(ref con,"SYSDBA","masterkey",_DatiGlobali.path_data + "INIMDATA.FDB",true))  //Apre la connessione al DB
				SaveLogger.SaveLogger(_Cliente.Seriale,con,_Tag_Ram.LogEXT);
		}

		/// <summary>
		/// FormToStruct runs before the print dialog opens, so any grid-to-struct step happens
		/// before the print form reads the shared data.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// Runs before the print form is built, so that form receives the shared data after
			// this step.
			FormToStruct();
			// "loggerEXT" is the selector passed to the print form, and the empty string fills its
			// other text argument.
			FrmStampe Stampa = new FrmStampe(_Tag_Ram,_DatiGlobali,_Cliente,"","loggerEXT");
			// Modal, so this handler returns only after the print form closes.
			Stampa.ShowDialog();
		}
	}
}
