/*
 * A Windows form that shows a panel with a background image and two transparent labels on top of
 * it. When the form loads, each label gets a balloon tooltip whose text is looked up in the shared
 * global strings. The constructor stores the global data before it builds the controls, so the
 * Load handler can read it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Talmenex.Display;
namespace Centrale4
{
    public class FrmNAC : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlNAC;
        private System.Windows.Forms.Label lbl_NAC_SchedaSmartLine;
        private System.Windows.Forms.Label lbl_NAC_R1;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Set once in the constructor; FrmNAC_Load reads its StringheGlobali to fill the tooltips.
        /// </summary>
        protected globaldatatype _DatiGlobali;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The container and its tooltip are released only on an explicit Dispose, not from a
            // finalizer.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNAC));
            this.pnlNAC = new System.Windows.Forms.Panel();
            this.lbl_NAC_R1 = new System.Windows.Forms.Label();
            this.lbl_NAC_SchedaSmartLine = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlNAC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNAC
            // 
            this.pnlNAC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNAC.BackgroundImage")));
            this.pnlNAC.Controls.Add(this.lbl_NAC_R1);
            this.pnlNAC.Controls.Add(this.lbl_NAC_SchedaSmartLine);
            this.pnlNAC.Location = new System.Drawing.Point(7, 12);
            this.pnlNAC.Name = "pnlNAC";
            this.pnlNAC.Size = new System.Drawing.Size(600, 500);
            this.pnlNAC.TabIndex = 58;
            // 
            // lbl_NAC_R1
            // 
            this.lbl_NAC_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NAC_R1.Location = new System.Drawing.Point(557, 235);
            this.lbl_NAC_R1.Name = "lbl_NAC_R1";
            this.lbl_NAC_R1.Size = new System.Drawing.Size(29, 71);
            this.lbl_NAC_R1.TabIndex = 52;
            // 
            // lbl_NAC_SchedaSmartLine
            // 
            this.lbl_NAC_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NAC_SchedaSmartLine.Location = new System.Drawing.Point(3, 0);
            this.lbl_NAC_SchedaSmartLine.Name = "lbl_NAC_SchedaSmartLine";
            this.lbl_NAC_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_NAC_SchedaSmartLine.TabIndex = 49;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // FrmNAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.pnlNAC);
            this.Name = "FrmNAC";
            this.Text = "FrmNAC";
            this.Load += new System.EventHandler(this.FrmNAC_Load);
            this.pnlNAC.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        private System.ComponentModel.IContainer components = null;

		public FrmNAC(ref globaldatatype DatiGlob)
		{
			_DatiGlobali=DatiGlob;
            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();
		}

        private void FrmNAC_Load(object sender, System.EventArgs e)
        {
            // A transparent label shows its parent's background, so the labels must stay children
            // of pnlNAC to sit over its image.
            lbl_NAC_SchedaSmartLine.Parent = pnlNAC;
            lbl_NAC_R1.Parent = pnlNAC;

            // The two lookups pass the same first argument and differ only in the third, 100 and
            // 104.
            toolTip1.SetToolTip(this.lbl_NAC_SchedaSmartLine, StringheFunct.CercaStringa(7197, this._DatiGlobali.StringheGlobali, 100, true));
            toolTip1.SetToolTip(this.lbl_NAC_R1, StringheFunct.CercaStringa(7197, this._DatiGlobali.StringheGlobali, 104, true));
        }
    }
}
