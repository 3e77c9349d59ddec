/*
 * Moves control-panel settings between this form and the shared _ram structure, and runs read and
 * write exchanges with the panel through Comm. FormToStruct51 and FormToStruct10_50 copy the
 * controls into _ram.Centrale. The first handles four periodic events and a secondary IP
 * connection test. The second handles a single periodic event. Each communication handler creates
 * a Comm, disables the toolbar, tree and tabs, and checks the firmware revision before doing its
 * own read or write. It then re-enables the UI and closes the connection, on both the normal and
 * the exception path. A read ends with StructToForm refreshing the controls from _ram, and most
 * writes end with ResetBus.
 */
using System;
using System.Windows.Forms;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using static Centrale5.general;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using TalmenexOnvifCTRL_2010;

namespace Centrale5
{
	public partial class Living_Centrale : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies every editable control into _ram.Centrale, including the four periodic-event
		/// slots and the IP connection test settings. It changes nothing on the form and sends
		/// nothing to the panel.
		/// </summary>
		private void FormToStruct51()
		{
			// centrale in 50131
			string[] sTemp=new string [4];

			// The description is copied as typed, with no trimming or length check here.
			_ram.Centrale.Descrizione=txtDescrizione.Text;// descrizione modificata 

			//Opzioni Centrale
			for (byte x=0; x<tpParametriCentrale.Controls.Count; x++)
			{
					// Only check editors on the page are used. Each one passes its Tag, converted
					// to a byte, and its Checked state to SetBit64, and the result replaces
					// Opzioni. A check editor without a numeric Tag makes Convert.ToByte throw.
					if (tpParametriCentrale.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(tpParametriCentrale.Controls[x].Tag),((UltraCheckEditor)tpParametriCentrale.Controls[x]).Checked);
				}
			}

			// The radio buttons map in reverse order: rbBusRate3 gives 0, rbBusRate2 gives 1 and
			// rbBusRate1 gives 2. If none is checked, ibus_baudrate keeps the value it already
			// had.
			if(rbBusRate3.Checked)
				_ram.Centrale.ibus_baudrate=0;
			else if(rbBusRate2.Checked)
				_ram.Centrale.ibus_baudrate=1;
			else if(rbBusRate1.Checked)
				_ram.Centrale.ibus_baudrate=2;

			_ram.Centrale.ritardo_rete_OFF=System.Convert.ToByte(nudRitRete.Value);

			_ram.Centrale.DataOra=dataora.DateTime;
			// The four date pickers and the four NumericUpDowns go into slots 0 to 3 of
			// DataOraEP_4 and t_ev_periodico_4, in the same order as the controls' numeric
			// suffixes.
			_ram.Centrale.DataOraEP_4[0].DataOraEP_4=evento.DateTime;
			_ram.Centrale.DataOraEP_4[1].DataOraEP_4=evento2.DateTime;
			_ram.Centrale.DataOraEP_4[2].DataOraEP_4=evento3.DateTime;
			_ram.Centrale.DataOraEP_4[3].DataOraEP_4=evento4.DateTime;
			_ram.Centrale.t_ev_periodico_4[0]=System.Convert.ToUInt16(nudTEvPer.Value);
			_ram.Centrale.t_ev_periodico_4[1]=System.Convert.ToUInt16(nudTEvPer2.Value);
			_ram.Centrale.t_ev_periodico_4[2]=System.Convert.ToUInt16(nudTEvPer3.Value);
			_ram.Centrale.t_ev_periodico_4[3]=System.Convert.ToUInt16(nudTEvPer4.Value);
			// Each slot takes its own time-unit value from its combo box, converted to a byte.
			// FormToStruct10_50 handles this differently and stores a single unit as an Opzioni
			// bit.
			_ram.Centrale.DataOraEP_4[0].ev_per_in_min=Convert.ToByte(cmbUdmTempoEvPeriodico.Value);
			_ram.Centrale.DataOraEP_4[1].ev_per_in_min=Convert.ToByte(cmbUdmTempoEvPeriodico2.Value);
			_ram.Centrale.DataOraEP_4[2].ev_per_in_min=Convert.ToByte(cmbUdmTempoEvPeriodico3.Value);
			_ram.Centrale.DataOraEP_4[3].ev_per_in_min=Convert.ToByte(cmbUdmTempoEvPeriodico4.Value);
			// Convert.ToByte on a bool gives 1 for checked and 0 for unchecked.
			_ram.Centrale.DataOraEP_4[0].ev_per_continuo=Convert.ToByte(chkEvPeriodico.Checked);
			_ram.Centrale.DataOraEP_4[1].ev_per_continuo=Convert.ToByte(chkEvPeriodico2.Checked);
			_ram.Centrale.DataOraEP_4[2].ev_per_continuo=Convert.ToByte(chkEvPeriodico3.Checked);
			_ram.Centrale.DataOraEP_4[3].ev_per_continuo=Convert.ToByte(chkEvPeriodico4.Checked);

