using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Personal
{
	/// <summary>
	/// Finestra di avvio: gira su un proprio thread mentre FormMain si carica, mostra l'ultimo
	/// messaggio passato a UpdateLabel e si chiude quando fl_ChiudiSplash diventa true.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		public static bool fl_ChiudiSplash = false;
		private static Thread ms_oThread = null;
		private static string ms_sStato = "";

		private Label lblTitolo;
		private Label lblStato;
		private System.Windows.Forms.Timer timer1;

		public SplashScreen()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblTitolo = new Label();
			this.lblStato = new Label();
			this.timer1 = new System.Windows.Forms.Timer();
			this.lblTitolo.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
			this.lblTitolo.Location = new Point(12, 30);
			this.lblTitolo.Size = new Size(376, 40);
			this.lblTitolo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTitolo.Text = Application.ProductName;
			this.lblStato.Location = new Point(12, 120);
			this.lblStato.Size = new Size(376, 20);
			this.lblStato.Name = "lblStato";
			this.timer1.Interval = 100;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.ClientSize = new Size(400, 160);
			this.Controls.Add(this.lblTitolo);
			this.Controls.Add(this.lblStato);
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Name = "SplashScreen";
			this.Load += new EventHandler(this.SplashScreen_Load);
		}

		private void SplashScreen_Load(object sender, EventArgs e)
		{
			timer1.Start();
		}

		// Il flag viene letto dal thread dello splash: chi lo alza non tocca la finestra.
		private void timer1_Tick(object sender, EventArgs e)
		{
			lblStato.Text = ms_sStato;
			if (fl_ChiudiSplash)
			{
				timer1.Stop();
				this.Close();
			}
		}

		private static void MostraForm()
		{
			Application.Run(new SplashScreen());
		}

		public static void ShowSplashScreen()
		{
			fl_ChiudiSplash = false;
			// Under Mono, GDI+ text (pango) is not thread-safe: two threads measuring text crash the process, so the
			// splash runs on the caller's thread and its message loop serves it.
			if (Type.GetType("Mono.Runtime") != null) { new SplashScreen().Show(); return; }
			ms_oThread = new Thread(new ThreadStart(SplashScreen.MostraForm));
			ms_oThread.IsBackground = true;
			ms_oThread.SetApartmentState(ApartmentState.STA);
			ms_oThread.Start();
		}

		public static void UpdateLabel(string testo)
		{
			ms_sStato = testo;
		}
	}
}
