/*
 * Event handlers for the Living_SmartLAN form: two event grids, A and R, plus the toggles that
 * enable or reset the network, mail, time, Modbus and DDNS settings. A grid button click first
 * calls FormToStructEMAIL, then opens a modal dialog for the clicked row, then reloads that grid
 * with CaricaEventiA or CaricaEventiR for the type chosen in cmbTipoEventi. The two grid handlers
 * differ only in the "0" or "1" they pass to each dialog and in which loader they call. The
 * dialogs get the shared _ram, _Cliente and _DatiGlobali. The settings handlers only switch
 * controls on or off and put back default values.
 */
using Infragistics.Win;
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Personal;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
	public partial class Living_SmartLAN : Form
	{
		/// <summary>
		/// Picks an action from the index of the clicked column: 7 checks the connection and then
		/// opens a file browser, 5 opens the address book, 6 the mail body editor and 11 the ONVIF
		/// setup. Clicks on any other column do nothing. Each branch has an empty catch, so any
		/// exception from the conversions, the dialog or the reload is ignored and the grid may be
		/// left as it was.
		/// </summary>
		private void UGEventiA_ClickCellButton(object sender, CellEventArgs e)
		{
			byte errore = 0;
			bool flag = e.Cell.Column.Index == 7;
			if (flag)
			{
				try
				{
					this.FormToStructEMAIL();
					// The cloud path is taken when CommSettings[4] has TipoComm 4. It checks the
					// connection with the cloud URL, central ID, client ID and the token stored
					// under UserNameCloud. Otherwise the check uses the stored IP address, user
					// name and password.
					bool flag2 = this._DatiGlobali.CommSettings[4].TipoComm == 4;
					if (flag2)
					{
						errore = general.VerifyConnSDCard_Cloud(this.MyPers.centrale5_Url_Data_Cloud, this._DatiSeriale.IDCentraleCloud, this._DatiGlobali.ClientIDCloud, this._DatiGlobali.TokenCloud[this._DatiSeriale.UserNameCloud], this._DatiGlobali.path_data);
						// Result 0 means the connection is usable and the browser opens. Result 1
						// shows one localized message and any other value shows another.
						bool flag3 = errore == 0;
						if (flag3)
						{
							// The row number is the "Ide" cell minus one, so a row with Ide 3
							// opens entry 2. "0" tells the dialog this is the A grid.
							frmBrowseFTP1_Cloud frmBrowseFTP1_ = new frmBrowseFTP1_Cloud(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, ref this._DatiGlobali);
							frmBrowseFTP1_.ShowDialog();
							// ShowDialog does not dispose a modal form, so Close and Dispose free
							// it. Reloading afterwards makes the grid show what the dialog
							// changed.
							frmBrowseFTP1_.Close();
							frmBrowseFTP1_.Dispose();
							this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						else
						{
							bool flag4 = errore == 1;
							if (flag4)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9855, this._DatiGlobali.StringheGlobali, 111, true));
							}
							else
							{
								MessageBox.Show(StringheFunct.CercaStringa(9899, this._DatiGlobali.StringheGlobali, 137, true));
							}
						}
					}
					else
					{
						errore = general.VerifyConnSDCard(this.sIPAddress, this.sNomeUtente, this.sPassword, this._DatiGlobali.path_data);
						bool flag5 = errore == 0;
						if (flag5)
						{
							frmBrowseFTP1 frmBrowseFTP2 = new frmBrowseFTP1(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, ref this._DatiGlobali);
							frmBrowseFTP2.ShowDialog();
							frmBrowseFTP2.Close();
							frmBrowseFTP2.Dispose();
							this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						else
						{
							bool flag6 = errore == 1;
							if (flag6)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9855, this._DatiGlobali.StringheGlobali, 111, true));
							}
							else
							{
								MessageBox.Show(StringheFunct.CercaStringa(9421, this._DatiGlobali.StringheGlobali, 105, true));
							}
						}
					}
				}
				catch
				{
				}
			}
			else
			{
				bool flag7 = e.Cell.Column.Index == 5;
				if (flag7)
				{
					try
					{
						this.FormToStructEMAIL();
						UltraGrid ultraGrid = (UltraGrid)sender;
						frmAddressBook frmAddressBook_ = new frmAddressBook(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
						frmAddressBook_.ShowDialog();
						frmAddressBook_.Close();
						frmAddressBook_.Dispose();
						this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
						// Runs after the reload so the address book controls show the data the
						// dialog left behind.
						this.StructToFormAddressBook();
					}
					catch
					{
					}
				}
				else
				{
					bool flag8 = e.Cell.Column.Index == 6;
					if (flag8)
					{
						try
						{
							this.FormToStructEMAIL();
							UltraGrid ultraGrid2 = (UltraGrid)sender;
							frmBodyEmail frmBodyEmail_ = new frmBodyEmail(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
							frmBodyEmail_.ShowDialog();
							frmBodyEmail_.Close();
							frmBodyEmail_.Dispose();
							this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						catch
						{
						}
					}
					else
					{
						bool flag9 = e.Cell.Column.Index == 11;
						if (flag9)
						{
							try
							{
								this.FormToStructEMAIL();
								UltraGrid ultraGrid3 = (UltraGrid)sender;
								frmConfOnvif frmConfOnvif_ = new frmConfOnvif(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "0", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
								frmConfOnvif_.ShowDialog();
								frmConfOnvif_.Close();
								frmConfOnvif_.Dispose();
								this.CaricaEventiA(Convert.ToInt32(this.cmbTipoEventi.Value));
							}
							catch
							{
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Same dispatch by column as UGEventiA_ClickCellButton, except that it passes "1" to each
		/// dialog and refreshes through CaricaEventiR.
		/// </summary>
		private void UGEventiR_ClickCellButton(object sender, CellEventArgs e)
		{
			byte errore = 0;
			bool flag = e.Cell.Column.Index == 7;
			if (flag)
			{
				try
				{
					this.FormToStructEMAIL();
					bool flag2 = this._DatiGlobali.CommSettings[4].TipoComm == 4;
					if (flag2)
					{
						errore = general.VerifyConnSDCard_Cloud(this.MyPers.centrale5_Url_Data_Cloud, this._DatiSeriale.IDCentraleCloud, this._DatiGlobali.ClientIDCloud, this._DatiGlobali.TokenCloud[this._DatiSeriale.UserNameCloud], this._DatiGlobali.path_data);
						bool flag3 = errore == 0;
						if (flag3)
						{
							// "1" marks the R grid. The row index is again the Ide value minus
							// one.
							frmBrowseFTP1_Cloud frmBrowseFTP1_ = new frmBrowseFTP1_Cloud(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, ref this._DatiGlobali);
							frmBrowseFTP1_.ShowDialog();
							frmBrowseFTP1_.Close();
							frmBrowseFTP1_.Dispose();
							this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						else
						{
							bool flag4 = errore == 1;
							if (flag4)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9855, this._DatiGlobali.StringheGlobali, 111, true));
							}
							else
							{
								MessageBox.Show(StringheFunct.CercaStringa(9421, this._DatiGlobali.StringheGlobali, 105, true));
							}
						}
					}
					else
					{
						errore = general.VerifyConnSDCard(this.sIPAddress, this.sNomeUtente, this.sPassword, this._DatiGlobali.path_data);
						bool flag5 = errore == 0;
						if (flag5)
						{
							frmBrowseFTP1 frmBrowseFTP2 = new frmBrowseFTP1(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, ref this._DatiGlobali);
							frmBrowseFTP2.ShowDialog();
							frmBrowseFTP2.Close();
							frmBrowseFTP2.Dispose();
							this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						else
						{
							bool flag6 = errore == 1;
							if (flag6)
							{
								MessageBox.Show(StringheFunct.CercaStringa(9855, this._DatiGlobali.StringheGlobali, 111, true));
							}
							else
							{
								MessageBox.Show(StringheFunct.CercaStringa(9421, this._DatiGlobali.StringheGlobali, 105, true));
							}
						}
					}
				}
				catch
				{
				}
			}
			else
			{
				bool flag7 = e.Cell.Column.Index == 5;
				if (flag7)
				{
					try
					{
						this.FormToStructEMAIL();
						UltraGrid ultraGrid = (UltraGrid)sender;
						// The address book is followed by the same reload and
						// StructToFormAddressBook order as in the A grid handler.
						frmAddressBook frmAddressBook_ = new frmAddressBook(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
						frmAddressBook_.ShowDialog();
						frmAddressBook_.Close();
						frmAddressBook_.Dispose();
						this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
						this.StructToFormAddressBook();
					}
					catch
					{
					}
				}
				else
				{
					bool flag8 = e.Cell.Column.Index == 6;
					if (flag8)
					{
						try
						{
							this.FormToStructEMAIL();
							UltraGrid ultraGrid2 = (UltraGrid)sender;
							frmBodyEmail frmBodyEmail_ = new frmBodyEmail(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
							frmBodyEmail_.ShowDialog();
							frmBodyEmail_.Close();
							frmBodyEmail_.Dispose();
							this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
						}
						catch
						{
						}
					}
					else
					{
						bool flag9 = e.Cell.Column.Index == 11;
						if (flag9)
						{
							try
							{
								this.FormToStructEMAIL();
								UltraGrid ultraGrid3 = (UltraGrid)sender;
								frmConfOnvif frmConfOnvif_ = new frmConfOnvif(ref this._ram, Convert.ToInt32(e.Cell.Row.Cells["Ide"].Value) - 1, "1", Convert.ToInt32(this.cmbTipoEventi.Value), this._Cliente, this._DatiGlobali);
								frmConfOnvif_.ShowDialog();
								frmConfOnvif_.Close();
								frmConfOnvif_.Dispose();
								this.CaricaEventiR(Convert.ToInt32(this.cmbTipoEventi.Value));
							}
							catch
							{
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Convert.ToInt32 turns a null Value into 0, so an unset authentication choice counts as
		/// none. Any value above 0 enables the credential fields. Otherwise the fields are emptied
		/// before they are disabled, so no stale user name or password is left behind.
		/// </summary>
		private void cmbAutentSMTP_SelectionChangeCommitted(object sender, EventArgs e)
		{
			bool flag = Convert.ToInt32(this.cmbAutentSMTP.Value) > 0;
			if (flag)
			{
				this.txtNomeUtenteSMTP.Enabled = true;
				this.txtPasswordSMTP.Enabled = true;
				this.btnMostraPwdSMTP.Enabled = true;
			}
			else
			{
				this.txtNomeUtenteSMTP.Text = "";
				this.txtPasswordSMTP.Text = "";
				this.txtNomeUtenteSMTP.Enabled = false;
				this.txtPasswordSMTP.Enabled = false;
				this.btnMostraPwdSMTP.Enabled = false;
			}
		}


		private void cmbSSL_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}


		private void btnMostraPwdSMTP_Click(object sender, EventArgs e)
		{
			// Toggles between masked and plain text. Setting a zero character turns masking off,
			// and '*' turns it back on.
			bool flag = this.txtPasswordSMTP.PasswordChar == '*';
			if (flag)
			{
				this.txtPasswordSMTP.PasswordChar = Convert.ToChar(0);
			}
			else
			{
				this.txtPasswordSMTP.PasswordChar = '*';
			}
			this.txtPasswordSMTP.Refresh();
		}


		private void btnPreconfig_Click(object sender, EventArgs e)
		{
			// Only account type 1 has a preset. It sets SSL and authentication to 1, port 587, the
			// SMTP host and sample sender and user addresses, and leaves the password as it is.
			bool flag = Convert.ToByte(this.cmbMailAccount.Value) == 1;
			if (flag)
			{
				this.cmbSSL.Value = "1";
				this.cmbAutentSMTP.Value = "1";
				this.nudMailServerPort.Value = 587M;
				this.txtMaiSender.Text = "user@gmail.com";
				this.txtNomeUtenteSMTP.Text = "user@gmail.com";
				this.txtMailServerAddress.Text = "smtp.gmail.com";
				// The authentication handler is not called when Value is set in code here, so the
				// credential controls are enabled directly to match the new authentication value.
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
			// When the custom NTP server is switched off, the server and update interval go back
			// to sServerNTPDefault and iUpdateNTPDefault before the controls are disabled.
			// Switching it on keeps whatever values are shown.
			bool flag = !this.chkServerNTP.Checked;
			if (flag)
			{
				this.txtNtpServer.Text = this.sServerNTPDefault;
				this.nudUpdateNTP.Value = this.iUpdateNTPDefault;
			}
			this.lblNtpServer.Enabled = this.chkServerNTP.Checked;
			this.txtNtpServer.Enabled = this.chkServerNTP.Checked;
			this.lblUpdateNTP.Enabled = this.chkServerNTP.Checked;
			this.nudUpdateNTP.Enabled = this.chkServerNTP.Checked;
			this.lblUpdateNTPUDM.Enabled = this.chkServerNTP.Checked;
		}


		private void cmbTimeZone_ValueChanged(object sender, EventArgs e)
		{
			// A value that matches no list item leaves SelectedItem null. The text is cleared
			// then, so typed text that is not a known time zone does not stay in the box.
			bool flag = this.cmbTimeZone.SelectedItem == null;
			if (flag)
			{
				this.cmbTimeZone.Text = "";
			}
		}


		private void chkDHCP_CheckedChanged(object sender, EventArgs e)
		{
			// With DHCP on, the static IP, subnet, gateway and DNS fields and their labels are
			// disabled but keep their text. Turning DHCP off enables them again with the same
			// values.
			bool checked_ = this.chkDHCP.Checked;
			if (checked_)
			{
				this.txtIP.Enabled = false;
				this.txtSUBNET.Enabled = false;
				this.txtGATEWAY.Enabled = false;
				this.lblIPAddress.Enabled = false;
				this.lblSubnetMask.Enabled = false;
				this.lblGateway.Enabled = false;
				this.txtDNS.Enabled = false;
				this.lblDNS.Enabled = false;
			}
			else
			{
				this.txtIP.Enabled = true;
				this.txtSUBNET.Enabled = true;
				this.txtGATEWAY.Enabled = true;
				this.lblIPAddress.Enabled = true;
				this.lblSubnetMask.Enabled = true;
				this.lblGateway.Enabled = true;
				this.txtDNS.Enabled = true;
				this.lblDNS.Enabled = true;
			}
		}


		private void ckbModbus_CheckedChanged(object sender, EventArgs e)
		{
			// Turning Modbus off resets the port to 502 and the code base to 0, so a disabled
			// Modbus never keeps custom values. Turning it on leaves the current values.
			bool flag = !this.ckbModbus.Checked;
			if (flag)
			{
				this.nudPortModbus.Value = 502M;
				this.cmbCodeModBase.Value = 0;
			}
			this.nudPortModbus.Enabled = this.ckbModbus.Checked;
			this.cmbCodeModBase.Enabled = this.ckbModbus.Checked;
		}


		private void cmbTipoD1_ValueChanged(object sender, EventArgs e)
		{
			// The combo comes from sender, but the controls it changes are fixed fields of this
			// form.
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			// Type 0 means no DDNS service. Domain, user and password are cleared, the update
			// interval drops to its minimum and everything is disabled. Picking another type later
			// enables the fields but does not restore the cleared values.
			bool flag = Convert.ToByte(ultraComboEditor.Value) == 0;
			if (flag)
			{
				this.txtDNSDominio.Text = "";
				this.txtDNSNomeUtente.Text = "";
				this.txtDNSPassword.Text = "";
				this.nudUpdateDNS.Value = this.nudUpdateDNS.Minimum;
				this.txtDNSDominio.Enabled = false;
				this.txtDNSNomeUtente.Enabled = false;
				this.txtDNSPassword.Enabled = false;
				this.nudUpdateDNS.Enabled = false;
				this.btnTestDDNS.Visible = false;
			}
			else
			{
				this.txtDNSDominio.Enabled = true;
				this.txtDNSNomeUtente.Enabled = true;
				this.txtDNSPassword.Enabled = true;
				this.nudUpdateDNS.Enabled = true;
				// The test button is hidden for every personalization flag listed here and for
				// isBriraRen. For all other builds it is shown only when the DDNS type is 5.
				bool flag2 = this.MyPers.isVellazo || this.MyPers.isRenravia || this.MyPers.isMivaRen || this.MyPers.isPeldeVia || this.MyPers.isValrotra || this.MyPers.isTalmenexUK || this.MyPers.isSynonex;
				if (flag2 || this.MyPers.isBriraRen)
				{
					this.btnTestDDNS.Visible = false;
				}
				else
				{
					bool flag3 = Convert.ToByte(ultraComboEditor.Value) == 5;
					if (flag3)
					{
						this.btnTestDDNS.Visible = true;
					}
					else
					{
						this.btnTestDDNS.Visible = false;
					}
				}
			}
		}


		private void btnTestDDNS_Click(object sender, EventArgs e)
		{
			string text = "";
			Cursor.Current = Cursors.WaitCursor;
			// ControllaParametriDDNS fills text through ref. When it returns false, that text is
			// shown as the error. When it returns true, a fixed localized message is shown
			// instead. The wait cursor covers the check and is reset afterwards.
			bool flag = !MyDDNS.ControllaParametriDDNS(this.txtDNSNomeUtente.Text, this.txtDNSPassword.Text, this.txtDNSDominio.Text, ref text, this._DatiGlobali);
			if (flag)
			{
				MessageBox.Show(text);
			}
			else
			{
				MessageBox.Show(StringheFunct.CercaStringa(9899, this._DatiGlobali.StringheGlobali, 116, true));
			}
			Cursor.Current = Cursors.Default;
		}


		protected override void Dispose(bool disposing)
		{
			// Standard form disposal: the component container is released only when disposing is
			// true and is not null. The base class is always called.
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