			_ram.Centrale.t_superv_viaradio=System.Convert.ToByte(nudTSupervisioneViaRadio.Value);
			_ram.Centrale.ritardo_batt_bassa=System.Convert.ToByte(nudRitBatteriaBassa.Value);

			_ram.Centrale.CodiceInstallatore=txtPinInstallatore.Text;

			_ram.Centrale.VolumeTelefono=System.Convert.ToByte(trackBar1.Value);
			_ram.Centrale.VolumeINTelefono=System.Convert.ToByte(trackBar2.Value);


			//Impostazioni Guasti
			for (byte d=0;d<tpGuastiNonPronto.Controls.Count;d++)
			{
				if (tpGuastiNonPronto.Controls[d] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					// Same Tag-as-index scheme as the options loop, but on the 16-bit
					// guasti_non_pronto value through SetBit16.
					_ram.Centrale.guasti_non_pronto=myLib.general.SetBit16(_ram.Centrale.guasti_non_pronto,System.Convert.ToByte(tpGuastiNonPronto.Controls[d].Tag),((UltraCheckEditor)tpGuastiNonPronto.Controls[d]).Checked);
				}
			}


			for (byte x=0; x<tpParametri50131.Controls.Count; x++)
			{
				// The check editors on the 50131 page write into the same Opzioni value as the
				// general options page. The two loops together decide the final bits.
				if (tpParametri50131.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(tpParametri50131.Controls[x].Tag),((UltraCheckEditor)tpParametri50131.Controls[x]).Checked);
				}
			}


			//Indirizzi IP Secondari
			string sStringaIndirizzo;
			sStringaIndirizzo="";
			if(txtTestConnessioneIP_IPAddress.Text.Trim()!="")
			{
				sTemp=txtTestConnessioneIP_IPAddress.Text.Split('.');
				
				if(sTemp.Length==4)
				{
					sStringaIndirizzo=sTemp[0].PadLeft(3,'0')+".";
					sStringaIndirizzo=sStringaIndirizzo+sTemp[1].PadLeft(3,'0')+".";
					sStringaIndirizzo=sStringaIndirizzo+sTemp[2].PadLeft(3,'0')+".";
					sStringaIndirizzo=sStringaIndirizzo+sTemp[3].PadLeft(3,'0');

				}
				// Whatever the branch, IPAddress ends up either padded or empty. Whitespace-only
				// text takes the else branch and also stores the empty string.
				_ram.Centrale.TestConnessioneIP.IPAddress=sStringaIndirizzo;
			} else
			{
				_ram.Centrale.TestConnessioneIP.IPAddress=sStringaIndirizzo;    //Passo stringa vuota. Significa che non sarà utilizzato in centrale
			}
			// Port, interval and retry count are stored whether or not an address was given.
			_ram.Centrale.TestConnessioneIP.Porta=System.Convert.ToUInt16(nudTestConnessioneIP_Porta.Value);
			_ram.Centrale.TestConnessioneIP.Intervallo=System.Convert.ToUInt16(nudTestConnessioneIP_Intervallo.Value);
			_ram.Centrale.TestConnessioneIP.Tentativi=System.Convert.ToUInt16(nudTestConnessioneIP_Tentativi.Value);
		}

		/// <summary>
		/// Does the same copy as FormToStruct51 for panels with one periodic event. It has no
		/// per-event arrays and no IP connection test settings.
		/// </summary>
		private void FormToStruct10_50()
		{
			_ram.Centrale.Descrizione=txtDescrizione.Text;// descrizione modificata 

			//Opzioni Centrale
			for (byte x=0; x<tpParametriCentrale.Controls.Count; x++)
			{
				if (tpParametriCentrale.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(tpParametriCentrale.Controls[x].Tag),((UltraCheckEditor)tpParametriCentrale.Controls[x]).Checked);
				}
			}

			if(rbBusRate3.Checked)
				_ram.Centrale.ibus_baudrate=0;
			else if(rbBusRate2.Checked)
				_ram.Centrale.ibus_baudrate=1;
			else if(rbBusRate1.Checked)
				_ram.Centrale.ibus_baudrate=2;

			_ram.Centrale.ritardo_rete_OFF=System.Convert.ToByte(nudRitRete.Value);

			_ram.Centrale.DataOra=dataora.DateTime;
			// Only the first date picker and the first interval control are used here. The
			// controls for events 2 to 4 are ignored.
			_ram.Centrale.DataOraEP=evento.DateTime;
			_ram.Centrale.t_ev_periodico=System.Convert.ToUInt16(nudTEvPer.Value);
			// The periodic-event unit is stored as Opzioni bit 37, set only when the combo value
			// is 1. This happens only when the first three characters of the firmware are none of
			// 1.0, 2.0, 2.1, 3.0 or 4.0. For example, "5.0" stores it and "4.0" leaves bit 37
			// untouched.
			if (_Cliente.Firmware.Substring(0,3)!="1.0" & _Cliente.Firmware.Substring(0,3)!="2.0" & _Cliente.Firmware.Substring(0,3)!="2.1" & _Cliente.Firmware.Substring(0,3)!="3.0" & _Cliente.Firmware.Substring(0,3)!="4.0"){
				_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,37,Convert.ToByte(cmbUdmTempoEvPeriodico.Value)==1);// imposto Unità di misura evento periodico
			}
			_ram.Centrale.t_superv_viaradio=System.Convert.ToByte(nudTSupervisioneViaRadio.Value);
			_ram.Centrale.ritardo_batt_bassa=System.Convert.ToByte(nudRitBatteriaBassa.Value);

			_ram.Centrale.CodiceInstallatore=txtPinInstallatore.Text;

			_ram.Centrale.VolumeTelefono=System.Convert.ToByte(trackBar1.Value);
			_ram.Centrale.VolumeINTelefono=System.Convert.ToByte(trackBar2.Value);

			//Impostazioni Guasti
			for (byte d=0;d<tpGuastiNonPronto.Controls.Count;d++)
			{
				if (tpGuastiNonPronto.Controls[d] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					_ram.Centrale.guasti_non_pronto=myLib.general.SetBit16(_ram.Centrale.guasti_non_pronto,System.Convert.ToByte(tpGuastiNonPronto.Controls[d].Tag),((UltraCheckEditor)tpGuastiNonPronto.Controls[d]).Checked);
				}
			}

			for (byte x=0; x<tpParametri50131.Controls.Count; x++)
			{
				if (tpParametri50131.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(tpParametri50131.Controls[x].Tag),((UltraCheckEditor)tpParametri50131.Controls[x]).Checked);
				}
			}
		}

		/// <summary>
		/// Op 0 enables and Op 1 disables this form's toolStrip1, together with the tree and tab
		/// control of _myForm. Any other value does nothing.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
        {
            /* 
             0: Abilita menu verde e Albero Configurazioni 
             1: Disabilita menu verde e Albero Configurazioni 
            */ 
            switch(Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    this._myForm.ultraTree1.Enabled = true;
                    this._myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    this.toolStrip1.Enabled = false;
                    this._myForm.ultraTree1.Enabled = false;
                    this._myForm.tabControl1.Enabled = false;
                    break;
            }
        }

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{ //Leggi
			// Reads the whole panel configuration into _ram. The Comm is created before the try,
			// so the ChiudiConnessione call after the catch can still reach it.
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Only the PIN is copied into _ram before reading, because LeggiRevisioneFirmware
                // needs it. The other form values are not saved and are replaced by StructToForm
                // once the read succeeds.
                _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
                
                this.AbilitaDisabilitaOperazioni(1);

                // bVerificaAreeInserite is turned off only for the firmware check and then
                // restored on both the failure path and the success path.
                bool verificaareeinserite = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                // If the revision check fails, the handler closes the connection, restores the UI
                // and returns without reading anything.
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = verificaareeinserite;
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                myComm.bVerificaAreeInserite = verificaareeinserite;

				myComm.LeggiParametriCentrale(ref _ram, ref toolStripProgressBar1);
				this.AbilitaDisabilitaOperazioni(0);
				// StructToForm runs only after LeggiParametriCentrale has filled _ram, so the
				// controls show what was read from the panel.
				StructToForm();
				this.Cursor=System.Windows.Forms.Cursors.Default;
			}
			catch(Exception x)
			{
				// On an exception the controls are enabled again and the error is shown.
				this.AbilitaDisabilitaOperazioni(0);
				this.Cursor=System.Windows.Forms.Cursors.Default;
				MessageBox.Show(x.Message);
			}

			myComm.ChiudiConnessione();
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{ //Scrivi
			// Writes the full configuration. FormToStruct runs before the firmware check, so
			// whatever it stores in _ram is what ScriviParametriCentrale sends.
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                myComm.ScriviParametriCentrale(ref _ram, ref toolStripProgressBar1);

				// in modalità cloud l'orologio della centrale viene sincronizzato automaticamente
				if (_Cliente.Firmware != "1.0" && _Cliente.Firmware != "2.0" && _Cliente.Firmware != "2.1" && _Cliente.Firmware != "3.0" && _Cliente.Firmware != "4.0" && _Cliente.Firmware != "5.0" && _Cliente.Firmware != "5.1")
				{
					if (_ram.Centrale.ModalitaCloud == 1)
						myComm.SincronizzaOrologioCentrale(ref _ram, _Cliente.Firmware, ref _myForm.toolStripProgressBar1);
				}

                myComm.ResetBus();

				this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception x)
            {
                // On failure this path hides the progress bar and restores the UI and cursor, but
                // shows no message.
                toolStripProgressBar1.Visible = false;
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

		    myComm.ChiudiConnessione();
		}

		private void Living_Centrale_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Copies the form into _ram on every close attempt. Nothing is sent to the panel and
			// the close is not cancelled.
			FormToStruct();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Only the date/time editor and the time-zone combo change. The panel receives the
			// values only through a later write such as btnScriviOra_Click.
			dataora.DateTime=System.DateTime.Now;// allineo data/ora centrale con il PC
            cmbTimeZone.Value = TimeZoneInfo.Local.Id;
		}

		private void btnScriviOra_Click(object sender, System.EventArgs e)
		{ //scrivi solo ora
			// Writes only date and time. It follows the same create, disable, FormToStruct,
			// revision check and close sequence as the full write.
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                myComm.ScriviDataOra(ref _ram, ref toolStripProgressBar1);
                // The time zone is written only when the firmware starts with "6.0". Every other
                // version gets date and time alone.
                if(_Cliente.Firmware.Substring(0,3)=="6.0")
                    myComm.ScriviFusoOrario(ref _ram, ref toolStripProgressBar1);

                myComm.ResetBus();

                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception x)
            {
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(x.Message);
            }

		    myComm.ChiudiConnessione();
		}

		private void btnScriviEvento_Click(object sender, System.EventArgs e)
		{ //scrivi eventi
			// Writes only the periodic events. The four unit combos are passed to ScriviEP
			// directly, as well as being copied through _ram by FormToStruct.
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                myComm.ScriviEP(ref _ram, Convert.ToByte(cmbUdmTempoEvPeriodico.Value), Convert.ToByte(cmbUdmTempoEvPeriodico2.Value), Convert.ToByte(cmbUdmTempoEvPeriodico3.Value), Convert.ToByte(cmbUdmTempoEvPeriodico4.Value), ref toolStripProgressBar1);

                myComm.ResetBus();

                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception x)
            {
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(x.Message);
            }

		    myComm.ChiudiConnessione();
		}

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			// The labels mirror the trackbar values while scrolling. The values reach _ram only
			// through FormToStruct.
			lblVolume.Text=trackBar1.Value.ToString();
		}

		private void trackBar2_Scroll(object sender, System.EventArgs e)
		{
			lblVolumeIN.Text=trackBar2.Value.ToString();
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{ //Stampa
			FormToStruct();
			// FormToStruct runs first so the print dialog, opened modally, works from the current
			// form values.
			Living_Stampe stampe=new Living_Stampe(_ram, _DatiGlobali, 103, 0, _Cliente);
			stampe.ShowDialog();
		}

		private void btnAcquisisciPIN_Click(object sender, System.EventArgs e)
		{
			// Stores only the PIN in _ram, without sending anything to the panel.
			_ram.Centrale.CodiceInstallatore=txtPinInstallatore.Text;
		}

		private void chkEvPeriodico_CheckedChanged(object sender, System.EventArgs e)
		{
			// A single handler serves four check boxes. It casts sender to a WinForms CheckBox and
			// picks the matching date picker by control name. A checked box disables that picker,
			// and a name not listed changes nothing.
			System.Windows.Forms.CheckBox aa=(System.Windows.Forms.CheckBox)sender;
			switch(aa.Name)
			{
				case "chkEvPeriodico":
					evento.Enabled=!aa.Checked;
					break;
				case "chkEvPeriodico2":
					evento2.Enabled=!aa.Checked;
					break;
				case "chkEvPeriodico3":
					evento3.Enabled=!aa.Checked;
					break;
				case "chkEvPeriodico4":
					evento4.Enabled=!aa.Checked;
					break;
			}
		}

		private void uceCompatibileCloud_CheckedChanged(object sender, System.EventArgs e)
		{
			// While bFromStructToForm is set, the first change event is treated as coming from
			// loading the form. It is skipped and the flag is cleared, so only a later change by
			// the user runs the cloud setup.
			if(!bFromStructToForm)
			{
				// Only turning the option on does anything. Unchecking leaves the numbers, clock
				// and options as they are.
				if(uceCompatibileCloud.Checked)
				{
					//ripristino numeri CLOUD
					general.RipristinaNumeroCloud(_ram, _DatiGlobali, _Cliente);

					// Phone entry 11 gets description string 9899, and the matching node under
					// tree nodes 6, 5 and 11 gets the same text so tree and data stay in sync.
					_ram.Descrizioni.telefono[11].descrizione=myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 109, true);
					_myForm.ultraTree1.Nodes[6].Nodes[5].Nodes[11].Text=myLib.StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 109, true);

					// Entry 11 is given tipo 12 with free5 cleared and free6 set.
					_ram.NumeriTel[11].data.tipo=12;
					_ram.NumeriTel[11].data.opzioni.free5=0;
					_ram.NumeriTel[11].data.opzioni.free6=1;

					dataora.DateTime=System.DateTime.Now;// allineo data/ora centrale con il PC
					cmbTimeZone.Value=TimeZoneInfo.Local.Id;

					// Bit 28 of Opzioni is forced on, then the automatic-DST check box is read
					// back from that bit so the form shows the stored state.
					_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,28,true); // Imposto automaticamente flag ora legale
					uceOraLegaleAutomatica.Checked=myLib.general.IsBitSet64(_ram.Centrale.Opzioni,28);
				}
			} else bFromStructToForm=false;
		}

		private void btnLeggi_Click(object sender, System.EventArgs e)
		{
			//Leggi Valori Cloud
			int iPortaEvent=0;
			int iPortaConfig=0;
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
				//Leggo le porte del Cloud
				myComm.LeggiPorteCloud(ref iPortaEvent, ref iPortaConfig);
				cmbEventsCloudPort.Value=iPortaEvent;
				cmbManagementCloudPort.Value=iPortaConfig;

                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception x)
            {
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(x.Message);
            }
		    myComm.ChiudiConnessione();
		}

		private void btnScrivi_Click(object sender, System.EventArgs e)
		{
			//Scrivi Valori Cloud
			string iPortaEvent="";
			string iPortaConfig="";
			
			Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    myComm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //Scrivo le porte del Cloud
				iPortaEvent=Convert.ToString(cmbEventsCloudPort.Value);
				iPortaConfig=Convert.ToString(cmbManagementCloudPort.Value);

                // If either port is not numeric, nothing is written, ResetBus is not called and no
                // message is shown.
                if (general.isNumeric(iPortaEvent) && general.isNumeric(iPortaConfig))
                {
                    myComm.ScriviPorteCloud(Convert.ToInt32(iPortaEvent), Convert.ToInt32(iPortaConfig));
                    myComm.ResetBus();
                }

                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception x)
            {
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(x.Message);
            }
		    myComm.ChiudiConnessione();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose, not from a
			// finalizer path. The base Form always disposes its own resources afterwards.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
