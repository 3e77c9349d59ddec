/*
 * Edits the APN user name and password held in the gprs part of the RAM image passed in. The
 * constructor builds the controls, loads the localized captions and copies the current values into
 * the text boxes. OK writes both fields back and closes. Chiudi closes without writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public class Velrovel_AdvAPN : System.Windows.Forms.Form
	{
		public globaldef.globaldatatype _DatiGlobali;
		public general.Tag_RAM_Globale _ram;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private System.Windows.Forms.TextBox tbpassword;
		private System.Windows.Forms.Label lbpass;
		private System.Windows.Forms.TextBox tbutente;
		private System.Windows.Forms.Label lbuser;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent must run first, because ImpostaLingua and structtoform set
		/// properties on controls it creates.
		/// </summary>
		public Velrovel_AdvAPN(ref general.Tag_RAM_Globale ram,ref globaldef.globaldatatype DatiGlobali,ref globaldef.globaldatatype.DatiAnagrafici cliente)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			_DatiGlobali = DatiGlobali;
			_Cliente= cliente;
			_ram=ram;
			ImpostaLingua();
			structtoform();
		}

		public void structtoform()
		{
			tbutente.Text= _ram.gprs.USER_APN;
			tbpassword.Text=_ram.gprs.PASS_APN ;	
		}
		
		/// <summary>
		/// Called only from button1_Click, so the values are written back only when OK is pressed.
		/// </summary>
		public void formtostruct()
		{
			
			_ram.gprs.USER_APN=tbutente.Text;
			_ram.gprs.PASS_APN=tbpassword.Text; 	
		}
		
		public void ImpostaLingua()
		{
			// Captions come from string table 21010, indices 100 to 104.
			lbuser.Text=myLib.StringheFunct.CercaStringa(21010,_DatiGlobali.StringheGlobali,101,true); 
			lbpass.Text=myLib.StringheFunct.CercaStringa(21010,_DatiGlobali.StringheGlobali,102,true); 
			Text=myLib.StringheFunct.CercaStringa(21010,_DatiGlobali.StringheGlobali,100,true); 
			button1.Text=myLib.StringheFunct.CercaStringa(21010,_DatiGlobali.StringheGlobali,103,true); 
			button2.Text=myLib.StringheFunct.CercaStringa(21010,_DatiGlobali.StringheGlobali,104,true); 

		}
		
		private void button1_Click(object sender, System.EventArgs e)
		{
			// button2_Click skips this call, so any edits are discarded.
			formtostruct();
			Close();
		}
		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form 
		/// <summary> 
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice. 
		/// </summary> 
		private void InitializeComponent()
		{
			this.tbpassword = new System.Windows.Forms.TextBox();
			this.lbpass = new System.Windows.Forms.Label();
			this.tbutente = new System.Windows.Forms.TextBox();
			this.lbuser = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbpassword
			// 
			this.tbpassword.Location = new System.Drawing.Point(81, 40);
			this.tbpassword.MaxLength = 29;
			this.tbpassword.Name = "tbpassword";
			this.tbpassword.Size = new System.Drawing.Size(173, 20);
			this.tbpassword.TabIndex = 7;
			// 
			// lbpass
			// 
			this.lbpass.AutoSize = true;
			this.lbpass.Location = new System.Drawing.Point(4, 43);
			this.lbpass.Name = "lbpass";
			this.lbpass.Size = new System.Drawing.Size(59, 13);
			this.lbpass.TabIndex = 6;
			this.lbpass.Text = "_Password";
			// 
			// tbutente
			// 
			this.tbutente.Location = new System.Drawing.Point(81, 16);
			this.tbutente.MaxLength = 29;
			this.tbutente.Name = "tbutente";
			this.tbutente.Size = new System.Drawing.Size(173, 20);
			this.tbutente.TabIndex = 5;
			// 
			// lbuser
			// 
			this.lbuser.AutoSize = true;
			this.lbuser.Location = new System.Drawing.Point(4, 19);
			this.lbuser.Name = "lbuser";
			this.lbuser.Size = new System.Drawing.Size(45, 13);
			this.lbuser.TabIndex = 4;
			this.lbuser.Text = "_Utente";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(260, 14);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(76, 24);
			this.button1.TabIndex = 8;
			this.button1.Text = "_OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(260, 40);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(76, 24);
			this.button2.TabIndex = 9;
			this.button2.Text = "_Chiudi";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmAdvAPN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 100);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tbpassword);
			this.Controls.Add(this.lbpass);
			this.Controls.Add(this.tbutente);
			this.Controls.Add(this.lbuser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAdvAPN";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Advanced APN";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
