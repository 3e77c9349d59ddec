/*
 * Builds and runs a small editing form with a name box limited to 16 characters, two type and
 * parameter combo pairs, and a confirmation combo. DeterminaGruppoEvento turns an event ID into a
 * group number by passing it to the lookup method that matches the client's firmware prefix. OK
 * copies the control values back through formToStruct and then closes the form, while Cancel and
 * Escape only close it. InitializeComponent has to run before any handler fires, because it
 * creates the controls and wires the Click, ValueChanged and KeyPress events.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmMacroSlink : Form
    {

        #region Form Load
        /// <summary>
        /// Picks the event group table from the first three characters of the firmware string, e.g.
        /// "5.1.2" gives "5.1". Firmware must be non-null and at least three characters long, or
        /// Substring throws.
        /// </summary>
        private int DeterminaGruppoEvento(int IDEvento)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Prefixes "1.0", "2.0" and "2.1" all share one lookup table.
                case "1.0":
                case "2.0":
                case "2.1":
                     return DeterminaGruppoEvento_1_2(IDEvento);
                case "3.0":
                     return DeterminaGruppoEvento_3(IDEvento);
                case "4.0":
                    return DeterminaGruppoEvento_4(IDEvento);
                // Prefixes "5.0", "5.1" and "6.0" use the same table as "4.0".
                case "5.0" :
                case "5.1" :
                case "6.0" :
                    return DeterminaGruppoEvento_4(IDEvento);
                // Any unlisted prefix, such as "3.5" or "7.0", uses the 3.0 table.
                default:
                    return DeterminaGruppoEvento_3(IDEvento);
            }
        }
        #endregion

        #region Bottoni
        private void btOk_Click(object sender, EventArgs e)
        {
            // Only OK writes the edits back; Cancel and Escape close without calling formToStruct.
            formToStruct();
            // If formToStruct throws, Close is never reached and the form stays open.
            this.Close();
        }

        private void bntAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void frmMacroSlink_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set to true in InitializeComponent, so the form receives Escape even
            // while an editor control has focus.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true; a call from the
            // finalizer skips it and only runs the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTipo1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucPar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucPar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucTipo2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucConferma = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbConferma = new System.Windows.Forms.Label();
            this.lbPar2 = new System.Windows.Forms.Label();
            this.lbTipo2 = new System.Windows.Forms.Label();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbPar1 = new System.Windows.Forms.Label();
            this.lbTipo1 = new System.Windows.Forms.Label();
            this.tbNome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bntAnnulla = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucConferma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTipo1
            // 
            this.ucTipo1.AutoSize = true;
            this.ucTipo1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipo1.FlatMode = true;
            this.ucTipo1.Location = new System.Drawing.Point(110, 63);
            this.ucTipo1.Name = "ucTipo1";
            this.ucTipo1.Size = new System.Drawing.Size(141, 19);
            this.ucTipo1.TabIndex = 1;
            this.ucTipo1.Tag = "";
            this.ucTipo1.ValueChanged += new System.EventHandler(this.ucTipo1_ValueChanged);
            // 
            // ucPar1
            // 
            this.ucPar1.AutoSize = true;
            this.ucPar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucPar1.FlatMode = true;
            this.ucPar1.Location = new System.Drawing.Point(373, 63);
            this.ucPar1.Name = "ucPar1";
            this.ucPar1.Size = new System.Drawing.Size(141, 19);
            this.ucPar1.TabIndex = 2;
            // 
            // ucPar2
            // 
            this.ucPar2.AutoSize = true;
            this.ucPar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucPar2.FlatMode = true;
            this.ucPar2.Location = new System.Drawing.Point(373, 95);
            this.ucPar2.Name = "ucPar2";
            this.ucPar2.Size = new System.Drawing.Size(141, 19);
            this.ucPar2.TabIndex = 4;
            // 
            // ucTipo2
            // 
            this.ucTipo2.AutoSize = true;
            this.ucTipo2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipo2.FlatMode = true;
            this.ucTipo2.Location = new System.Drawing.Point(110, 95);
            this.ucTipo2.Name = "ucTipo2";
            this.ucTipo2.Size = new System.Drawing.Size(141, 19);
            this.ucTipo2.TabIndex = 3;
            this.ucTipo2.ValueChanged += new System.EventHandler(this.ucTipo2_ValueChanged);
            // 
            // ucConferma
            // 
            this.ucConferma.AutoSize = true;
            this.ucConferma.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucConferma.FlatMode = true;
            this.ucConferma.Location = new System.Drawing.Point(110, 127);
            this.ucConferma.Name = "ucConferma";
            this.ucConferma.Size = new System.Drawing.Size(141, 19);
            this.ucConferma.TabIndex = 5;
            // 
            // lbConferma
            // 
            this.lbConferma.AutoSize = true;
            this.lbConferma.Location = new System.Drawing.Point(8, 130);
            this.lbConferma.Name = "lbConferma";
            this.lbConferma.Size = new System.Drawing.Size(35, 13);
            this.lbConferma.TabIndex = 11;
            this.lbConferma.Text = "label6";
            // 
            // lbPar2
            // 
            this.lbPar2.AutoSize = true;
            this.lbPar2.Location = new System.Drawing.Point(268, 98);
            this.lbPar2.Name = "lbPar2";
            this.lbPar2.Size = new System.Drawing.Size(35, 13);
            this.lbPar2.TabIndex = 9;
            this.lbPar2.Text = "label4";
            // 
            // lbTipo2
            // 
            this.lbTipo2.AutoSize = true;
            this.lbTipo2.Location = new System.Drawing.Point(8, 98);
            this.lbTipo2.Name = "lbTipo2";
            this.lbTipo2.Size = new System.Drawing.Size(35, 13);
            this.lbTipo2.TabIndex = 8;
            this.lbTipo2.Text = "label5";
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(8, 33);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 5;
            this.lbNome.Text = "label3";
            // 
            // lbPar1
            // 
            this.lbPar1.AutoSize = true;
            this.lbPar1.Location = new System.Drawing.Point(268, 66);
            this.lbPar1.Name = "lbPar1";
            this.lbPar1.Size = new System.Drawing.Size(35, 13);
            this.lbPar1.TabIndex = 4;
            this.lbPar1.Text = "label2";
            // 
            // lbTipo1
            // 
            this.lbTipo1.AutoSize = true;
            this.lbTipo1.Location = new System.Drawing.Point(8, 66);
            this.lbTipo1.Name = "lbTipo1";
            this.lbTipo1.Size = new System.Drawing.Size(35, 13);
            this.lbTipo1.TabIndex = 3;
            this.lbTipo1.Text = "label1";
            // 
            // tbNome
            // 
            this.tbNome.AutoSize = true;
            this.tbNome.Location = new System.Drawing.Point(110, 29);
            this.tbNome.MaxLength = 16;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(141, 21);
            this.tbNome.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.bntAnnulla);
            this.ultraGroupBox1.Controls.Add(this.btOk);
            this.ultraGroupBox1.Controls.Add(this.tbNome);
            this.ultraGroupBox1.Controls.Add(this.ucTipo1);
            this.ultraGroupBox1.Controls.Add(this.lbTipo1);
            this.ultraGroupBox1.Controls.Add(this.ucPar1);
            this.ultraGroupBox1.Controls.Add(this.lbPar1);
            this.ultraGroupBox1.Controls.Add(this.ucPar2);
            this.ultraGroupBox1.Controls.Add(this.lbNome);
            this.ultraGroupBox1.Controls.Add(this.ucTipo2);
            this.ultraGroupBox1.Controls.Add(this.lbTipo2);
            this.ultraGroupBox1.Controls.Add(this.ucConferma);
            this.ultraGroupBox1.Controls.Add(this.lbPar2);
            this.ultraGroupBox1.Controls.Add(this.lbConferma);
            this.ultraGroupBox1.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(534, 222);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 71;
            // 
            // bntAnnulla
            // 
            this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bntAnnulla.Location = new System.Drawing.Point(453, 176);
            this.bntAnnulla.Name = "bntAnnulla";
            this.bntAnnulla.Size = new System.Drawing.Size(75, 23);
            this.bntAnnulla.TabIndex = 8;
            this.bntAnnulla.Text = "button2";
            this.bntAnnulla.UseVisualStyleBackColor = true;
            this.bntAnnulla.Click += new System.EventHandler(this.bntAnnulla_Click);
            // 
            // btOk
            // 
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btOk.Location = new System.Drawing.Point(372, 176);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 8;
            this.btOk.Text = "button1";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmMacroSlink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 234);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacroSlink";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmMacroSlink";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMacroSlink_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucConferma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
