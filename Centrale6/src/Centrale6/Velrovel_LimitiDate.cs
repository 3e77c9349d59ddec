/*
 * A modal dialog asks for a start and an end date in two editors that start empty. Load fills the
 * captions from the string table. OK and Cancel share one click handler. OK closes only when
 * either editor is empty or the end is not before the start, and otherwise it keeps the dialog
 * open by resetting DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using myLib;


namespace Centrale6
{
    /// <summary>
    /// Dialog for a start date and an end date. The caller reads the two public editors after it
    /// closes, and either value may be null, since both start empty.
    /// </summary>
    public class Velrovel_LimitiDate : System.Windows.Forms.Form
    {

        /// <summary>
        /// Used only by ImpostaLingua to look up captions.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraButton ultraButton1;
        public UltraDateTimeEditor ultraDateTimeEditor2;
        public UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraButton ultraButton2;
        private System.ComponentModel.IContainer components = null;

        public Velrovel_LimitiDate(ref globaldef.globaldatatype DatiGlobali)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
        }


        /// <summary>
        /// Runs from Load, after the constructor has set _DatiGlobali.
        /// </summary>
        private void ImpostaLingua()
        {
            this.ultraGroupBox1.Text = "";
            this.ultraLabel1.Text = StringheFunct.CercaStringa(153, _DatiGlobali.StringheGlobali, 0);
            this.ultraLabel2.Text = StringheFunct.CercaStringa(154, _DatiGlobali.StringheGlobali, 0);
            this.ultraButton1.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0);
            this.ultraButton2.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0);

        }

        private void Velrovel_LimitiDate_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }

        /// <summary>
        /// Shared by OK and Cancel. The DialogResult set on each button is what tells the caller
        /// which one closed the dialog.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {

            // OK path: a start later than the end fails the test below and keeps the dialog open.
            // An empty editor or an end on or after the start lets it close.
            if (sender == ultraButton1)
            {
                if (ultraDateTimeEditor1.Value == null || ultraDateTimeEditor2.Value == null ||
                    !(ultraDateTimeEditor2.DateTime < ultraDateTimeEditor1.DateTime))
                    this.Close();
                else
                {
                    // Overrides the OK result the button assigned, so the modal dialog does not
                    // close and the user can correct the dates.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }

            // Cancel arrives here; closing a modal dialog returns the DialogResult set by the
            // clicked button.
            this.Close();

        }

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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(247, 93);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(118, 57);
            this.ultraDateTimeEditor2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(110, 21);
            this.ultraDateTimeEditor2.TabIndex = 3;
            this.ultraDateTimeEditor2.Value = null;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(118, 30);
            this.ultraDateTimeEditor1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(110, 21);
            this.ultraDateTimeEditor1.TabIndex = 2;
            this.ultraDateTimeEditor1.Value = null;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 59);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // ultraButton1
            // 
            this.ultraButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButton1.Location = new System.Drawing.Point(86, 107);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 23);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "ultraButton1";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButton2.Location = new System.Drawing.Point(170, 107);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 23);
            this.ultraButton2.TabIndex = 2;
            this.ultraButton2.Text = "ultraButton2";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // Velrovel_LimitiDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 142);
            this.ControlBox = false;
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Velrovel_LimitiDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form3";
            this.Load += new System.EventHandler(this.Velrovel_LimitiDate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
        }

    }


}
