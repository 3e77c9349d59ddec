using System;
using System.Windows.Forms;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Velrovel_Timers : Form
    {
        /// <summary>
        /// Funzione per l'impostazioni di tutti i testi relativi all'interfaccia
        /// </summary>
        private void impostaLingua()
        {
            // Descrizioni tasti button
            toolStripButton1.ToolTipText = "_Leggi da centrale";
            toolStripButton2.ToolTipText = "_Scrivi su centrale";
            toolStripButton3.ToolTipText = "_Stampa";
            // Abilitazioni giorni
            gbDomenica.Text = "_Domenica";
            gbLunedi.Text = "_Lunedì";
            gbMartedi.Text = "_Martedì";
            gbMercoledi.Text = "_Mercoledì";
            gbGiovedi.Text = "_Giovedì";
            gbVenerdi.Text = "_Venerdì";
            gbSabato.Text = "_Sabato";
            // Orario off giorni
            lbllunOff1.Text = "_Ora off";
            lblmarOff1.Text = "_Ora off";
            lblmerOff1.Text = "_Ora off";
            lblgioOff1.Text = "_Ora off";
            lblvenOff1.Text = "_Ora off";
            lblsabOff1.Text = "_Ora off";
            lbldomOff1.Text = "_Ora off";
            // Orario off giorni
            lbllunOff2.Text = "_Ora off";
            lblmarOff2.Text = "_Ora off";
            lblmerOff2.Text = "_Ora off";
            lblgioOff2.Text = "_Ora off";
            lblvenOff2.Text = "_Ora off";
            lblsabOff2.Text = "_Ora off";
            lbldomOff2.Text = "_Ora off";
            // Orario on giorni
            lbllunOn1.Text = "_Ora on";
            lblmarOn1.Text = "_Ora on";
            lblmerOn1.Text = "_Ora on";
            lblgioOn1.Text = "_Ora on";
            lblvenOn1.Text = "_Ora on";
            lblsabOn1.Text = "_Ora on";
            lbldomOn1.Text = "_Ora on";
            // Orario on giorni
            lbllunOn2.Text = "_Ora on";
            lblmarOn2.Text = "_Ora on";
            lblmerOn2.Text = "_Ora on";
            lblgioOn2.Text = "_Ora on";
            lblvenOn2.Text = "_Ora on";
            lblsabOn2.Text = "_Ora on";
            lbldomOn2.Text = "_Ora on";
            //Periodi
            lblPeriodoDa1.Text = "_Periodo:      Da";
            lblPeriodoDa2.Text = "_Periodo:      Da";
            lblPeriodoDa3.Text = "_Periodo:      Da";
            lblPeriodoDa4.Text = "_Periodo:      Da";
            lblPeriodoDa5.Text = "_Periodo:      Da";
            lblPeriodoDa6.Text = "_Periodo:      Da";
            lblPeriodoDa7.Text = "_Periodo:      Da";
            lblPeriodoDa8.Text = "_Periodo:      Da";
            lblPeriodoDa9.Text = "_Periodo:      Da";
            lblPeriodoDa10.Text = "_Periodo:      Da";
            lblPeriodoDa11.Text = "_Periodo:      Da";
            lblPeriodoDa12.Text = "_Periodo:      Da";
            lblPeriodoDa13.Text = "_Periodo:      Da";
            lblPeriodoDa14.Text = "_Periodo:      Da";
            lblPeriodoDa15.Text = "_Periodo:      Da";
            lblPeriodoA1.Text = "_a";
            lblPeriodoA2.Text = "_a";
            lblPeriodoA3.Text = "_a";
            lblPeriodoA4.Text = "_a";
            lblPeriodoA5.Text = "_a";
            lblPeriodoA6.Text = "_a";
            lblPeriodoA7.Text = "_a";
            lblPeriodoA8.Text = "_a";
            lblPeriodoA9.Text = "_a";
            lblPeriodoA10.Text = "_a";
            lblPeriodoA11.Text = "_a";
            lblPeriodoA12.Text = "_a";
            lblPeriodoA13.Text = "_a";
            lblPeriodoA14.Text = "_a";
            lblPeriodoA15.Text = "_a";
            //Orari
            lblOraOn1.Text = "_Ora ON";
            lblOraOn2.Text = "_Ora ON";
            lblOraOn3.Text = "_Ora ON";
            lblOraOn4.Text = "_Ora ON";
            lblOraOn5.Text = "_Ora ON";
            lblOraOn6.Text = "_Ora ON";
            lblOraOn7.Text = "_Ora ON";
            lblOraOn8.Text = "_Ora ON";
            lblOraOn9.Text = "_Ora ON";
            lblOraOn10.Text = "_Ora ON";
            lblOraOn11.Text = "_Ora ON";
            lblOraOn12.Text = "_Ora ON";
            lblOraOn13.Text = "_Ora ON";
            lblOraOn14.Text = "_Ora ON";
            lblOraOn15.Text = "_Ora ON";
            lblOraOff1.Text = "_Ora OFF";
            lblOraOff2.Text = "_Ora OFF";
            lblOraOff3.Text = "_Ora OFF";
            lblOraOff4.Text = "_Ora OFF";
            lblOraOff5.Text = "_Ora OFF";
            lblOraOff6.Text = "_Ora OFF";
            lblOraOff7.Text = "_Ora OFF";
            lblOraOff8.Text = "_Ora OFF";
            lblOraOff9.Text = "_Ora OFF";
            lblOraOff10.Text = "_Ora OFF";
            lblOraOff11.Text = "_Ora OFF";
            lblOraOff12.Text = "_Ora OFF";
            lblOraOff13.Text = "_Ora OFF";
            lblOraOff14.Text = "_Ora OFF";
            lblOraOff15.Text = "_Ora OFF";
            //Eccezioni
            ugbEccezioni.Text = "_Dettagli";
            gbExc1.Text = "_Eccezione 1";
            gbExc2.Text = "_Eccezione 2";
            gbExc3.Text = "_Eccezione 3";
            gbExc4.Text = "_Eccezione 4";
            gbExc5.Text = "_Eccezione 5";
            gbExc6.Text = "_Eccezione 6";
            gbExc7.Text = "_Eccezione 7";
            gbExc8.Text = "_Eccezione 8";
            gbExc9.Text = "_Eccezione 9";
            gbExc10.Text = "_Eccezione 10";
            gbExc11.Text = "_Eccezione 11";
            gbExc12.Text = "_Eccezione 12";
            gbExc13.Text = "_Eccezione 13";
            gbExc14.Text = "_Eccezione 14";
            gbExc15.Text = "_Eccezione 15";
            // Label descrizione
            lbDescr.Text = "_Descrizione";
        }

        private void Living_Timers5_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct(_TIMER[0]);
        }

        private void Living_Timers5_Load(object sender, EventArgs e)
        {
            // Visualizza i dati all'interno della grafica
            StructToForm();
        }

        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    this._myForm.utSezioni.Enabled = true;
                    this._myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    this.toolStrip1.Enabled = false;
                    this._myForm.utSezioni.Enabled = false;
                    this._myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm cm = new Comm(this._ram, _DatiGlobali, ref this._Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (cm.LeggiTimer(ref this._ram, _TIMER[0], ref this.toolStripProgressBar1))
                { }
                this.StructToForm();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm cm = new Comm(this._ram, _DatiGlobali, ref this._Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct(_TIMER[0]);
                if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (cm.ScriviTimer(ref this._ram, _TIMER[0], ref this.toolStripProgressBar1))
                { }
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                cm.ResetBus();
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                cm.ResetBus();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            this._myTree.SelectedNodes[0].Text = this.tbDescr.Text;
        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            this._ram.Descrizioni.timers[_TIMER[0]].descrizione = this.tbDescr.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
