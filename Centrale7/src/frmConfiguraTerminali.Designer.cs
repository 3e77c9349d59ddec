using System;

namespace Centrale7
{
    partial class frmConfiguraTerminali
    {      
        /// <summary>
        /// Imposta la lingua all'interno del tab terminale I/O
        /// </summary>
        public void ImpostaLinguaIO()
        {
            tabInput.Text = myLib.StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 100);
            tabOutput.Text = myLib.StringheFunct.CercaStringa(9315, _DatiGlobali.StringheGlobali, 101);
            this.lblDescrizioneIO.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            this.lblTipoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            this.lblBilanciamentoIO.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali);
            this.lblTempoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
            this.lblTappIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101);
            this.lblDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
            this.lblImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
            this.lblUdmImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            this.lblUdmDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            this.lblCicliIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            this.uceCicliIllimitatiIO.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali);
            this.lblUdmCicliIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);

            this.GrpAreeIO.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            this.chkRTIO.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali);
            switch (_cliente.Modello)
            {
                case 3:                    
                    this.uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIO6.Visible = false;
                    this.uceIO7.Visible = false;
                    this.uceIO8.Visible = false;
                    this.uceIO9.Visible = false;
                    this.uceIO10.Visible = false;
                    this.uceIO11.Visible = false;
                    this.uceIO12.Visible = false;
                    this.uceIO13.Visible = false;
                    this.uceIO14.Visible = false;
                    this.uceIO15.Visible = false;
                    break;
                case 0:                    
                    this.uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIO6.Visible = false;
                    this.uceIO7.Visible = false;
                    this.uceIO8.Visible = false;
                    this.uceIO9.Visible = false;
                    this.uceIO10.Visible = false;
                    this.uceIO11.Visible = false;
                    this.uceIO12.Visible = false;
                    this.uceIO13.Visible = false;
                    this.uceIO14.Visible = false;
                    this.uceIO15.Visible = false;
                    break;
                case 1:                   
                    this.uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceIO11.Visible = false;
                    this.uceIO12.Visible = false;
                    this.uceIO13.Visible = false;
                    this.uceIO14.Visible = false;
                    this.uceIO15.Visible = false;
                    break;
                case 2:                    
                    this.uceIO1.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.uceIO2.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.uceIO3.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.uceIO4.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.uceIO5.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.uceIO6.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.uceIO7.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.uceIO8.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.uceIO9.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.uceIO10.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.uceIO11.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.uceIO12.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.uceIO13.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.uceIO14.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.uceIO15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }

            this.GrpOpzioniIO.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali);
            this.lblContactIDIO.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107);
            byte idx;
            if (this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1" || this._cliente.Firmware.Substring(0, 3) == "6.0")
            {
                for (idx = 0; idx < 12; idx++)
                {
                    GrpOpzioniIO.Controls[idx].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (uint)(100 + Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag)));
                    GrpOpzioniIO.Controls[idx].Visible = true;
                }
                lblContactIDIO.Visible = true;
                txtContactIDIO.Visible = true;
            }
            else if (this._cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (idx = 0; idx < 12; idx++)
                {
                    GrpOpzioniIO.Controls[idx].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (uint)(100 + Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag)));
                    GrpOpzioniIO.Controls[idx].Visible = true;
                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }
            else if (this._cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (idx = 0; idx < 12; idx++)
                {
                    GrpOpzioniIO.Controls[idx].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (uint)(100 + Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag)));
                    if (Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag) > 9) GrpOpzioniIO.Controls[idx].Visible = false; else GrpOpzioniIO.Controls[idx].Visible = true;
                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }
            else if (this._cliente.Firmware.Substring(0, 3) == "1.0" || this._cliente.Firmware.Substring(0, 3) == "2.0" || this._cliente.Firmware.Substring(0, 3) == "2.1")
            {
                for (idx = 0; idx < 12; idx++)
                {
                    GrpOpzioniIO.Controls[idx].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (uint)(100 + Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag)));
                    if (Convert.ToByte(GrpOpzioniIO.Controls[idx].Tag) >= 5) GrpOpzioniIO.Controls[idx].Visible = false; else GrpOpzioniIO.Controls[idx].Visible = true;
                }
                lblContactIDIO.Visible = false;
                txtContactIDIO.Visible = false;
            }

            this.GrpOpzioniOutIO.Text = myLib.StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali);
            this.uceOUT_IO1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100);
            this.uceOUT_IO2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101);
            this.uceOUT_IO3.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102);
            this.uceOUT_IO4.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103);
            this.uceOUT_IO5.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104);
            this.uceOUT_IO6.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105);
            this.uceOUT_IO7.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108);
            this.uceOUT_IO8.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109);
            this.uceOUT_IO9.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);
            this.lblMonostabileIO.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali);
            if (this._cliente.Firmware.Substring(0, 3) != "1.0" && this._cliente.Firmware.Substring(0, 3) != "2.0" && this._cliente.Firmware.Substring(0, 3) != "2.1" && this._cliente.Firmware.Substring(0, 3) != "3.0") this.uceOUT_IO6.Visible = true;
            else this.uceOUT_IO6.Visible = false;

            CaricaCombo("ICON", ref cmbIconaIO, 0);
            this.grpIconaIO.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100);

            if (this._cliente.Firmware.Substring(0, 3) == "1.0" || this._cliente.Firmware.Substring(0, 3) == "2.0" || this._cliente.Firmware.Substring(0, 3) == "2.1" || this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1")
            {
                this.uceOUT_IO7.Visible = false;
                this.uceOUT_IO8.Visible = false;
                this.uceOUT_IO9.Visible = false;
                this.grpIconaIO.Visible = false;
            }
            else
            {
                this.uceOUT_IO7.Visible = true;
                this.uceOUT_IO8.Visible = true;
                this.uceOUT_IO9.Visible = true;
                this.grpIconaIO.Visible = true;
            }
        }
    }
}
