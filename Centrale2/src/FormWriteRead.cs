using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using myLib;

namespace Centrale2
{
	/// <summary>
	/// Descrizione di riepilogo per FormWriteRead.
	/// </summary>
	public class FormWriteRead : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds the designer components; it stays null here because no designer component uses it,
        /// so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Public so the caller can set Minimum, Maximum and Value while a write or read runs; the
		/// form itself never updates it.
		/// </summary>
		public System.Windows.Forms.ProgressBar progressBar1;

		/// <summary>
		/// The form has no border and its client area is exactly the bar's size, so only the bar
		/// shows, centred on screen.
		/// </summary>
		public FormWriteRead()
		{
			//
			// Necessario per la gestione di Progettazione Windows Form
			//
			InitializeComponent();
		}

		#region Dispose 
		/// <summary>
		/// Pulisce le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from
			// the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWriteRead));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(618, 54);
            this.progressBar1.TabIndex = 1;
            // 
            // FormWriteRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(618, 54);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormWriteRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormWriteRead";
            this.ResumeLayout(false);

		}
		#endregion Codice generato da Progettazione Windows Form
	}
}
