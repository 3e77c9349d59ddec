/*
 * Event handlers for a form that edits user codes held in the shared `_ram` image and moves them
 * to and from the panel over a `Comm` link. The read handler fills `_ram` from the device for each
 * index in `_CODICI` (up to `_nDev`) and then refreshes the dataset and controls. The write
 * handler does the reverse: controls go to `_ram`, then `_ram` goes to the device. The PIN handler
 * matches the old PIN against the cached `gVettPin` array and changes the PIN either directly or
 * through a firmware-specific permission check. Each device operation starts with
 * `LeggiRevisioneFirmware` and ends with `ChiudiConnessione`, which runs even after an exception.
 */
using System;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win;


using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
	public partial class Living_Codici : System.Windows.Forms.Form
	{
		#region menuRAM_CLICK

		/// <summary>
		/// Reads the selected codes from the panel. Descriptions for a code are read only when its
		/// codes were read successfully. Afterwards the dataset and controls are rebuilt from
		/// `_ram`, and the main form's code and event lists are refreshed.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)  // LEGGI
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);		//0->comunicazione seriale	
			Cursor = Cursors.WaitCursor;
			try
			{
				AbilitaDisabilitaOperazioni(1);

				// The verify flag is saved and cleared only for the firmware check, then restored
				// on both the failure and success paths, so later reads see the caller's setting.
				bool Temp_bVerificaAreeInserite = myComm.bVerificaAreeInserite;
				myComm.bVerificaAreeInserite = false;

				// A failed firmware check must clean up here, because the return skips the close
				// that follows the try/catch.
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
				{
					myComm.bVerificaAreeInserite = Temp_bVerificaAreeInserite;
					myComm.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);
					Cursor = Cursors.Default;
					return;
				}

				myComm.bVerificaAreeInserite = Temp_bVerificaAreeInserite;

				// With `_nDev` equal to 1 only `_CODICI[0]` is read; with `_nDev` of 0 the loop
				// below runs zero times and nothing is read.
				if (this._nDev == 1)
				{
					if (myComm.LeggiCodici(ref this._ram, this._CODICI[0], ref this.toolStripProgressBar1))
						myComm.LeggiDescrizioniCodici(ref this._ram, this._CODICI[0], ref this.toolStripProgressBar1);
				}
				else
				{
					for (byte i = 0; i < this._nDev; i++)
					{
						if (myComm.LeggiCodici(ref this._ram, this._CODICI[i], ref this.toolStripProgressBar1))
							myComm.LeggiDescrizioniCodici(ref this._ram, this._CODICI[i], ref this.toolStripProgressBar1);
					}

				}

				// `RiempiDataset` runs before `StructToForm`, so the controls are filled from the
				// `_ram` values that were just read.
				this.RiempiDataset();
				this.StructToForm();

				_myForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
				_myForm.aggiungiEventi(general.MAX_NUM_EVENTI);

				myComm.ChiudiConnessione();

				this.AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
			}

			catch (Exception)
			{
				this.AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
			}
			myComm.ChiudiConnessione();
		}

		/// <summary>
		/// Writes the selected codes to the panel. Form values go into `_ram` before connecting, so
		/// they stay in `_ram` even if the firmware check then fails.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)  // SCRIVI
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);		//0->comunicazione seriale	
			Cursor = Cursors.WaitCursor;
			try
			{
				AbilitaDisabilitaOperazioni(1);

				if (this._nDev > 1)
				{
					for (byte i = 0; i < this._nDev; i++)
						this.formToStruct(this._CODICI[i]);
				}
				else
					formToStruct(this._CODICI[0]);

				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
				{
					myComm.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);
					Cursor = Cursors.Default;
					return;
				}

				if (this._nDev == 1)
				{

					if (myComm.ScriviCodici(ref this._ram, this._CODICI[0], ref this.toolStripProgressBar1))
						myComm.ScriviDescrizioniCodici(ref this._ram, this._CODICI[0], ref this.toolStripProgressBar1);
				}
				else
				{
					// With several codes selected, the user must confirm through localized string
					// 9198. Answering No skips the writes, but the bus is still reset below.
					if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true),
						"", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						for (byte i = 0; i < this._nDev; i++)
						{
							if (myComm.ScriviCodici(ref this._ram, this._CODICI[i], ref this.toolStripProgressBar1))
								myComm.ScriviDescrizioniCodici(ref this._ram, this._CODICI[i], ref this.toolStripProgressBar1);
						}

					}
				}

				this.AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
				// The bus reset happens only when the try block finishes; an exception skips it.
				myComm.ResetBus();
			}

			catch (Exception)
			{
				this.AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
			}
			myComm.ChiudiConnessione();
		}
		#endregion


		/// <summary>
		/// On load the dataset is created, filled from `_ram`, and then pushed into the controls.
		/// </summary>
		private void Living_Codici_Load(object sender, System.EventArgs e)
		{
			CreaDataset();
			RiempiDataset();
			StructToForm();
		}

		private void Living_Codici_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only the first selected code receives the control values on close, even when `_nDev`
			// is greater than 1.
			formToStruct(this._CODICI[0]);
		}

		/// <summary>
		/// One handler serves 22 macro combos: `ucmacro1`–`ucmacro12` map to
		/// `tasti_funzione[0..11]` and `ucmacro_1`–`ucmacro_10` map to `tasti_generici[0..9]`. The
		/// sender picks which one fired. Its paired parameter combo is then reloaded for the new
		/// macro index, preselecting the stored parameter of the first selected code.
		/// </summary>
		private void ucmacro1_ValueChanged(object sender, System.EventArgs e)
		{
			if (sender == this.ucmacro1)
			{
				caricaComboParametriMacro(ref ucpar1,
										  ucmacro1.SelectedIndex,
										  this._ram.Codici[this._CODICI[0]].tasti_funzione[0].parametro);
			}
			if (sender == this.ucmacro2)
			{
				caricaComboParametriMacro(ref ucpar2,
										  ucmacro2.SelectedIndex,
										  this._ram.Codici[this._CODICI[0]].tasti_funzione[1].parametro);
			}
			if (sender == this.ucmacro3)
			{
				caricaComboParametriMacro(ref ucpar3,
						  ucmacro3.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[2].parametro);
			}
			if (sender == this.ucmacro4)
			{
				caricaComboParametriMacro(ref ucpar4,
						  ucmacro4.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[3].parametro);
			}
			if (sender == this.ucmacro5)
			{
				caricaComboParametriMacro(ref ucpar5,
						  ucmacro5.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[4].parametro);
			}
			if (sender == this.ucmacro6)
			{
				caricaComboParametriMacro(ref ucpar6,
						  ucmacro6.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[5].parametro);
			}
			if (sender == this.ucmacro7)
			{
				caricaComboParametriMacro(ref ucpar7,
						  ucmacro7.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[6].parametro);
			}
			if (sender == this.ucmacro8)
			{
				caricaComboParametriMacro(ref ucpar8,
						  ucmacro8.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[7].parametro);
			}
			if (sender == this.ucmacro9)
			{
				caricaComboParametriMacro(ref ucpar9,
						  ucmacro9.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[8].parametro);
			}
			if (sender == this.ucmacro10)
			{
				caricaComboParametriMacro(ref ucpar10,
						  ucmacro10.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[9].parametro);
			}
			if (sender == this.ucmacro11)
			{
				caricaComboParametriMacro(ref ucpar11,
						  ucmacro11.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[10].parametro);
			}
			if (sender == this.ucmacro12)
			{
				caricaComboParametriMacro(ref ucpar12,
						  ucmacro12.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_funzione[11].parametro);
			}

			if (sender == this.ucmacro_1)
			{
				caricaComboParametriMacro(ref ucpar_1,
						  ucmacro_1.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[0].parametro);
			}
			if (sender == this.ucmacro_2)
			{
				caricaComboParametriMacro(ref ucpar_2,
						  ucmacro_2.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[1].parametro);
			}
			if (sender == this.ucmacro_3)
			{
				caricaComboParametriMacro(ref ucpar_3,
						  ucmacro_3.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[2].parametro);
			}
			if (sender == this.ucmacro_4)
			{
				caricaComboParametriMacro(ref ucpar_4,
						  ucmacro_4.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[3].parametro);
			}
			if (sender == this.ucmacro_5)
			{
				caricaComboParametriMacro(ref ucpar_5,
						  ucmacro_5.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[4].parametro);
			}
			if (sender == this.ucmacro_6)
			{
				caricaComboParametriMacro(ref ucpar_6,
						  ucmacro_6.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[5].parametro);
			}
			if (sender == this.ucmacro_7)
			{
				caricaComboParametriMacro(ref ucpar_7,
						  ucmacro_7.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[6].parametro);
			}
			if (sender == this.ucmacro_8)
			{
				caricaComboParametriMacro(ref ucpar_8,
						  ucmacro_8.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[7].parametro);
			}
			if (sender == this.ucmacro_9)
			{
				caricaComboParametriMacro(ref ucpar_9,
						  ucmacro_9.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[8].parametro);
			}
			if (sender == this.ucmacro_10)
			{
				caricaComboParametriMacro(ref ucpar_10,
						  ucmacro_10.SelectedIndex,
						  this._ram.Codici[this._CODICI[0]].tasti_generici[9].parametro);
			}
		}

		private void panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// `ultraCheckEditor14` is usable only while `ultraCheckEditor2` is checked; disabling it
		/// also unchecks it so no hidden value stays set.
		/// </summary>
		private void ultraCheckEditor2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ultraCheckEditor2.Checked)
			{
				this.ultraCheckEditor14.Enabled = true;
			}
			else
			{
				this.ultraCheckEditor14.Enabled = false;

				this.ultraCheckEditor14.Checked = false;
			}
		}

		/// <summary>
		/// Path for firmware 1.0 to 5.0. The panel reports attributes of the target code as seen by
		/// the code owning the old PIN. Only when both flags are true and the target is not the
		/// primary user is the new PIN written, the bus reset and the cached PIN updated. If the
		/// attribute query itself fails, nothing is shown.
		/// </summary>
		private void ModificaPIN_10_50(Comm myComm, byte Credenziali_Codice, byte Codice)
		{
			bool Vecchio_Pin = false;
			bool Attivazione_da_PIN = false;
			if (myComm.VerificaAttributiCodici(Credenziali_Codice, Codice, ref Vecchio_Pin, ref Attivazione_da_PIN))
			{
				if ((Vecchio_Pin == true) && (Attivazione_da_PIN == true))
				{
					if (!myComm.IsUtentePrimario(Codice))
					{
						if (myComm.ModificaPinUtente(Codice, this.txtNuovoPin.Text.Trim()))
						{
							// RESET 
							myComm.ResetBus();

							this._myForm.gVettPin[Codice] = this.txtNuovoPin.Text.Trim();
							System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9494, this._DatiGlobali.StringheGlobali, 0, true));
						}
					}
					else
					{
						// The target is the primary user, so the change is refused with string
						// 9496.
						System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9496, this._DatiGlobali.StringheGlobali, 0, true));
					}
				}
				else
				{
					// Either flag is false, so the change is refused with string 9497.
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9497, this._DatiGlobali.StringheGlobali, 0, true));
				}
			}
		}
		/// <summary>
		/// Path for firmware 5.1 and 6.0. The target's user type is passed to the attribute check,
		/// and there is no primary-user test, unlike the 1.0–5.0 path.
		/// </summary>
		private void ModificaPIN_51(Comm myComm, byte Credenziali_Codice, byte Codice, byte tipo_cod_utente2)
		{
			bool Vecchio_Pin = false;
			bool Attivazione_da_PIN = false;
			if (myComm.VerificaAttributiCodici_51(Credenziali_Codice, Codice, tipo_cod_utente2, ref Vecchio_Pin, ref Attivazione_da_PIN))
			{
				if ((Vecchio_Pin == true) && (Attivazione_da_PIN == true))
				{
					if (myComm.ModificaPinUtente(Codice, this.txtNuovoPin.Text.Trim()))
					{
						// RESET 
						myComm.ResetBus();

						this._myForm.gVettPin[Codice] = this.txtNuovoPin.Text.Trim();
						System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9494, this._DatiGlobali.StringheGlobali, 0, true));
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9834, this._DatiGlobali.StringheGlobali, 104, true));
				}
			}
		}
		/// <summary>
		/// Changes the PIN of the first selected code. Both PINs are validated first, then the
		/// cached PIN table is refreshed from the panel to find which code owns the old PIN.
		/// </summary>
		private void btnModificaPin_Click(object sender, System.EventArgs e)
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);		//0->comunicazione seriale	

			byte Codice = this._CODICI[0];
			byte Credenziali_Codice = 0;
			bool trovato = false;
			Cursor = Cursors.WaitCursor;


			try
			{
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
				{
					myComm.ChiudiConnessione();
					Cursor = Cursors.Default;
					return;
				}

				// Trimmed lengths must be 4 to 6: "123" and "1234567" are rejected, "1234" is
				// accepted.
				if ((this.txtVecchioPin.Text.Trim().Length < 4) || (this.txtVecchioPin.Text.Trim().Length > 6))
				{
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, this._DatiGlobali.StringheGlobali, 118, true));
					this.txtVecchioPin.Text = "";
					this.txtVecchioPin.Focus();
				}
				else
				{
					if ((this.txtNuovoPin.Text.Trim().Length < 4) || (this.txtNuovoPin.Text.Trim().Length > 6))
					{
						System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, this._DatiGlobali.StringheGlobali, 119, true));
						this.txtNuovoPin.Text = "";
						this.txtNuovoPin.Focus();
					}
					else
					{
						// The cache is reloaded so matching uses the panel's current PINs, not
						// stale values.
						myComm.LeggiPinCodici(ref this._myForm.gVettPin);

						// All `MAX_NUM_CODICI` entries are scanned and the last match wins. If
						// codes 3 and 7 share the old PIN, `Credenziali_Codice` ends as 7.
						for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
						{
							if (this.txtVecchioPin.Text.Trim() == this._myForm.gVettPin[i])
							{
								Credenziali_Codice = i;
								trovato = true;
							}

						}


						if (trovato)
						{
							// In this mode the old PIN must belong to the edited code itself; any
							// other owner gives string 9495.
							if (this.rbVecchioPin.Checked)
							{
								if (Credenziali_Codice == Codice)
								{
									if (this.txtNuovoPin.Text.Trim() != "")
									{
										if (myComm.ModificaPinUtente(Codice, this.txtNuovoPin.Text.Trim()))
										{
											// RESET 
											myComm.ResetBus();

											// The cache is updated locally so later lookups match
											// without rereading the panel.
											this._myForm.gVettPin[Codice] = this.txtNuovoPin.Text.Trim();
											System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9494, this._DatiGlobali.StringheGlobali, 0, true));
											this.txtNuovoPin.Text = "";
											this.txtVecchioPin.Text = "";
										}
									}
								}
								else
								{
									System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9495, this._DatiGlobali.StringheGlobali, 0, true));
								}
							}
							else
							{

								// Otherwise the old PIN belongs to another code, whose rights
								// decide the change. The first three firmware characters choose
								// the helper: for example "5.1x" gives "5.1" and uses the 5.1
								// path. An unlisted prefix does nothing. A firmware string shorter
								// than three characters throws, which the catch absorbs.
								switch (this._Cliente.Firmware.Substring(0, 3))
								{
									case "1.0":
									case "2.0":
									case "2.1":
									case "3.0":
									case "4.0":
									case "5.0":
										ModificaPIN_10_50(myComm, Credenziali_Codice, Codice);
										break;

									case "5.1":
									case "6.0":
										ModificaPIN_51(myComm, Credenziali_Codice, Codice, this._ram.Codici[this._CODICI[0]].tipo_cod_utente);
										break;
								}
							}
						}
						else
						{
							// No code has the old PIN.
							System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9495, this._DatiGlobali.StringheGlobali, 0, true));
						}
					}
				}

				Cursor = Cursors.Default;
			}

			catch (Exception)
			{
				Cursor = Cursors.Default;
			}
			myComm.ChiudiConnessione();
		}

		/// <summary>
		/// Each PIN box toggles between '*' and the null char, which shows plain text. Each box
		/// flips on its own state, so they stay in step only if they start alike.
		/// </summary>
		private void password_Click(object sender, System.EventArgs e)
		{
			if (this.txtNuovoPin.PasswordChar == '*')
				this.txtNuovoPin.PasswordChar = System.Convert.ToChar("\0");
			else
				this.txtNuovoPin.PasswordChar = '*';

			if (this.txtVecchioPin.PasswordChar == '*')
				this.txtVecchioPin.PasswordChar = System.Convert.ToChar("\0");
			else
				this.txtVecchioPin.PasswordChar = '*';
		}

		private void tbDescr_ValueChanged_1(object sender, System.EventArgs e)
		{
			// The selected tree node's label follows the description as it is typed; this needs at
			// least one selected node.
			this._tree.SelectedNodes[0].Text = this.tbDescr.Text;
		}

		private void tbDescr_Leave(object sender, System.EventArgs e)
		{
			// The description is stored for the first selected code only when focus leaves, then
			// the main form updates the events that reference that code.
			this._ram.Descrizioni.codici[this._CODICI[0]].descrizione = this.tbDescr.Text;
			this._myForm.ModificaEventiCodici(this._CODICI[0]);
		}

		private void ucTipoUtente_ValueChanged(object sender, System.EventArgs e)
		{
			// `ultraCheckEditor14` is enabled only for user type 2; any other type disables and
			// unchecks it.
			if (System.Convert.ToByte(ucTipoUtente.Value) == 2)
			{
				this.ultraCheckEditor14.Enabled = true;
			}
			else
			{
				this.ultraCheckEditor14.Enabled = false;

				this.ultraCheckEditor14.Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer-created components before the base form disposes.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
