namespace Centrale5
{
    partial class Living_espansioni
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_espansioni));
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.uceSuonoSuUscite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDisabilitaTamper = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblNotaDisabilitaTamper = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(137, 36);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 46;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(7, 39);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(129, 13);
            this.lbDescr.TabIndex = 45;
            this.lbDescr.Text = "_Descrizione";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(528, 25);
            this.toolStrip1.TabIndex = 47;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // uceSuonoSuUscite
            // 
            this.uceSuonoSuUscite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSuonoSuUscite.Location = new System.Drawing.Point(7, 68);
            this.uceSuonoSuUscite.Name = "uceSuonoSuUscite";
            this.uceSuonoSuUscite.Size = new System.Drawing.Size(144, 20);
            this.uceSuonoSuUscite.TabIndex = 96;
            this.uceSuonoSuUscite.Tag = "";
            this.uceSuonoSuUscite.Text = "_Suono su uscita";
            this.uceSuonoSuUscite.Visible = false;
            // 
            // uceDisabilitaTamper
            // 
            this.uceDisabilitaTamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDisabilitaTamper.Location = new System.Drawing.Point(7, 94);
            this.uceDisabilitaTamper.Name = "uceDisabilitaTamper";
            this.uceDisabilitaTamper.Size = new System.Drawing.Size(144, 20);
            this.uceDisabilitaTamper.TabIndex = 97;
            this.uceDisabilitaTamper.Tag = "";
            this.uceDisabilitaTamper.Text = "_Disabilita sabotaggio";
            this.uceDisabilitaTamper.Visible = false;
            // 
            // lblNotaDisabilitaTamper
            // 
            this.lblNotaDisabilitaTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotaDisabilitaTamper.Location = new System.Drawing.Point(157, 94);
            this.lblNotaDisabilitaTamper.Name = "lblNotaDisabilitaTamper";
            this.lblNotaDisabilitaTamper.Size = new System.Drawing.Size(371, 20);
            this.lblNotaDisabilitaTamper.TabIndex = 98;
            this.lblNotaDisabilitaTamper.Text = "_(Disponibile solo dalla versione 6.08 del firmware di centrale)";
            this.lblNotaDisabilitaTamper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Living_espansioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 273);
            this.Controls.Add(this.lblNotaDisabilitaTamper);
            this.Controls.Add(this.uceDisabilitaTamper);
            this.Controls.Add(this.uceSuonoSuUscite);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Name = "Living_espansioni";
            this.Text = "Living_espansioni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_espansioni_FormClosing);
            this.Load += new System.EventHandler(this.Living_espansioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoSuUscite;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisabilitaTamper;
        private System.Windows.Forms.Label lblNotaDisabilitaTamper;
    }
}
