/*
 * Sends commands to a peripheral through myComm.EseguiComando in response to form controls:
 * trackbars send a value-setting command, and paired ON/OFF buttons switch one of five DAC outputs
 * per peripheral. The target peripheral always comes from cmbIndirizzoPeriferica, and the
 * control's Tag picks the channel or output. DAC command failures are reported through
 * CodificaErroreComando.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing.Imaging;
using onvif.services;
using System.ServiceModel.Discovery;
using CrystalDecisions;
using System.Xml.Serialization;
using Infragistics.Win;


namespace Centrale7
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        #region "Gestione Comandi Speciali"

        /// <summary>
        /// Shared by several trackbars: each trackbar's Tag is the channel number, and its current
        /// Value is the value sent for that channel.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            byte ErrComando = 0;

            TrackBar t = (TrackBar)sender;

            // timer1 is paused for the length of the command and started again afterwards, which
            // also restarts its interval.
            timer1.Stop();
            timer1.Enabled = false;
            
            // The peripheral index is zero-based, so the combo value is reduced by one. A combo
            // value of 0 makes Convert.ToByte(-1) throw OverflowException.
            ErrComando = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 127, Convert.ToByte( Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1), Convert.ToByte(t.Tag), Convert.ToByte(t.Value));

            timer1.Enabled=true ;
            timer1.Start();
        }

        #endregion

        #region "Gestione Uscite DAC"

        /// <summary>
        /// Stops timer1 without restarting it, then calls PulisciDAC.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;

            PulisciDAC();
        }

        private void btnON_DAC_Out_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string CodUtente = "";
            byte a = 0;
            byte ErrComando = 0;

            // The button's Tag (0–4) selects which of the five DAC code text boxes supplies the
            // user code.
            switch (Convert.ToByte(b.Tag))
            {
                case 0:
                    {
                        CodUtente = txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    }
                case 1:
                    {
                        CodUtente = txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    }
                case 2:
                    {
                        CodUtente = txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    }
                case 3:
                    {
                        CodUtente = txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    }
                case 4:
                    {
                        CodUtente = txtCodiceUscite_DAC5.Text.Trim();
                        break;
                    }
            }

            // Each peripheral owns five consecutive indices starting at 10. For example,
            // peripheral 2 with Tag 3 gives 10 + 1*5 + 3 = 18.
            a = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(b.Tag));
            // Command 4 with parameter 1 switches the output on; the OFF handler sends parameter 0
            // instead.
            ErrComando = myComm.EseguiComando(CodUtente, 4, 1, a, 0);
            if (ErrComando != 0) CodificaErroreComando(4, ErrComando);
        }

        private void btnOFF_DAC_Out_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string CodUtente = "";
            byte a = 0;
            byte ErrComando = 0;
            // Same Tag-to-text-box mapping as the ON handler.
            switch (Convert.ToByte(b.Tag))
            {
                case 0:
                    {
                        CodUtente = txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    }
                case 1:
                    {
                        CodUtente = txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    }
                case 2:
                    {
                        CodUtente = txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    }
                case 3:
                    {
                        CodUtente = txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    }
                case 4:
                    {
                        CodUtente = txtCodiceUscite_DAC5.Text.Trim();
                        break;
                    }
            }

            // Same index formula as the ON button, so a paired ON and OFF button act on the same
            // output.
            a = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(b.Tag));
            ErrComando = myComm.EseguiComando(CodUtente, 4, 0, a, 0);
            if (ErrComando != 0) CodificaErroreComando(4, ErrComando);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
