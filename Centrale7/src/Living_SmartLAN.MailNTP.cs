/*
 * Handles the mail and time-sync settings on the form: masking of the SMTP password, an SMTP
 * preset for account value 1, NTP controls that follow their checkbox, and clearing of time-zone
 * text that matches no list item.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
	public partial class Living_SmartLAN : System.Windows.Forms.Form
	{
		private void btnMostraPwdSMTP_Click(object sender, System.EventArgs e)
		{
			// A '*' mask switches to char 0, which shows the text plainly; any other mask
			// character is reset to '*'.
			if (this.txtPasswordSMTP.PasswordChar == '*')
			{
				this.txtPasswordSMTP.PasswordChar = (char)(Convert.ToChar(0));
			}
			else
			{
				this.txtPasswordSMTP.PasswordChar = '*';
			}
			this.txtPasswordSMTP.Refresh();
		}

		private void btnPreconfig_Click(object sender, EventArgs e)
		{
			// Only account value 1 has a preset, and it also re-enables the credential fields;
			// other values change nothing.
			if (Convert.ToByte(this.cmbMailAccount.Value) == (byte)(1))
			{
				this.cmbSSL.Value = "1";
				this.cmbAutentSMTP.Value = "1";
				this.nudMailServerPort.Value = 587;
				this.txtMaiSender.Text = "user@gmail.com";
				this.txtNomeUtenteSMTP.Text = "user@gmail.com";
				this.txtMailServerAddress.Text = "smtp.gmail.com";
				this.txtNomeUtenteSMTP.Enabled = true;
				this.txtPasswordSMTP.Enabled = true;
				this.btnMostraPwdSMTP.Enabled = true;
			}
		}

		private void cmbMailAccount_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void chkServerNTP_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking clears the server text so the disabled box keeps no stale address.
			if (this.chkServerNTP.Checked == false)
			{
				this.txtNtpServer.Text = "";
			}
			this.lblNtpServer.Enabled = this.chkServerNTP.Checked;
			this.txtNtpServer.Enabled = this.chkServerNTP.Checked;
			this.lblUpdateNTP.Enabled = this.chkServerNTP.Checked;
			this.nudUpdateNTP.Enabled = this.chkServerNTP.Checked;
			this.lblUpdateNTPUDM.Enabled = this.chkServerNTP.Checked;
		}

		private void cmbTimeZone_ValueChanged(object sender, EventArgs e)
		{
			// Typed text that matches no list item is cleared.
			if (this.cmbTimeZone.SelectedItem == null)
			{
				this.cmbTimeZone.Text = "";
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose and when it exists.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
