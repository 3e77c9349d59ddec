/*
 * Shows one of five wiring diagrams, each drawn as the background image of a 600x500 panel, with
 * transparent labels laid over parts of the image so that hovering them shows a balloon tooltip.
 * The constructor stores the global data and builds the controls. InizializzaPannelli then hides
 * every panel and loads tooltip texts from the global string table. MostraCablaggiLineaRilevazione
 * then makes exactly one panel visible, or none for an unmatched code, and sets the window
 * caption. All panels sit at (0,0) and fill the client area, so only the visible one is seen, and
 * Escape closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;

namespace Centrale4
{
	public class FrmCablaggi_RIV : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the string table read by every tooltip and caption lookup, so it must be set
		/// before InizializzaPannelli and MostraCablaggiLineaRilevazione run.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;
		private System.Windows.Forms.Panel pnl_LR_AllarmeFuoco;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuoco_BaseRivelatore;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuoco_Pulsante;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuoco_R1;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuoco_SchedaSmartLine;
		private System.Windows.Forms.Panel pnl_LR_AllarmeFuocoRilass;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_D1;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_C1;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_BaseRivelatore;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_R1;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_SchedaSmartLine;
		private System.Windows.Forms.Panel pnl_LR_GasRele;
		private System.Windows.Forms.Label lbl_LR_GasRele_Rilevatore1;
		private System.Windows.Forms.Label lbl_LR_GasRele_R1;
		private System.Windows.Forms.Label lbl_LR_GasRele_SmartLine;
		private System.Windows.Forms.Panel pnl_LR_Sprinkler;
		private System.Windows.Forms.Label lbl_LR_Sprinkler_R2;
		private System.Windows.Forms.Label lbl_LR_Sprinkler_R1;
		private System.Windows.Forms.Label lbl_LR_Sprinkler_Contatto;
		private System.Windows.Forms.Label lbl_LR_Sprinkler_SchedaSmartLine;
		private System.Windows.Forms.Panel pnl_LR_SprinklerCortoAtt;
		private System.Windows.Forms.Label lbl_LR_SprinklerCortoAtt_R1;
		private System.Windows.Forms.Label lbl_LR_SprinklerCortoAtt_Contatto;
		private System.Windows.Forms.Label lbl_LR_SprinklerCortoAtt_SmartLine;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuoco_R2;
		private System.Windows.Forms.Label lbl_LR_AllarmeFuocoRilass_D2;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container also releases toolTip1, which was created with it; the
			// panels and labels are released by the base form as child controls.
			if( disposing && (components != null) )
			{
				components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCablaggi_RIV));
			this.pnl_LR_AllarmeFuoco = new System.Windows.Forms.Panel();
			this.lbl_LR_AllarmeFuoco_R2 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuoco_BaseRivelatore = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuoco_Pulsante = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuoco_R1 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine = new System.Windows.Forms.Label();
			this.pnl_LR_AllarmeFuocoRilass = new System.Windows.Forms.Panel();
			this.lbl_LR_AllarmeFuocoRilass_D2 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuocoRilass_D1 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuocoRilass_C1 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuocoRilass_R1 = new System.Windows.Forms.Label();
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine = new System.Windows.Forms.Label();
			this.pnl_LR_GasRele = new System.Windows.Forms.Panel();
			this.lbl_LR_GasRele_Rilevatore1 = new System.Windows.Forms.Label();
			this.lbl_LR_GasRele_R1 = new System.Windows.Forms.Label();
			this.lbl_LR_GasRele_SmartLine = new System.Windows.Forms.Label();
			this.pnl_LR_Sprinkler = new System.Windows.Forms.Panel();
			this.lbl_LR_Sprinkler_R2 = new System.Windows.Forms.Label();
			this.lbl_LR_Sprinkler_R1 = new System.Windows.Forms.Label();
			this.lbl_LR_Sprinkler_Contatto = new System.Windows.Forms.Label();
			this.lbl_LR_Sprinkler_SchedaSmartLine = new System.Windows.Forms.Label();
			this.pnl_LR_SprinklerCortoAtt = new System.Windows.Forms.Panel();
			this.lbl_LR_SprinklerCortoAtt_R1 = new System.Windows.Forms.Label();
			this.lbl_LR_SprinklerCortoAtt_Contatto = new System.Windows.Forms.Label();
			this.lbl_LR_SprinklerCortoAtt_SmartLine = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnl_LR_AllarmeFuoco.SuspendLayout();
			this.pnl_LR_AllarmeFuocoRilass.SuspendLayout();
			this.pnl_LR_GasRele.SuspendLayout();
			this.pnl_LR_Sprinkler.SuspendLayout();
			this.pnl_LR_SprinklerCortoAtt.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_LR_AllarmeFuoco
			// 
			this.pnl_LR_AllarmeFuoco.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LR_AllarmeFuoco.BackgroundImage")));
			this.pnl_LR_AllarmeFuoco.Controls.Add(this.lbl_LR_AllarmeFuoco_R2);
			this.pnl_LR_AllarmeFuoco.Controls.Add(this.lbl_LR_AllarmeFuoco_BaseRivelatore);
			this.pnl_LR_AllarmeFuoco.Controls.Add(this.lbl_LR_AllarmeFuoco_Pulsante);
			this.pnl_LR_AllarmeFuoco.Controls.Add(this.lbl_LR_AllarmeFuoco_R1);
			this.pnl_LR_AllarmeFuoco.Controls.Add(this.lbl_LR_AllarmeFuoco_SchedaSmartLine);
			this.pnl_LR_AllarmeFuoco.Location = new System.Drawing.Point(0, 0);
			this.pnl_LR_AllarmeFuoco.Name = "pnl_LR_AllarmeFuoco";
			this.pnl_LR_AllarmeFuoco.Size = new System.Drawing.Size(600, 500);
			this.pnl_LR_AllarmeFuoco.TabIndex = 49;
			// 
			// lbl_LR_AllarmeFuoco_R2
			// 
			this.lbl_LR_AllarmeFuoco_R2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuoco_R2.Location = new System.Drawing.Point(483, 363);
			this.lbl_LR_AllarmeFuoco_R2.Name = "lbl_LR_AllarmeFuoco_R2";
			this.lbl_LR_AllarmeFuoco_R2.Size = new System.Drawing.Size(29, 61);
			this.lbl_LR_AllarmeFuoco_R2.TabIndex = 4;
			// 
			// lbl_LR_AllarmeFuoco_BaseRivelatore
			// 
			this.lbl_LR_AllarmeFuoco_BaseRivelatore.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuoco_BaseRivelatore.Location = new System.Drawing.Point(124, 72);
			this.lbl_LR_AllarmeFuoco_BaseRivelatore.Name = "lbl_LR_AllarmeFuoco_BaseRivelatore";
			this.lbl_LR_AllarmeFuoco_BaseRivelatore.Size = new System.Drawing.Size(380, 189);
			this.lbl_LR_AllarmeFuoco_BaseRivelatore.TabIndex = 3;
			// 
			// lbl_LR_AllarmeFuoco_Pulsante
			// 
			this.lbl_LR_AllarmeFuoco_Pulsante.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuoco_Pulsante.Location = new System.Drawing.Point(104, 307);
			this.lbl_LR_AllarmeFuoco_Pulsante.Name = "lbl_LR_AllarmeFuoco_Pulsante";
			this.lbl_LR_AllarmeFuoco_Pulsante.Size = new System.Drawing.Size(368, 168);
			this.lbl_LR_AllarmeFuoco_Pulsante.TabIndex = 2;
			// 
			// lbl_LR_AllarmeFuoco_R1
			// 
			this.lbl_LR_AllarmeFuoco_R1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuoco_R1.Location = new System.Drawing.Point(507, 188);
			this.lbl_LR_AllarmeFuoco_R1.Name = "lbl_LR_AllarmeFuoco_R1";
			this.lbl_LR_AllarmeFuoco_R1.Size = new System.Drawing.Size(29, 61);
			this.lbl_LR_AllarmeFuoco_R1.TabIndex = 1;
			// 
			// lbl_LR_AllarmeFuoco_SchedaSmartLine
			// 
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine.Location = new System.Drawing.Point(64, 0);
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine.Name = "lbl_LR_AllarmeFuoco_SchedaSmartLine";
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine.Size = new System.Drawing.Size(452, 51);
			this.lbl_LR_AllarmeFuoco_SchedaSmartLine.TabIndex = 0;
			// 
			// pnl_LR_AllarmeFuocoRilass
			// 
			this.pnl_LR_AllarmeFuocoRilass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LR_AllarmeFuocoRilass.BackgroundImage")));
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_D2);
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_D1);
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_C1);
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore);
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_R1);
			this.pnl_LR_AllarmeFuocoRilass.Controls.Add(this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine);
			this.pnl_LR_AllarmeFuocoRilass.Location = new System.Drawing.Point(0, 0);
			this.pnl_LR_AllarmeFuocoRilass.Name = "pnl_LR_AllarmeFuocoRilass";
			this.pnl_LR_AllarmeFuocoRilass.Size = new System.Drawing.Size(600, 500);
			this.pnl_LR_AllarmeFuocoRilass.TabIndex = 50;
			// 
			// lbl_LR_AllarmeFuocoRilass_D1
			// 
			this.lbl_LR_AllarmeFuocoRilass_D1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_D1.Location = new System.Drawing.Point(124, 207);
			this.lbl_LR_AllarmeFuocoRilass_D1.Name = "lbl_LR_AllarmeFuocoRilass_D1";
			this.lbl_LR_AllarmeFuocoRilass_D1.Size = new System.Drawing.Size(48, 31);
			this.lbl_LR_AllarmeFuocoRilass_D1.TabIndex = 8;
			// 
			// lbl_LR_AllarmeFuocoRilass_C1
			// 
			this.lbl_LR_AllarmeFuocoRilass_C1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_C1.Location = new System.Drawing.Point(548, 162);
			this.lbl_LR_AllarmeFuocoRilass_C1.Name = "lbl_LR_AllarmeFuocoRilass_C1";
			this.lbl_LR_AllarmeFuocoRilass_C1.Size = new System.Drawing.Size(49, 37);
			this.lbl_LR_AllarmeFuocoRilass_C1.TabIndex = 7;
			// 
			// lbl_LR_AllarmeFuocoRilass_BaseRivelatore
			// 
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore.Location = new System.Drawing.Point(22, 124);
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore.Name = "lbl_LR_AllarmeFuocoRilass_BaseRivelatore";
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore.Size = new System.Drawing.Size(503, 238);
			this.lbl_LR_AllarmeFuocoRilass_BaseRivelatore.TabIndex = 3;
			// 
			// lbl_LR_AllarmeFuocoRilass_R1
			// 
			this.lbl_LR_AllarmeFuocoRilass_R1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_R1.Location = new System.Drawing.Point(526, 261);
			this.lbl_LR_AllarmeFuocoRilass_R1.Name = "lbl_LR_AllarmeFuocoRilass_R1";
			this.lbl_LR_AllarmeFuocoRilass_R1.Size = new System.Drawing.Size(29, 69);
			this.lbl_LR_AllarmeFuocoRilass_R1.TabIndex = 1;
			// 
			// lbl_LR_AllarmeFuocoRilass_SchedaSmartLine
			// 
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.Name = "lbl_LR_AllarmeFuocoRilass_SchedaSmartLine";
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.Size = new System.Drawing.Size(585, 91);
			this.lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.TabIndex = 0;
			// 
			// pnl_LR_GasRele
			// 
			this.pnl_LR_GasRele.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LR_GasRele.BackgroundImage")));
			this.pnl_LR_GasRele.Controls.Add(this.lbl_LR_GasRele_Rilevatore1);
			this.pnl_LR_GasRele.Controls.Add(this.lbl_LR_GasRele_R1);
			this.pnl_LR_GasRele.Controls.Add(this.lbl_LR_GasRele_SmartLine);
			this.pnl_LR_GasRele.Location = new System.Drawing.Point(0, 0);
			this.pnl_LR_GasRele.Name = "pnl_LR_GasRele";
			this.pnl_LR_GasRele.Size = new System.Drawing.Size(600, 500);
			this.pnl_LR_GasRele.TabIndex = 53;
			// 
			// lbl_LR_GasRele_Rilevatore1
			// 
			this.lbl_LR_GasRele_Rilevatore1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_GasRele_Rilevatore1.Location = new System.Drawing.Point(408, 136);
			this.lbl_LR_GasRele_Rilevatore1.Name = "lbl_LR_GasRele_Rilevatore1";
			this.lbl_LR_GasRele_Rilevatore1.Size = new System.Drawing.Size(168, 188);
			this.lbl_LR_GasRele_Rilevatore1.TabIndex = 4;
			// 
			// lbl_LR_GasRele_R1
			// 
			this.lbl_LR_GasRele_R1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_GasRele_R1.Location = new System.Drawing.Point(242, 191);
			this.lbl_LR_GasRele_R1.Name = "lbl_LR_GasRele_R1";
			this.lbl_LR_GasRele_R1.Size = new System.Drawing.Size(63, 26);
			this.lbl_LR_GasRele_R1.TabIndex = 3;
			// 
			// lbl_LR_GasRele_SmartLine
			// 
			this.lbl_LR_GasRele_SmartLine.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_GasRele_SmartLine.Location = new System.Drawing.Point(9, 0);
			this.lbl_LR_GasRele_SmartLine.Name = "lbl_LR_GasRele_SmartLine";
			this.lbl_LR_GasRele_SmartLine.Size = new System.Drawing.Size(585, 81);
			this.lbl_LR_GasRele_SmartLine.TabIndex = 0;
			// 
			// pnl_LR_Sprinkler
			// 
			this.pnl_LR_Sprinkler.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LR_Sprinkler.BackgroundImage")));
			this.pnl_LR_Sprinkler.Controls.Add(this.lbl_LR_Sprinkler_R2);
			this.pnl_LR_Sprinkler.Controls.Add(this.lbl_LR_Sprinkler_R1);
			this.pnl_LR_Sprinkler.Controls.Add(this.lbl_LR_Sprinkler_Contatto);
			this.pnl_LR_Sprinkler.Controls.Add(this.lbl_LR_Sprinkler_SchedaSmartLine);
			this.pnl_LR_Sprinkler.Location = new System.Drawing.Point(0, 0);
			this.pnl_LR_Sprinkler.Name = "pnl_LR_Sprinkler";
			this.pnl_LR_Sprinkler.Size = new System.Drawing.Size(600, 500);
			this.pnl_LR_Sprinkler.TabIndex = 54;
			// 
			// lbl_LR_Sprinkler_R2
			// 
			this.lbl_LR_Sprinkler_R2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_Sprinkler_R2.Location = new System.Drawing.Point(517, 259);
			this.lbl_LR_Sprinkler_R2.Name = "lbl_LR_Sprinkler_R2";
			this.lbl_LR_Sprinkler_R2.Size = new System.Drawing.Size(32, 74);
			this.lbl_LR_Sprinkler_R2.TabIndex = 3;
			// 
			// lbl_LR_Sprinkler_R1
			// 
			this.lbl_LR_Sprinkler_R1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_Sprinkler_R1.Location = new System.Drawing.Point(291, 261);
			this.lbl_LR_Sprinkler_R1.Name = "lbl_LR_Sprinkler_R1";
			this.lbl_LR_Sprinkler_R1.Size = new System.Drawing.Size(32, 74);
			this.lbl_LR_Sprinkler_R1.TabIndex = 2;
			// 
			// lbl_LR_Sprinkler_Contatto
			// 
			this.lbl_LR_Sprinkler_Contatto.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_Sprinkler_Contatto.Location = new System.Drawing.Point(204, 136);
			this.lbl_LR_Sprinkler_Contatto.Name = "lbl_LR_Sprinkler_Contatto";
			this.lbl_LR_Sprinkler_Contatto.Size = new System.Drawing.Size(126, 90);
			this.lbl_LR_Sprinkler_Contatto.TabIndex = 1;
			// 
			// lbl_LR_Sprinkler_SchedaSmartLine
			// 
			this.lbl_LR_Sprinkler_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_Sprinkler_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
			this.lbl_LR_Sprinkler_SchedaSmartLine.Name = "lbl_LR_Sprinkler_SchedaSmartLine";
			this.lbl_LR_Sprinkler_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
			this.lbl_LR_Sprinkler_SchedaSmartLine.TabIndex = 0;
			// 
			// pnl_LR_SprinklerCortoAtt
			// 
			this.pnl_LR_SprinklerCortoAtt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LR_SprinklerCortoAtt.BackgroundImage")));
			this.pnl_LR_SprinklerCortoAtt.Controls.Add(this.lbl_LR_SprinklerCortoAtt_R1);
			this.pnl_LR_SprinklerCortoAtt.Controls.Add(this.lbl_LR_SprinklerCortoAtt_Contatto);
			this.pnl_LR_SprinklerCortoAtt.Controls.Add(this.lbl_LR_SprinklerCortoAtt_SmartLine);
			this.pnl_LR_SprinklerCortoAtt.Location = new System.Drawing.Point(0, 0);
			this.pnl_LR_SprinklerCortoAtt.Name = "pnl_LR_SprinklerCortoAtt";
			this.pnl_LR_SprinklerCortoAtt.Size = new System.Drawing.Size(600, 500);
			this.pnl_LR_SprinklerCortoAtt.TabIndex = 55;
			// 
			// lbl_LR_SprinklerCortoAtt_R1
			// 
			this.lbl_LR_SprinklerCortoAtt_R1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_SprinklerCortoAtt_R1.Location = new System.Drawing.Point(516, 257);
			this.lbl_LR_SprinklerCortoAtt_R1.Name = "lbl_LR_SprinklerCortoAtt_R1";
			this.lbl_LR_SprinklerCortoAtt_R1.Size = new System.Drawing.Size(32, 74);
			this.lbl_LR_SprinklerCortoAtt_R1.TabIndex = 3;
			// 
			// lbl_LR_SprinklerCortoAtt_Contatto
			// 
			this.lbl_LR_SprinklerCortoAtt_Contatto.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_SprinklerCortoAtt_Contatto.Location = new System.Drawing.Point(204, 136);
			this.lbl_LR_SprinklerCortoAtt_Contatto.Name = "lbl_LR_SprinklerCortoAtt_Contatto";
			this.lbl_LR_SprinklerCortoAtt_Contatto.Size = new System.Drawing.Size(126, 90);
			this.lbl_LR_SprinklerCortoAtt_Contatto.TabIndex = 1;
			// 
			// lbl_LR_SprinklerCortoAtt_SmartLine
			// 
			this.lbl_LR_SprinklerCortoAtt_SmartLine.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_SprinklerCortoAtt_SmartLine.Location = new System.Drawing.Point(9, 0);
			this.lbl_LR_SprinklerCortoAtt_SmartLine.Name = "lbl_LR_SprinklerCortoAtt_SmartLine";
			this.lbl_LR_SprinklerCortoAtt_SmartLine.Size = new System.Drawing.Size(585, 81);
			this.lbl_LR_SprinklerCortoAtt_SmartLine.TabIndex = 0;
			// 
			// toolTip1
			// 
			this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.toolTip1.IsBalloon = true;
			// 
			// lbl_LR_AllarmeFuocoRilass_D2
			// 
			this.lbl_LR_AllarmeFuocoRilass_D2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_LR_AllarmeFuocoRilass_D2.Location = new System.Drawing.Point(370, 207);
			this.lbl_LR_AllarmeFuocoRilass_D2.Name = "lbl_LR_AllarmeFuocoRilass_D2";
			this.lbl_LR_AllarmeFuocoRilass_D2.Size = new System.Drawing.Size(48, 31);
			this.lbl_LR_AllarmeFuocoRilass_D2.TabIndex = 9;
			// 
			// FrmCablaggi_RIV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(600, 501);
			this.Controls.Add(this.pnl_LR_GasRele);
			this.Controls.Add(this.pnl_LR_AllarmeFuocoRilass);
			this.Controls.Add(this.pnl_LR_SprinklerCortoAtt);
			this.Controls.Add(this.pnl_LR_Sprinkler);
			this.Controls.Add(this.pnl_LR_AllarmeFuoco);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCablaggi_RIV";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCablaggi_RIV_KeyPress);
			this.pnl_LR_AllarmeFuoco.ResumeLayout(false);
			this.pnl_LR_AllarmeFuocoRilass.ResumeLayout(false);
			this.pnl_LR_GasRele.ResumeLayout(false);
			this.pnl_LR_Sprinkler.ResumeLayout(false);
			this.pnl_LR_SprinklerCortoAtt.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Subroutines

		#region Inizializzazione Pannelli
		/// <summary>
		/// Hides every panel and gives each label its tooltip text, looked up in group 7197 of the
		/// string table; equivalent parts reuse the same index across panels, for example 100 for
		/// every SmartLine label and 102 for most R labels.
		/// </summary>
		private void InizializzaPannelli()
		{
			Personal.personalSettings ConvTool = new Personal.personalSettings();

			// Every panel starts hidden so that the later selection step leaves exactly one
			// diagram showing; without this the last-added panel would cover the others.
			pnl_LR_AllarmeFuoco.Visible = false;
			// The labels have a transparent background, so they show the panel image underneath
			// and act only as invisible hover areas for the tooltips.
			lbl_LR_AllarmeFuoco_SchedaSmartLine.Parent = pnl_LR_AllarmeFuoco;
			lbl_LR_AllarmeFuoco_R1.Parent = pnl_LR_AllarmeFuoco;
			lbl_LR_AllarmeFuoco_R2.Parent = pnl_LR_AllarmeFuoco;
			lbl_LR_AllarmeFuoco_Pulsante.Parent = pnl_LR_AllarmeFuoco;
			lbl_LR_AllarmeFuoco_BaseRivelatore.Parent = pnl_LR_AllarmeFuoco;
			toolTip1.SetToolTip(lbl_LR_AllarmeFuoco_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuoco_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			// R2 shows the same text as R1.
			toolTip1.SetToolTip(lbl_LR_AllarmeFuoco_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuoco_Pulsante, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 101, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuoco_BaseRivelatore, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 112, true));

			// Variant panel shown instead of the plain fire-alarm panel when bCond1 is true.
			pnl_LR_AllarmeFuocoRilass.Visible = false;
			lbl_LR_AllarmeFuocoRilass_SchedaSmartLine.Parent = pnl_LR_AllarmeFuocoRilass;
			lbl_LR_AllarmeFuocoRilass_R1.Parent = pnl_LR_AllarmeFuocoRilass;
			lbl_LR_AllarmeFuocoRilass_C1.Parent = pnl_LR_AllarmeFuocoRilass;
			lbl_LR_AllarmeFuocoRilass_D1.Parent = pnl_LR_AllarmeFuocoRilass;
			lbl_LR_AllarmeFuocoRilass_D2.Parent = pnl_LR_AllarmeFuocoRilass;
			lbl_LR_AllarmeFuocoRilass_BaseRivelatore.Parent = pnl_LR_AllarmeFuocoRilass;
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_C1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 114, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_D1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 115, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_D2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 115, true));
			toolTip1.SetToolTip(lbl_LR_AllarmeFuocoRilass_BaseRivelatore, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 116, true));

			// Panel shared by wiring codes 2, 3 and 5 when bCond1 is false.
			pnl_LR_Sprinkler.Visible = false;
			lbl_LR_Sprinkler_SchedaSmartLine.Parent = pnl_LR_Sprinkler;
			lbl_LR_Sprinkler_Contatto.Parent = pnl_LR_Sprinkler;
			lbl_LR_Sprinkler_R1.Parent = pnl_LR_Sprinkler;
			lbl_LR_Sprinkler_R2.Parent = pnl_LR_Sprinkler;
			toolTip1.SetToolTip(lbl_LR_Sprinkler_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LR_Sprinkler_Contatto, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 108, true));
			toolTip1.SetToolTip(lbl_LR_Sprinkler_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 117, true));
			toolTip1.SetToolTip(lbl_LR_Sprinkler_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));

			// Variant shown for codes 2, 3 and 5 when bCond1 is true.
			pnl_LR_SprinklerCortoAtt.Visible = false;
			lbl_LR_SprinklerCortoAtt_SmartLine.Parent = pnl_LR_SprinklerCortoAtt;
			lbl_LR_SprinklerCortoAtt_Contatto.Parent = pnl_LR_SprinklerCortoAtt;
			lbl_LR_SprinklerCortoAtt_R1.Parent = pnl_LR_SprinklerCortoAtt;
			toolTip1.SetToolTip(lbl_LR_SprinklerCortoAtt_SmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LR_SprinklerCortoAtt_Contatto, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 108, true));
			toolTip1.SetToolTip(lbl_LR_SprinklerCortoAtt_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));

			// Gas panel, used only for code 4, with no variant.
			pnl_LR_GasRele.Visible = false;
			lbl_LR_GasRele_SmartLine.Parent = pnl_LR_GasRele;
			lbl_LR_GasRele_R1.Parent = pnl_LR_GasRele;
			lbl_LR_GasRele_Rilevatore1.Parent = pnl_LR_GasRele;
			toolTip1.SetToolTip(lbl_LR_GasRele_SmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LR_GasRele_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LR_GasRele_Rilevatore1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 118, true));
		}
		#endregion

		#region Mostra Cablaggi linea rilevazione
		/// <summary>
		/// Sets the caption from group 7067 at index 100 + Cablaggio, then makes one panel visible
		/// according to the code. For example, Cablaggio 3 with bCond1 true reads caption index
		/// 103, appends the suffix at 7078/102 and shows pnl_LR_SprinklerCortoAtt. Codes above 5
		/// only set the caption and leave every panel hidden.
		/// </summary>
		private void MostraCablaggiLineaRilevazione(byte Cablaggio, bool bCond1)
		{
			// Cablaggio is promoted to int before the addition, so the index ranges from 100 to
			// 355 without byte overflow.
			this.Text = myLib.StringheFunct.CercaStringa(7067, _DatiGlobali.StringheGlobali, 100 + Cablaggio, true);
			
			switch (Cablaggio)
			{
				case 0:
				case 1:
					if (!bCond1) pnl_LR_AllarmeFuoco.Visible = true;
					else
					{
						// The parenthesized suffix marks the variant diagram in the caption; codes
						// 0 and 1 read suffix index 100, the sprinkler codes read 102.
						this.Text = this.Text + " (" + myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 100, true) + ")"; 
						pnl_LR_AllarmeFuocoRilass.Visible = true;
					}
					break;
				case 2:
				case 3:
				case 5:
					if (!bCond1) pnl_LR_Sprinkler.Visible = true;
					else
					{
						this.Text = this.Text + " (" + myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 102, true) + ")"; 
						pnl_LR_SprinklerCortoAtt.Visible = true;
					}
					break;
				// Code 4 ignores bCond1 and always shows the gas panel.
				case 4:
					pnl_LR_GasRele.Visible = true;
					break;
			}
		}
		#endregion


		#endregion	// Fine Regione Subroutines

		#region Form_Events

		#region Form_Load
		/// <summary>
		/// InitializeComponent must run before the two setup calls because they touch the controls
		/// it creates. InizializzaPannelli must precede MostraCablaggiLineaRilevazione, or its
		/// hiding step would undo the chosen panel.
		/// </summary>
		public FrmCablaggi_RIV(globaldef.globaldatatype DatiGlob, byte Tipologia, byte Cablaggio, bool bCond1, bool bCond2, bool bCond3, bool bCond4, bool bCond5)
		{
			_DatiGlobali = DatiGlob;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			InizializzaPannelli();
			MostraCablaggiLineaRilevazione(Cablaggio, bCond1);
		}
		#endregion

		#region Form_KeyPress
		/// <summary>
		/// KeyPreview is enabled, so the form receives key presses before any focused child
		/// control.
		/// </summary>
		private void FrmCablaggi_RIV_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keys.Escape converts to the escape character, which is the KeyChar produced by the
			// Esc key.
			if (e.KeyChar == Convert.ToChar(Keys.Escape)) this.Close();
		}
		#endregion

		#endregion	// Fine Regione Form_Events
	}
}
