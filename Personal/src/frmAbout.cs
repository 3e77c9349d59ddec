/*
 * A dialog whose caption and title show the running assembly's name, above "Version " plus its
 * four-part version number. The five caller-supplied strings go one per line into the label below.
 * Its OK button is the accept button and closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Personal
{
	/// <summary>
	/// Finestra "Informazioni su": mostra la versione del programma e le cinque versioni che il
	/// chiamante le passa, una per riga, nell'ordine ricevuto.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private Label lblTitolo;
		private Label lblVersione;
		private Label lblVersioni;
		private Button btnOK;

		public frmAbout(string Ver1, string Ver2, string Ver3, string Ver4, string Ver5)
		{
			InitializeComponent();
			this.Text = AssemblyTitle;
			lblTitolo.Text = AssemblyTitle;
			lblVersione.Text = "Version " + AssemblyVersion;
			lblVersioni.Text = Ver1 + "\n" + Ver2 + "\n" + Ver3 + "\n" + Ver4 + "\n" + Ver5;
		}

		private void InitializeComponent()
		{
			this.lblTitolo = new Label();
			this.lblVersione = new Label();
			this.lblVersioni = new Label();
			this.btnOK = new Button();
			this.lblTitolo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			this.lblTitolo.Location = new Point(12, 12);
			this.lblTitolo.Size = new Size(300, 24);
			this.lblVersione.Location = new Point(12, 44);
			this.lblVersione.Size = new Size(300, 20);
			this.lblVersioni.Location = new Point(12, 72);
			this.lblVersioni.Size = new Size(300, 80);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(237, 160);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(324, 195);
			this.Controls.Add(this.lblTitolo);
			this.Controls.Add(this.lblVersione);
			this.Controls.Add(this.lblVersioni);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "frmAbout";
		}

		/// <summary>
		/// GetExecutingAssembly returns the assembly that contains frmAbout, so the name is that
		/// assembly's and not necessarily the host program's.
		/// </summary>
		public string AssemblyTitle
		{
			get { return Assembly.GetExecutingAssembly().GetName().Name; }
		}

		public string AssemblyVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}
	}
}
