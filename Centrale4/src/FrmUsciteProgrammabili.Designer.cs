namespace Centrale4
{
    partial class FrmUsciteProgrammabili
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsciteProgrammabili));
            this.pnlUscite = new System.Windows.Forms.Panel();
            this.lbl_Uscite_R2 = new System.Windows.Forms.Label();
            this.lbl_Uscite_R1 = new System.Windows.Forms.Label();
            this.lbl_Uscite_SchedaSmartLine = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlUscite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUscite
            // 
            this.pnlUscite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUscite.BackgroundImage")));
            this.pnlUscite.Controls.Add(this.lbl_Uscite_R2);
            this.pnlUscite.Controls.Add(this.lbl_Uscite_R1);
            this.pnlUscite.Controls.Add(this.lbl_Uscite_SchedaSmartLine);
            this.pnlUscite.Location = new System.Drawing.Point(7, 12);
            this.pnlUscite.Name = "pnlUscite";
            this.pnlUscite.Size = new System.Drawing.Size(600, 500);
            this.pnlUscite.TabIndex = 59;
            // 
            // lbl_Uscite_R2
            // 
            this.lbl_Uscite_R2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Uscite_R2.Location = new System.Drawing.Point(238, 260);
            this.lbl_Uscite_R2.Name = "lbl_Uscite_R2";
            this.lbl_Uscite_R2.Size = new System.Drawing.Size(70, 27);
            this.lbl_Uscite_R2.TabIndex = 53;
            // 
            // lbl_Uscite_R1
            // 
            this.lbl_Uscite_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Uscite_R1.Location = new System.Drawing.Point(225, 155);
            this.lbl_Uscite_R1.Name = "lbl_Uscite_R1";
            this.lbl_Uscite_R1.Size = new System.Drawing.Size(70, 27);
            this.lbl_Uscite_R1.TabIndex = 52;
            // 
            // lbl_Uscite_SchedaSmartLine
            // 
            this.lbl_Uscite_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Uscite_SchedaSmartLine.Location = new System.Drawing.Point(8, 1);
            this.lbl_Uscite_SchedaSmartLine.Name = "lbl_Uscite_SchedaSmartLine";
            this.lbl_Uscite_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_Uscite_SchedaSmartLine.TabIndex = 49;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.toolTip1.IsBalloon = true;
            // 
            // FrmUsciteProgrammabili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.pnlUscite);
            this.Name = "FrmUsciteProgrammabili";
            this.Text = "FrmUsciteProgrammabili";
            this.Load += new System.EventHandler(this.FrmUsciteProgrammabili_Load);
            this.pnlUscite.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlUscite;
        private System.Windows.Forms.Label lbl_Uscite_R1;
        private System.Windows.Forms.Label lbl_Uscite_SchedaSmartLine;
        private System.Windows.Forms.Label lbl_Uscite_R2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
