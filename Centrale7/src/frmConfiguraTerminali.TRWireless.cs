using System;
using System.Windows.Forms;

namespace Centrale7
{
    partial class frmConfiguraTerminali
    {
        private byte AggiornaTR_ViaRadio()
        {
            int Battery_Level = 0;
            int Packet_Strength = 0;
            byte retVal = 0;
            string sBatteryLevel = "";

            Comm cmm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);            
            try
            {

                if (!cmm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                    cmm.ChiudiConnessione();
                    return 100;
                }

                if (ReleaseFWRicevitore == 0)
                    ReleaseFWRicevitore = cmm.LeggiRevisioneFW_RicevitoreRadio1(_ram, _OrdDevice);
                if (ReleaseFWRicevitore >= 1.06)
                    retVal = cmm.LeggiValoreTRWireless1(_IndiceVettFisici, _Device, _OrdDevice, _Terminale, ref Battery_Level, ref Packet_Strength, ref sBatteryLevel);
                else
                    retVal = cmm.LeggiValoreTRWireless(_IndiceVettFisici, _Device, _OrdDevice, _Terminale, ref Battery_Level, ref Packet_Strength);
                if (retVal != 0)
                {
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                }
                else
                {
                    pbTRBattery.Visible = true;
                    pbTRLevel.Visible = true;
                    btnAnalisiRF.Visible = true;
                    if(ReleaseFWRicevitore >= 1.06 )
                    {
                        pbTRBattery.ImageIndex = Battery_Level + 1;
                        lblLivelloBatteria.Visible = true;
                        lblLivelloBatteria.Text = sBatteryLevel + "%";
                    }
                    else
                    {
                        pbTRBattery.ImageIndex = Battery_Level;
                        lblLivelloBatteria.Visible = false;
                    }
                    pbTRLevel.ImageIndex = Packet_Strength;
                }
                System.Windows.Forms.Application.DoEvents();
                cmm.ChiudiConnessione();
                return retVal;
            }
            catch
            {
                cmm.ChiudiConnessione();
                return 100;
            }
        }
        #region termianla WIRELESS
        //PRINCIPALMENTE PER I TERMINALI WIRELESS
        private void TimerTRWireless_Tick(System.Object sender, System.EventArgs e)
        {
            byte bRetVal = 0;
            byte bRet = 0;
            bool bOFF = false;

            TimerTRWireless.Stop();
            TimerTRWireless.Enabled = false;

            bRetVal = AggiornaTR();
            if (bRetVal == 0)
            {
                if (this.ultraGroupBox3.Visible)
                {
                    //informazioni su via radio se il ricevitore è presente
                    bRet = AggiornaTR_ViaRadio();
                    if (bRet != 0)
                    {
                        switch (_TipoTerminale)
                        {
                            case 0:
                                pbIndiceZone.Visible = false;
                                lblIndiceZone.Visible = false;
                                break;
                            case 2:
                                pbIndiceIO.Visible = false;
                                lblIndiceIO.Visible = false;
                                break;
                            case 3:
                                pbIndiceDouble.Visible = false;
                                lblIndiceDouble.Visible = false;
                                break;
                        }
                    }
                }
            }
            switch (_TipoTerminale)
            {
                case 0:
                    bOFF = !chkRTZona.Checked;
                    break;
                case 2:
                    bOFF = !chkRTIO.Checked;
                    break;
                case 3:
                    bOFF = !chkRTDouble.Checked;
                    break;
                case 1:
                    bOFF = !chkRTOut.Checked;
                    break;
            }
            if (!bOFF)
                if (bRetVal == 0 && bRet == 0)
                {
                    TimerTRWireless.Enabled = true;
                    TimerTRWireless.Start();
                }
        }

