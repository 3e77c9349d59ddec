/*
 * Collects search options. The OK button copies the text, the two check boxes and radioButton1's
 * state into Option, then closes the dialog. Cancel closes without touching Option, so a caller
 * sees the values from the last OK, or the defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Translator
{
	/// <summary>
	/// Finestra di ricerca del Translator: MainForm ne imposta le didascalie, la mostra e poi
	/// legge in Option la griglia, il testo e le opzioni scelte; rbstringa/rbtooltip/rbbreve
	/// dicono in quale colonna cercare.
	/// </summary>
	public class FormFind : System.Windows.Forms.Form
	{
		public struct OpzioniRicerca
		{
			/// <summary>
			/// True when radioButton1 is checked, which is the default.
			/// </summary>
			public bool Origine;
			public bool Matchcase;
			public bool Wholeword;
			public string Text;
		}

		public OpzioniRicerca Option;

		public TextBox textBox1;
		public CheckBox chkMatchcase;
		public CheckBox chkWholeword;
		public GroupBox groupBox1;
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		public GroupBox groupBox2;
		public RadioButton rbstringa;
		public RadioButton rbtooltip;
		public RadioButton rbbreve;
		public Button button1;
		public Button button2;

		public FormFind()
		{
			InitializeComponent();
			// Set so that a caller reading Option before the first OK gets an empty string rather
			// than null.
			Option.Text = "";
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The column radio buttons are not copied here, so callers read them from their public
			// fields.
			Option.Origine = radioButton1.Checked;
			Option.Matchcase = chkMatchcase.Checked;
			Option.Wholeword = chkWholeword.Checked;
			Option.Text = textBox1.Text;
			// Setting DialogResult closes a modal dialog, and ShowDialog then returns OK.
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.textBox1 = new TextBox();
			this.chkMatchcase = new CheckBox();
			this.chkWholeword = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.rbstringa = new RadioButton();
			this.rbtooltip = new RadioButton();
			this.rbbreve = new RadioButton();
			this.button1 = new Button();
			this.button2 = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			this.textBox1.Location = new Point(12, 12);
			this.textBox1.Size = new Size(300, 20);
			this.textBox1.Name = "textBox1";
			this.chkMatchcase.Location = new Point(12, 40);
			this.chkMatchcase.Size = new Size(150, 20);
			this.chkMatchcase.Text = "Match case";
			this.chkMatchcase.Name = "chkMatchcase";
			this.chkWholeword.Location = new Point(162, 40);
			this.chkWholeword.Size = new Size(150, 20);
			this.chkWholeword.Text = "Whole word";
			this.chkWholeword.Name = "chkWholeword";
			this.radioButton1.Location = new Point(10, 18);
			this.radioButton1.Size = new Size(130, 20);
			this.radioButton1.Checked = true;
			this.radioButton1.Name = "radioButton1";
			this.radioButton2.Location = new Point(10, 40);
			this.radioButton2.Size = new Size(130, 20);
			this.radioButton2.Name = "radioButton2";
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Location = new Point(12, 66);
			this.groupBox1.Size = new Size(147, 92);
			this.rbstringa.Location = new Point(10, 18);
			this.rbstringa.Size = new Size(130, 20);
			this.rbstringa.Checked = true;
			this.rbstringa.Name = "rbstringa";
			this.rbtooltip.Location = new Point(10, 40);
			this.rbtooltip.Size = new Size(130, 20);
			this.rbtooltip.Name = "rbtooltip";
			this.rbbreve.Location = new Point(10, 62);
			this.rbbreve.Size = new Size(130, 20);
			this.rbbreve.Name = "rbbreve";
			this.groupBox2.Controls.Add(this.rbstringa);
			this.groupBox2.Controls.Add(this.rbtooltip);
			this.groupBox2.Controls.Add(this.rbbreve);
			this.groupBox2.Location = new Point(165, 66);
			this.groupBox2.Size = new Size(147, 92);
			this.button1.Location = new Point(156, 168);
			this.button1.Size = new Size(75, 23);
			this.button1.Name = "button1";
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new Point(237, 168);
			this.button2.Size = new Size(75, 23);
			this.button2.Text = "Cancel";
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new Size(324, 203);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.chkMatchcase);
			this.Controls.Add(this.chkWholeword);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormFind";
			this.Text = "Find";
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
