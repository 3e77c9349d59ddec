/*
 * A modal prompt whose textBox1 is public, so the caller reads the typed name after OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Translator
{
	/// <summary>
	/// Chiede il nome della lingua di destinazione (senza ".str") con cui salvare il file.
	/// </summary>
	public class FormSalva : System.Windows.Forms.Form
	{
		public TextBox textBox1;
		private Button btnOK;
		private Button btnAnnulla;

		public FormSalva()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.textBox1 = new TextBox();
			this.btnOK = new Button();
			this.btnAnnulla = new Button();
			this.SuspendLayout();
			this.textBox1.Location = new Point(12, 12);
			this.textBox1.Size = new Size(250, 20);
			this.textBox1.Name = "textBox1";
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(106, 42);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnAnnulla.DialogResult = DialogResult.Cancel;
			this.btnAnnulla.Location = new Point(187, 42);
			this.btnAnnulla.Size = new Size(75, 23);
			this.btnAnnulla.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAnnulla;
			this.ClientSize = new Size(274, 77);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAnnulla);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormSalva";
			this.Text = "Save";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
