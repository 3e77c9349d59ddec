/*
 * Modal dialog that collects a start and an end date, which the caller reads from the two public
 * editors after ShowDialog. On Load the texts come from the global string table. Both buttons
 * share one click handler, which keeps the form open only when OK is pressed with the end date
 * before the start date. Both editors start empty and reject dates before 1 January 2000 (0x7d0).
 */
namespace Centrale7
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using myLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog asking for a start and an end date. The caller reads ultraDateTimeEditor1 and
    /// ultraDateTimeEditor2 directly, so they are public.
    /// </summary>
    public class FormLimitiDate : Form
    {
        private IContainer components = null;
        private globaldef.globaldatatype _DatiGlobali;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        public UltraDateTimeEditor ultraDateTimeEditor1;
        public UltraDateTimeEditor ultraDateTimeEditor2;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;

        public FormLimitiDate(ref globaldef.globaldatatype DatiGlobali)
        {
            this.InitializeComponent();
            this._DatiGlobali = DatiGlobali;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormLimitiDate_Load(object sender, EventArgs e)
        {
            this.ImpostaLingua();
        }

        /// <summary>
        /// Label and button texts come from the global string table by id, replacing the designer
        /// placeholders. The group box gets no caption.
        /// </summary>
        private void ImpostaLingua()
        {
            this.ultraGroupBox1.Text = "";
            this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(0x99, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraLabel2.Text = myLib.StringheFunct.CercaStringa(0x9a, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraButton1.Text = myLib.StringheFunct.CercaStringa(1, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraButton2.Text = myLib.StringheFunct.CercaStringa(2, this._DatiGlobali.StringheGlobali, 0, true);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraDateTimeEditor2 = new UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraButton1 = new UltraButton();
            this.ultraButton2 = new UltraButton();
            ((ISupportInitialize) this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize) this.ultraDateTimeEditor2).BeginInit();
            ((ISupportInitialize) this.ultraDateTimeEditor1).BeginInit();
            base.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(0xf7, 0x5d);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            this.ultraDateTimeEditor2.Location = new Point(0x76, 0x39);
            this.ultraDateTimeEditor2.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new Size(110, 0x15);
            this.ultraDateTimeEditor2.TabIndex = 3;
            this.ultraDateTimeEditor2.Value = null;
            this.ultraDateTimeEditor1.Location = new Point(0x76, 30);
            this.ultraDateTimeEditor1.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new Size(110, 0x15);
            this.ultraDateTimeEditor1.TabIndex = 2;
            this.ultraDateTimeEditor1.Value = null;
            this.ultraLabel2.Location = new Point(12, 0x3b);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(100, 0x17);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "ultraLabel2";
            this.ultraLabel1.Location = new Point(12, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(100, 0x17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            this.ultraButton1.DialogResult = DialogResult.OK;
            this.ultraButton1.Location = new Point(0x56, 0x6b);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(0x4b, 0x17);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "ultraButton1";
            this.ultraButton1.Click += new EventHandler(this.ultraButton1_Click);
            this.ultraButton2.DialogResult = DialogResult.Cancel;
            this.ultraButton2.Location = new Point(170, 0x6b);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new Size(0x4b, 0x17);
            this.ultraButton2.TabIndex = 2;
            this.ultraButton2.Text = "ultraButton2";
            this.ultraButton2.Click += new EventHandler(this.ultraButton1_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xf7, 0x8e);
            base.Controls.Add(this.ultraButton2);
            base.Controls.Add(this.ultraButton1);
            base.Controls.Add(this.ultraGroupBox1);
            base.Name = "FormLimitiDate";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form3";
            base.Load += new EventHandler(this.FormLimitiDate_Load);
            ((ISupportInitialize) this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.ultraDateTimeEditor2).EndInit();
            ((ISupportInitialize) this.ultraDateTimeEditor1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Handles both buttons. Each button's DialogResult decides what ShowDialog returns; OK
        /// with an end date before the start date keeps the form open.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (sender == this.ultraButton1)
            {
                // If either editor is empty the check is skipped, so OK closes with an open-ended
                // range. For example, start 10 March and end 5 March gives 5 < 10, so the form
                // stays open.
                if ((this.ultraDateTimeEditor1.Value != null) && (this.ultraDateTimeEditor2.Value != null) && (this.ultraDateTimeEditor2.DateTime < this.ultraDateTimeEditor1.DateTime))
                {
                    // The button's DialogResult is OK at this point; resetting it to None stops
                    // the modal loop from ending with OK.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // Reached for Cancel and for a valid or open range; the result the button set is what
            // ShowDialog returns.
            this.Close();
        }
    }
}
