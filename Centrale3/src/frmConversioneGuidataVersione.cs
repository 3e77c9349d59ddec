/*
 * Runs a three-page wizard that converts a stored panel setup from the 1.0x layout to 2.0x and
 * stores the result under a new customer code. The constructor reads the passed DataRow and loads
 * the customer record, and Load then shows page 1. Next moves to page 2, where Wizard_Page runs
 * three steps in order on the UI thread: load, convert, save. The steps share _Cliente and
 * _RamGlobaleSOURCE, and each one is skipped once Annulla has set the cancel flag. At the end,
 * Next leads to page 3 and its Fine button, or only Prev is enabled if the run was cancelled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Centrale3
{
	public class frmConversioneGuidataVersione : Form
	{
		private PictureBox pictureBox1;
		private Button btnPrev;
		private Button btnNext;
		private Button btnAnnulla;
		private Panel panel1;
		private Panel panel2;
		private ProgressBar progressBar2;
		private Button btnFine;
		private Panel panel3;
		private Label lblMsg_1_3;
		private Label lblMsg_1_2;
		private Label lblMsg_1_1;
		private Label lblMsg_2_3;
		private Label lblMsg_2_21;
		private Label lblMsg_2_23;
		private Label lblMsg_2_22;
		private Label lblMsg_2_1;
		private ProgressBar progressBar1;
		private Label lblMsg_3_1;
		private PictureBox pbOp1_0;
		private PictureBox pbOp3_0;
		private PictureBox pbOp2_0;
		private PictureBox pbOp3_1;
		private PictureBox pbOp2_1;
		private PictureBox pbOp1_1;
		/// <summary>
		/// Wizard page shown, 1 to 3. Wizard_Page switches on it, and the constructor starts it at
		/// 1.
		/// </summary>
		private byte CurrentPage;
		/// <summary>
		/// Cancel request, set by Annulla on page 2 and read before each conversion step.
		/// </summary>
		private bool gAnnullaOperazione;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Supplies the string table, the data folder path and the communication settings used
		/// throughout.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// RAM image filled by the load step, changed in place by the convert step and written by
		/// the save step.
		/// </summary>
		public general.Tag_RAM_Globale _RamGlobaleSOURCE;
		public int _NumeroSerie;
		/// <summary>
		/// Full path of the data file, passed to SearchCodiceLibero when a free customer code is
		/// picked.
		/// </summary>
		public string _NomeData;
		/// <summary>
		/// Panel type from column 14, passed to the general constructor in the load step.
		/// </summary>
		private byte _TipoCentrale;
		private string _FirmwareSOURCE;
		/// <summary>
		/// Target firmware string, written into the customer record and appended to its name.
		/// </summary>
		private string _FirmwareDEST;
		/// <summary>
		/// Customer record filled in the constructor, changed by the convert step and saved by the
		/// save step.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Looks up each caption in the global string table by a group number and an index.
		/// lblMsg_2_3 uses index 103, the same as lblMsg_1_3, so both show the same text.
		/// </summary>
		private void ImpostaLingua()
		{
			Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 112, true);
			lblMsg_1_1.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 101, true);
			lblMsg_1_2.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 102, true);
			lblMsg_1_3.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 103, true);
			lblMsg_2_1.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 104, true);
			lblMsg_2_21.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 105, true);
			lblMsg_2_22.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 106, true);
			lblMsg_2_23.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 107, true);
			lblMsg_2_3.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 103, true);
			lblMsg_3_1.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 108, true);
			btnPrev.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 109, true);
			btnNext.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 110, true);
			btnFine.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 111, true);
			btnAnnulla.Text = myLib.StringheFunct.CercaStringa(5936, _DatiGlobali.StringheGlobali, 113, true);
		}
		/// <summary>
		/// Frees the designer component container only when disposing is true, then lets the base
		/// Form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The three panels share one location and size (145,0 and 348x314), so only their Visible
		/// flags decide which page shows. btnFine sits almost on top of btnAnnulla and is hidden
		/// except on page 3. Each pbOp pair overlaps: the _0 image shows while a step runs and the
		/// _1 image shows when it is done.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConversioneGuidataVersione));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblMsg_1_3 = new System.Windows.Forms.Label();
			this.lblMsg_1_2 = new System.Windows.Forms.Label();
			this.lblMsg_1_1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pbOp3_1 = new System.Windows.Forms.PictureBox();
			this.pbOp2_1 = new System.Windows.Forms.PictureBox();
			this.pbOp1_1 = new System.Windows.Forms.PictureBox();
			this.pbOp3_0 = new System.Windows.Forms.PictureBox();
			this.pbOp2_0 = new System.Windows.Forms.PictureBox();
			this.pbOp1_0 = new System.Windows.Forms.PictureBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblMsg_2_23 = new System.Windows.Forms.Label();
			this.lblMsg_2_22 = new System.Windows.Forms.Label();
			this.lblMsg_2_1 = new System.Windows.Forms.Label();
			this.lblMsg_2_3 = new System.Windows.Forms.Label();
			this.lblMsg_2_21 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.btnFine = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblMsg_3_1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 314);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// btnPrev
			// 
			this.btnPrev.Location = new System.Drawing.Point(229, 320);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPrev.TabIndex = 1;
			this.btnPrev.Text = "<< _Indietro";
			this.btnPrev.UseVisualStyleBackColor = true;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(310, 320);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "_Avanti >>";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "_Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.lblMsg_1_3);
			this.panel1.Controls.Add(this.lblMsg_1_2);
			this.panel1.Controls.Add(this.lblMsg_1_1);
			this.panel1.Location = new System.Drawing.Point(145, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(348, 314);
			this.panel1.TabIndex = 4;
			// 
			// lblMsg_1_3
			// 
			this.lblMsg_1_3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_3.Location = new System.Drawing.Point(8, 206);
			this.lblMsg_1_3.Name = "lblMsg_1_3";
			this.lblMsg_1_3.Size = new System.Drawing.Size(190, 22);
			this.lblMsg_1_3.TabIndex = 5;
			this.lblMsg_1_3.Text = "_Cliccare su Avanti per continuare";
			// 
			// lblMsg_1_2
			// 
			this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
			this.lblMsg_1_2.Name = "lblMsg_1_2";
			this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
			this.lblMsg_1_2.TabIndex = 4;
			this.lblMsg_1_2.Text = "_Questo processo guiderà alla conversione della soluzione SmartLight 1.0x in una " +
				"nuova soluzione 2.0x";
			// 
			// lblMsg_1_1
			// 
			this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
			this.lblMsg_1_1.Name = "lblMsg_1_1";
			this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
			this.lblMsg_1_1.TabIndex = 3;
			this.lblMsg_1_1.Text = "_Benvenuto nel Wizad di conversione di una soluzione SmartLeague";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.pbOp3_1);
			this.panel2.Controls.Add(this.pbOp2_1);
			this.panel2.Controls.Add(this.pbOp1_1);
			this.panel2.Controls.Add(this.pbOp3_0);
			this.panel2.Controls.Add(this.pbOp2_0);
			this.panel2.Controls.Add(this.pbOp1_0);
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.lblMsg_2_23);
			this.panel2.Controls.Add(this.lblMsg_2_22);
			this.panel2.Controls.Add(this.lblMsg_2_1);
			this.panel2.Controls.Add(this.lblMsg_2_3);
			this.panel2.Controls.Add(this.lblMsg_2_21);
			this.panel2.Controls.Add(this.progressBar2);
			this.panel2.Location = new System.Drawing.Point(145, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(348, 314);
			this.panel2.TabIndex = 5;
			// 
			// pbOp3_1
			// 
			this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
			this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
			this.pbOp3_1.Name = "pbOp3_1";
			this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_1.TabIndex = 15;
			this.pbOp3_1.TabStop = false;
			// 
			// pbOp2_1
			// 
			this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
			this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
			this.pbOp2_1.Name = "pbOp2_1";
			this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_1.TabIndex = 14;
			this.pbOp2_1.TabStop = false;
			// 
			// pbOp1_1
			// 
			this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
			this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
			this.pbOp1_1.Name = "pbOp1_1";
			this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_1.TabIndex = 13;
			this.pbOp1_1.TabStop = false;
			// 
			// pbOp3_0
			// 
			this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
			this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
			this.pbOp3_0.Name = "pbOp3_0";
			this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_0.TabIndex = 12;
			this.pbOp3_0.TabStop = false;
			// 
			// pbOp2_0
			// 
			this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
			this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
			this.pbOp2_0.Name = "pbOp2_0";
			this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_0.TabIndex = 11;
			this.pbOp2_0.TabStop = false;
			// 
			// pbOp1_0
			// 
			this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
			this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
			this.pbOp1_0.Name = "pbOp1_0";
			this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_0.TabIndex = 10;
			this.pbOp1_0.TabStop = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(16, 192);
			this.progressBar1.Maximum = 3;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(309, 11);
			this.progressBar1.TabIndex = 9;
			this.progressBar1.Visible = false;
			// 
			// lblMsg_2_23
			// 
			this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
			this.lblMsg_2_23.Name = "lblMsg_2_23";
			this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_23.TabIndex = 8;
			this.lblMsg_2_23.Text = "_Salvataggio della soluzione";
			// 
			// lblMsg_2_22
			// 
			this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
			this.lblMsg_2_22.Name = "lblMsg_2_22";
			this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_22.TabIndex = 7;
			this.lblMsg_2_22.Text = "_Conversione della soluzione";
			// 
			// lblMsg_2_1
			// 
			this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
			this.lblMsg_2_1.Name = "lblMsg_2_1";
			this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
			this.lblMsg_2_1.TabIndex = 6;
			this.lblMsg_2_1.Text = "_Conversione di una soluzione SmartLeague";
			// 
			// lblMsg_2_3
			// 
			this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_3.Location = new System.Drawing.Point(8, 248);
			this.lblMsg_2_3.Name = "lblMsg_2_3";
			this.lblMsg_2_3.Size = new System.Drawing.Size(190, 22);
			this.lblMsg_2_3.TabIndex = 5;
			this.lblMsg_2_3.Text = "_Cliccare su Avanti per continuare";
			this.lblMsg_2_3.Visible = false;
			// 
			// lblMsg_2_21
			// 
			this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
			this.lblMsg_2_21.Name = "lblMsg_2_21";
			this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
			this.lblMsg_2_21.TabIndex = 4;
			this.lblMsg_2_21.Text = "_Caricamento della soluzione";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(16, 209);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(309, 11);
			this.progressBar2.TabIndex = 0;
			this.progressBar2.Visible = false;
			// 
			// btnFine
			// 
			this.btnFine.Location = new System.Drawing.Point(405, 320);
			this.btnFine.Name = "btnFine";
			this.btnFine.Size = new System.Drawing.Size(75, 23);
			this.btnFine.TabIndex = 6;
			this.btnFine.Text = "_Fine";
			this.btnFine.UseVisualStyleBackColor = true;
			this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.lblMsg_3_1);
			this.panel3.Location = new System.Drawing.Point(145, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(348, 314);
			this.panel3.TabIndex = 8;
			// 
			// lblMsg_3_1
			// 
			this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsg_3_1.Location = new System.Drawing.Point(74, 192);
			this.lblMsg_3_1.Name = "lblMsg_3_1";
			this.lblMsg_3_1.Size = new System.Drawing.Size(249, 22);
			this.lblMsg_3_1.TabIndex = 6;
			this.lblMsg_3_1.Text = "_Conversione completata con successo";
			this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmConversioneGuidataVersione
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 347);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.btnFine);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmConversioneGuidataVersione";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "_Conversione guidata di versioni";
			this.Load += new System.EventHandler(this.frmConversioneGuidataVersione_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// InitializeComponent must run before ImpostaLingua, which sets texts on the controls it
		/// creates. _DatiGlobali must also be set first, because ImpostaLingua reads its string
		/// table. The row must have at least 15 columns.
		/// </summary>
		public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
		{
			components = null;
			CurrentPage = 1;
			gAnnullaOperazione = false;
			InitializeComponent();
			_DatiGlobali = DatiGlobali;
			// Reads the serial number from column 0, the firmware from column 12 and the panel
			// type from column 14 of the passed row.
			_NumeroSerie = Convert.ToInt32(dr[0]);
			_NomeData = DatiGlobali.path_data + "INIMDATA.FDB";
			_TipoCentrale = Convert.ToByte(dr[14]);
			_FirmwareSOURCE = Convert.ToString(dr[12]);
			_FirmwareDEST = "2.0x";
			// Fills _Cliente by reference from the same row, using the communication settings.
			myLib.general.LoadCliente(ref _Cliente, dr, DatiGlobali.CommSettings);
			ImpostaLingua();
		}
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			// On page 2 the steps are running, so cancel only raises a flag instead of closing the
			// form mid-step.
			if (CurrentPage == 2)
			{
				gAnnullaOperazione = true;
			}
			else
			{
				// Only page 1 reaches this, because Annulla is disabled once the steps end and on
				// page 3.
				Close();
			}
		}
		private void frmConversioneGuidataVersione_Load(object sender, EventArgs e)
		{
			// The constructor set CurrentPage to 1, so the form opens on the welcome page.
			Wizard_Page();
		}
		/// <summary>
		/// Page 2 runs its steps synchronously, so this call returns only after every step has run
		/// or been skipped. A CurrentPage outside 1 to 3 matches no case and leaves the controls as
		/// they were.
		/// </summary>
		private void Wizard_Page()
		{
			switch (CurrentPage)
			{
				case 1:
					panel1.Visible = true;
					panel2.Visible = false;
					panel3.Visible = false;
					btnPrev.Enabled = false;
					btnNext.Enabled = true;
					btnAnnulla.Enabled = true;
					btnFine.Visible = false;
					break;
				case 2:
					// Clears any earlier cancel request so that entering this page always starts
					// all three steps.
					gAnnullaOperazione = false;
					pbOp1_0.Visible = false;
					pbOp1_1.Visible = false;
					pbOp2_0.Visible = false;
					pbOp2_1.Visible = false;
					pbOp3_0.Visible = false;
					pbOp3_1.Visible = false;
					// Resetting to 0 lets page 2 be entered again after Prev. Without it, three
					// more increments would pass Maximum 3, and ProgressBar throws when Value is
					// set above Maximum.
					progressBar1.Value = 0;
					panel1.Visible = false;
					panel2.Visible = true;
					panel3.Visible = false;
					btnPrev.Enabled = false;
					btnNext.Enabled = false;
					btnAnnulla.Enabled = true;
					btnFine.Visible = false;
					progressBar1.Visible = true;
					progressBar2.Visible = true;
					// DoEvents lets a click on Annulla run during the steps. That click only sets
					// gAnnullaOperazione, and each step below checks the flag before it starts.
					Application.DoEvents();
					if (!gAnnullaOperazione)
					{
						pbOp1_0.Visible = true;
						pbOp1_1.Visible = false;
						// progressBar1 has Maximum 3, so it advances by one for each of the three
						// steps.
						progressBar1.Value = progressBar1.Value + 1;
						Application.DoEvents();
						byte retNum = EseguiCaricamentoSoluzione();
						pbOp1_0.Visible = false;
						pbOp1_1.Visible = true;
						Application.DoEvents();
					}
					// A cancel made during step 1 does not stop it. The flag takes effect here,
					// before step 2 starts.
					if (!gAnnullaOperazione)
					{
						pbOp2_0.Visible = true;
						pbOp2_1.Visible = false;
						progressBar1.Value = progressBar1.Value + 1;
						Application.DoEvents();
						EseguiConversioneSoluzione();
						pbOp2_0.Visible = false;
						pbOp2_1.Visible = true;
						Application.DoEvents();
					}
					if (!gAnnullaOperazione)
					{
						pbOp3_0.Visible = true;
						pbOp3_1.Visible = false;
						progressBar1.Value = progressBar1.Value + 1;
						Application.DoEvents();
						EseguiSalvataggioSoluzione();
						pbOp3_0.Visible = false;
						pbOp3_1.Visible = true;
						Application.DoEvents();
					}
					progressBar1.Visible = false;
					progressBar2.Visible = false;
					// After a cancel, only Prev is enabled, which leads back to page 1. From
					// there, Next runs all three steps again from the beginning.
					btnPrev.Enabled = gAnnullaOperazione;
					btnNext.Enabled = !gAnnullaOperazione;
					btnAnnulla.Enabled = false;
					btnFine.Visible = false;
					break;
				// Prev and Next are disabled, so CurrentPage cannot move past 3. The only way out
				// is Fine.
				case 3:
					panel1.Visible = false;
					panel2.Visible = false;
					panel3.Visible = true;
					btnPrev.Enabled = false;
					btnNext.Enabled = false;
					btnAnnulla.Enabled = false;
					btnFine.Visible = true;
					break;
			}
		}
		/// <summary>
		/// Creates a fresh RAM image, so a rerun replaces any earlier one. It then fetches the
		/// customer row by serial number, initialises the image for that model and firmware, and
		/// loads the stored programming into it. Returns 0 in every case.
		/// </summary>
		private byte EseguiCaricamentoSoluzione()
		{
			DataRow cRow = null;
			_RamGlobaleSOURCE = new general.Tag_RAM_Globale();
			general generale = new general(_TipoCentrale);
			database MyClienteDB = new database(null, _DatiGlobali.StringheGlobali);
			// Fills cRow by reference. LoadProgrammazione receives cRow below.
			myLib.general.LoadCustomerToDatarow(_DatiGlobali.path_data + "INIMDATA.FDB", Convert.ToInt32(_Cliente.Seriale), ref cRow);
			// The RAM image is initialised for the stored model and firmware before the
			// programming is loaded into it.
			generale.InizializzaRAMGlobale(ref _RamGlobaleSOURCE, ref _DatiGlobali.StringheGlobali, 3, _Cliente.Modello, _Cliente.Firmware);
			MyClienteDB.LoadProgrammazione(ref _Cliente, _DatiGlobali.path_data + "INIMDATA.FDB", ref _RamGlobaleSOURCE, cRow, _DatiGlobali.CommSettings);
			return 0;
		}
		/// <summary>
		/// Converts every present loop device in place from the 1.0x option-bit layout to the 2.0x
		/// layout.
		/// </summary>
		private void Converti_Devices_10_20(ref general.Tag_RAM_Globale RamGlobale)
		{
			byte iDevOption1 = 0;
			byte iDevOption2 = 0;
			byte iZonaOut1 = 0;
			byte iZonaOut2 = 0;
			byte iDevOutMask = 0;
			byte iDevOutOption = 0;
			// Each device's option bytes are copied before any write because the remap both reads
			// and overwrites bits 6 and 7 of F_DevOption1. Reading the live field after line 548
			// would copy bits that were already overwritten.
			for (int i = 1; i < RamGlobale.MAX_DEVICES_LOOP; i++)
			{
				// Devices not marked present are left untouched. Index 0 is never visited because
				// i starts at 1.
				if (RamGlobale.Loop.Devices[i].Presente)
				{
					iDevOption1 = RamGlobale.Loop.Devices[i].F_DevOption1;
					iDevOption2 = RamGlobale.Loop.Devices[i].F_DevOption2;
					iZonaOut1 = RamGlobale.Loop.Devices[i].F_ZonaOut1;
					iZonaOut2 = RamGlobale.Loop.Devices[i].F_ZonaOut2;
					iDevOutMask = RamGlobale.Loop.Devices[i].F_DevOutMask;
					iDevOutOption = RamGlobale.Loop.Devices[i].F_DevOutOption;
					// Moves bits in the 1.0x layout to the 2.0x layout. DevOption1 bits 6 and 7
					// take DevOption2 bits 5 and 6. DevOption2 bit 4 takes its old bit 7, bits 5
					// and 6 take the old DevOption1 bits 6 and 7, and bit 7 takes DevOutMask bit
					// 7. Bits not named here are left unchanged. For example, DevOption1=0xC0,
					// DevOption2=0x00 and DevOutMask bit 7 clear give DevOption1=0x00 and
					// DevOption2=0x60.
					RamGlobale.Loop.Devices[i].F_DevOption1 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption1, 6, myLib.general.IsBitSet(iDevOption2, 5));
					RamGlobale.Loop.Devices[i].F_DevOption1 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption1, 7, myLib.general.IsBitSet(iDevOption2, 6));
					RamGlobale.Loop.Devices[i].F_DevOption2 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption2, 4, myLib.general.IsBitSet(iDevOption2, 7));
					RamGlobale.Loop.Devices[i].F_DevOption2 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption2, 5, myLib.general.IsBitSet(iDevOption1, 6));
					RamGlobale.Loop.Devices[i].F_DevOption2 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption2, 6, myLib.general.IsBitSet(iDevOption1, 7));
					RamGlobale.Loop.Devices[i].F_DevOption2 = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOption2, 7, myLib.general.IsBitSet(iDevOutMask, 7));
					// Clears DevOutMask bit 7 after its value has moved into DevOption2 bit 7, so
					// it is not held in both places.
					RamGlobale.Loop.Devices[i].F_DevOutMask = myLib.general.SetBit(RamGlobale.Loop.Devices[i].F_DevOutMask, 7, false);
				}
			}
		}
		/// <summary>
		/// Returns 0 in every case. Wizard_Page does not read the result.
		/// </summary>
		private byte EseguiConversioneSoluzione()
		{
			// Changes only the in-memory record. The name gets the target firmware added, so
			// "Panel" becomes "Panel(FW2.0x)".
			_Cliente.Firmware = _FirmwareDEST;
			_Cliente.Nome = _Cliente.Nome + "(FW" + _FirmwareDEST + ")";
			// Must run after EseguiCaricamentoSoluzione, which fills _RamGlobaleSOURCE with the
			// stored programming.
			Converti_Devices_10_20(ref _RamGlobaleSOURCE);
			return 0;
		}
		private byte EseguiSalvataggioSoluzione()
		{
			// Gets a new customer code before saving, so the converted setup is stored as a new
			// customer record.
			_Cliente.Codice = myLib.general.SearchCodiceLibero("", _NomeData);
			database MyClienteDB = new database(null, _DatiGlobali.StringheGlobali);
			long outLngCliente = -1;
			// Writes the updated customer record and the converted RAM image to the data file
			// under the code chosen above.
			MyClienteDB.SaveProgrammazione(_Cliente, ref outLngCliente, _DatiGlobali.path_data + "INIMDATA.FDB", _RamGlobaleSOURCE, _DatiGlobali.CommSettings);
			return 0;
		}
		private void btnNext_Click(object sender, EventArgs e)
		{
			// Page changes rely on the buttons Wizard_Page enables. This keeps CurrentPage between
			// 1 and 3.
			CurrentPage += 1;
			Wizard_Page();
		}
		/// <summary>
		/// Enabled only on page 2 after a cancel, so this always returns to page 1.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			CurrentPage -= 1;
			Wizard_Page();
		}
		private void btnFine_Click(object sender, EventArgs e)
		{
			// Fine is visible only on page 3, after all three steps have completed.
			Close();
		}
	}
}