        private void btnAnalisiRF_Click(object sender, System.EventArgs e)
        {
            byte BusRice = 0;
            frmAnalisiCampo frmAnalisi = null;

            Comm cmm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);            
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
                BusRice = _ram.Radiointerface;
            else
                BusRice = cmm.TrovaRicevitore(ref _ram, System.Convert.ToInt32(_IndiceVettFisici), _OrdDevice);
            TimerTRWireless.Stop();
            frmAnalisi = new frmAnalisiCampo(_IndiceVettFisici, BusRice, _ram, _DatiGlobali, _cliente, System.Convert.ToByte(this.ultraComboEditor6.Value), ReleaseFWRicevitore, _Device, _OrdDevice, _Terminale, _IndiceLogico, _IndiceLogicoDouble,            
                                                 System.Convert.ToByte(nudSensInfra.Value),
                                                 System.Convert.ToByte(nudSensMicro.Value),
                                                 System.Convert.ToByte(nudSensSabotaggio.Value),
                                                 System.Convert.ToByte(nudSensAntimask.Value));
            frmAnalisi.ShowDialog();
            frmAnalisi.Focus();
            frmAnalisi.Close();
            frmAnalisi.Dispose();
            frmAnalisi = null;
            TimerTRWireless.Start();
        }

        #endregion

        private void uceDisInclinazione_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudInclinazione.Enabled = !uceDisInclinazione.Checked;
            if (uceDisInclinazione.Checked)
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 104, true);
            else
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100, true);
        }
        private void uceDisTipoInclinazione_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudSensInclinazione.Enabled = !uceDisSensInclinazione.Checked;
        }
        private void chkRTOut_CheckedChanged(object sender, EventArgs e)
        {
            //gestione della lettura del wireless
            //indificazione della batteria
            if (chkRTOut.Checked)
            {
                TimerTRWireless.Enabled = true;
                TimerTRWireless.Start();
                if (this.ultraGroupBox3.Visible)
                {
                    this.pnlRTWireless.Visible = true;
                    this.pbTRBattery.Enabled = true;
                    this.pbTRLevel.Enabled = true;
                    this.btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                TimerTRWireless.Stop();
                TimerTRWireless.Enabled = false;
                pbIndiceZone.Visible = false;
                lblIndiceZone.Visible = false;
                if (this.ultraGroupBox3.Visible)
                {
                    this.pnlRTWireless.Visible = false;
                    this.pbTRBattery.Enabled = false;
                    this.pbTRLevel.Enabled = false;
                    this.btnAnalisiRF.Enabled = false;
                }
            }
        }

        #region BILANCIAMENTO E TAPP.O
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (cmbBilanciamentoIO.SelectedIndex >= 0 &&
                cmbTappIO.SelectedIndex >= 0)
            {
                frmBilanciamento frmBil = new frmBilanciamento(0, System.Convert.ToByte(cmbBilanciamentoIO.SelectedIndex), System.Convert.ToByte(cmbTappIO.SelectedIndex));
                frmBil.Show();
            }
        }
        #endregion

        #region CONTACTID
        private void txtContactIDD2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] arrchar = new char[] {'0','1','2','3','4','5','6','7','8','9'};
            e.Handled = myLib.general.ControlloKeyPress(System.Convert.ToByte(arrchar.Length + 10), e, arrchar);            
        }
        private void txtContactIDD1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] arrchar = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(System.Convert.ToByte(arrchar.Length + 10), e, arrchar);
        }

        private void txtContactIDZona_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] arrchar = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(System.Convert.ToByte(arrchar.Length + 10), e, arrchar);
        }

        private void txtContactIDIO_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] arrchar = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(System.Convert.ToByte(arrchar.Length + 10), e, arrchar);
        }
        #endregion

        private void uceSensInfra_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudSensInfra.Enabled = !uceSensInfra.Checked;
        }
        private void uceSensMicro_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudSensMicro.Enabled = !uceSensMicro.Checked;
        }
        private void uceSensSabotaggio_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudSensSabotaggio.Enabled = !uceSensSabotaggio.Checked;
        }
        private void uceSensAntimask_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            nudSensAntimask.Enabled = !uceSensAntimask.Checked;
        }
        #region icona
        private void cmbIconaOUT_ValueChanged(System.Object sender, System.EventArgs e)
        {
            _ICONA_OUT = System.Convert.ToByte(cmbIconaOUT.Value);
            pnlIconaOUT.Refresh();
        }
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {

            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte i = 0; i < general.MAX_NUM_RIGHE; i++)
            {
                for (byte j = 0; j < general.MAX_NUM_COLONNE; j++)
                {
                    x[i, j] = System.Convert.ToByte(j * 2 + j);
                    y[i, j] = System.Convert.ToByte(i * 2 + i);
                }
            }
        }
        private bool verificaCella_OUT(byte riga, byte colonna, ref byte px, ref byte py)
        {
            byte i = riga;
            byte j = colonna;
            px = x[riga, colonna];
            py = y[riga, colonna];
            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OUT].DatiIco.dati[colonna + 2], riga);
            }
            else
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OUT].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], System.Convert.ToByte(riga - 8));
        }
        private bool verificaCella_IO(byte riga, byte colonna, ref byte px, ref byte py)
        {
            byte i = riga;
            byte j = colonna;
            px = x[riga, colonna];
            py = y[riga, colonna];
            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[colonna + 2], riga);
            }
            else
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], System.Convert.ToByte(riga - 8));
        }

        private void pnlIconaOUT_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            byte i = 0;
            byte j = 0;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle();

            System.Drawing.Graphics g = e.Graphics;
            if (_ICONA_OUT != 255)
            {
                for (byte c = 0; c < general.MAX_NUM_COLONNE; c++)
                {
                    for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)
                    {
                        if (verificaCella_OUT(r, c, ref i, ref j))
                        {
                            rect = new System.Drawing.Rectangle(i + 1, j + 1, 2, 2);
                            g.FillRectangle(System.Drawing.Brushes.Black, rect);
                        }
                        else
                        {
                            rect = new System.Drawing.Rectangle(i + 1, j + 1, 1, 1);
                            g.FillRectangle(System.Drawing.Brushes.White, rect);
                        }
                    }
                }
            }

        }
        private void cmbIconaIO_ValueChanged(System.Object sender, System.EventArgs e)
        {
            _ICONA_IO = System.Convert.ToByte(cmbIconaIO.Value);
            pnlIconaIO.Refresh();
        }
        private void pnlIconaIO_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            byte i = 0;
            byte j = 0;

            System.Drawing.Rectangle rect = new System.Drawing.Rectangle();

            System.Drawing.Graphics g = e.Graphics;
            if (_ICONA_IO != 255)
            {
                for (byte c = 0; c < general.MAX_NUM_COLONNE; c++)
                {
                    for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)
                    {
                        if (verificaCella_IO(r, c, ref i, ref j))
                        {
                            rect = new System.Drawing.Rectangle(i + 1, j + 1, 2, 2);
                            g.FillRectangle(System.Drawing.Brushes.Black, rect);
                        }
                        else
                        {
                            rect = new System.Drawing.Rectangle(i + 1, j + 1, 1, 1);
                            g.FillRectangle(System.Drawing.Brushes.White, rect);
                        }
                    }
                }
            }
        }
        #endregion
        #region resource
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
