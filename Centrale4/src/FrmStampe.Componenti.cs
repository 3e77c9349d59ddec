/*
 * Holds the fields, constructor, disposal and layout of the report window. A CrystalReportViewer
 * fills the form, and a hidden picture box sits in one corner. The constructor stores the RAM tag,
 * global data, customer data, parameter and report type, then builds the controls. Load and
 * KeyPress events are wired to handlers of this class.
 */
namespace Centrale4
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Finestra per la gestione dei report in Crystal Report: campi, costruttore e disegno della form.
	/// </summary>
	public partial class FrmStampe : System.Windows.Forms.Form
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;

		protected general.Tag_RAM_Globale _Tag_Ram;
		protected globaldef.globaldatatype _DatiGlobali;
		protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Report type and parameter string come from the constructor and are stored unchanged.
		/// </summary>
		private string _RPT_TYPE;
		string _Par;
		/// <summary>
		/// Simboli degli operatori delle equazioni, indicizzati dal codice operatore (ivalue).
		/// </summary>
		string[] Operatori = { ")", "(", "XOR", "+", ">", "<", ">=", "<=", "!=", "=", "AND", "OR", "NOT" };

		/// <summary>
		/// Created hidden (Visible = false) in InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;

		private System.ComponentModel.IContainer components = null;

		public FrmStampe(general.Tag_RAM_Globale RamGlobale,
							globaldef.globaldatatype DatiGlob,
							globaldef.globaldatatype.DatiAnagrafici Cliente,
							string Par,
							string RptType)
		{
			_Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
			_Cliente = Cliente;
			_RPT_TYPE = RptType;
			_Par = Par;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// KeyPreview is true, so FrmStampe_KeyPress receives key presses before the focused viewer
		/// does. The refresh button and group tree of the viewer are turned off.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStampe));
			this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.SuspendLayout();
			// 
			// CRViewer
			// 
			this.CRViewer.ActiveViewIndex = -1;
			this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CRViewer.DisplayGroupTree = false;
			this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CRViewer.Location = new System.Drawing.Point(0, 0);
			this.CRViewer.Name = "CRViewer";
			this.CRViewer.SelectionFormula = "";
			this.CRViewer.ShowRefreshButton = false;
			this.CRViewer.Size = new System.Drawing.Size(674, 525);
			this.CRViewer.TabIndex = 0;
			this.CRViewer.ViewTimeSelectionFormula = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
			this.pictureBox1.DrawBorderShadow = true;
			this.pictureBox1.Location = new System.Drawing.Point(570, 429);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(104, 72);
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.Visible = false;
			// 
			// FrmStampe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(674, 525);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.CRViewer);
			this.KeyPreview = true;
			this.Name = "FrmStampe";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Stampe";
			this.Load += new System.EventHandler(this.FrmStampe_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmStampe_KeyPress);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
