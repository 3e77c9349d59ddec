/*
 * Drives a siren settings form that talks to the device through Comm objects: timer1 polls the
 * siren and redraws the signal level, battery band, LED pictures and threshold cursors, while a
 * timed test mode and a plotting mode (timer2) run against the same siren. Both modes need PrgMap,
 * which is loaded from the device at most once, guarded by bFirstTime. Most handlers open a local
 * Comm and close it on each exit. btnStart_CheckedChanged and timer2_Tick instead reuse the
 * myComm1 field, creating it only when null. Starting the test stops plotting and starting
 * plotting stops the test, so the two never overlap.
 */
using myLib;
using System;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using globaldef;
using Microsoft.Win32;

namespace Centrale5
{
    public partial class Living_Sirene : Form
    {
        #region timer sirena cablata
        private void GestisciTR_Wireless()
        {
            // Polling is stopped before the read and restarted only after a fully successful
            // refresh, so every failure path below leaves timer1 off until something starts it
            // again.
            timer1.Stop();

            T_TRSirenaVR SrnVR = new T_TRSirenaVR();
            bool bStatoComunicazione = false;

            int fasciaBatteria;

            // A new connection is made on each tick and closed on every exit path, including the
            // catch block.
            Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0);
            try
            {
                //////////////////////////////////////////////
                // controllo esistenza firmware in archivio //
                //////////////////////////////////////////////

                if (!(myComm1.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
                {
                    // If the firmware revision cannot be read, the display is left untouched and
                    // polling ends.
                    myComm1.ChiudiConnessione();
                    timer1.Stop();
                    return;
                }

                // The state of siren _SIR[0] is read into SrnVR, and the connection is closed
                // right away, before any of the UI work.
                bStatoComunicazione = myComm1.LeggiTRSirenaVR(ref SrnVR, _SIR[0]);
                myComm1.ChiudiConnessione();
                if (bStatoComunicazione == true)
                {
                    grpMonitorParametri.Visible = true;
                    // The live foam and tamper readings move the cursors on the two threshold
                    // bars; the reference marks set by the numeric controls stay put.
                    Linear_SogliaFoam.RefreshValue((double)SrnVR.Foam);
                    Linear_SogliaTamper.RefreshValue((double)SrnVR.Tamper);

                    // Livello segnale
                    pbTRLevelVR.Visible = true;
                    // The signal level is used directly as the image index of the signal picture.
                    pbTRLevelVR.ImageIndex = Convert.ToInt32(SrnVR.LivelloSegnale);

                    // Tensione batteria

                    if (SrnVR.VBatt >= 0 && SrnVR.VBatt <= 10) { fasciaBatteria = 1; }
                    else if (SrnVR.VBatt >= 11 && SrnVR.VBatt <= 20) { fasciaBatteria = 2; }
                    else if (SrnVR.VBatt >= 21 && SrnVR.VBatt <= 30) { fasciaBatteria = 3; }
                    else if (SrnVR.VBatt >= 31 && SrnVR.VBatt <= 40) { fasciaBatteria = 4; }
                    else if (SrnVR.VBatt >= 41 && SrnVR.VBatt <= 50) { fasciaBatteria = 5; }
                    else if (SrnVR.VBatt >= 51 && SrnVR.VBatt <= 60) { fasciaBatteria = 6; }
                    else if (SrnVR.VBatt >= 61 && SrnVR.VBatt <= 70) { fasciaBatteria = 7; }
                    else if (SrnVR.VBatt >= 71 && SrnVR.VBatt <= 80) { fasciaBatteria = 8; }
                    else if (SrnVR.VBatt >= 81 && SrnVR.VBatt <= 90) { fasciaBatteria = 9; }
                    else if (SrnVR.VBatt >= 91 && SrnVR.VBatt <= 100) { fasciaBatteria = 10; }
                    else { fasciaBatteria = 10; }

                    // The chain above maps VBatt to bands of ten: for example, 47 falls in 41–50,
                    // giving band 5 and image index 6. Any value outside 0–100, including 255,
                    // ends in band 10, so the image index runs from 2 to 11.
                    pbTRBatteryVR.Visible = true;
                    pbTRBatteryVR.ImageIndex = fasciaBatteria + 1;

                    // A VBatt of 255 hides the percentage text, but the battery picture is still
                    // shown with the top band.
                    if (SrnVR.VBatt != 255)
                    {
                        lblValoreLivelloBatteria_VR.Visible = true;
                        lblValoreLivelloBatteria_VR.Text = SrnVR.VBatt.ToString() + "%";
                    }
                    else
                    {
                        lblValoreLivelloBatteria_VR.Visible = false;
                    }

                    // Leds
                    if (general.IsBitSet(SrnVR.LedSegnalazione, 4) == true) { pbStatoTamperVR.Image = imageLED.Images[2]; }
                    else { pbStatoTamperVR.Image = imageLED.Images[1]; }

                    // Each LED picture uses imageLED image 2 when its bit is set and image 1
                    // otherwise. Bits 0–5 of LedSegnalazione drive siren, flash, red, green,
                    // tamper and foam; bit 1 of LedSegnalazione1 drives the battery LED.
                    if (general.IsBitSet(SrnVR.LedSegnalazione, 5) == true) { pbStatoFoamVR.Image = imageLED.Images[2]; }
                    else { pbStatoFoamVR.Image = imageLED.Images[1]; }

                    if (general.IsBitSet(SrnVR.LedSegnalazione1, 1) == true) { pbStatoBatteriaVR.Image = imageLED.Images[2]; }
                    else { pbStatoBatteriaVR.Image = imageLED.Images[1]; }

                    if (general.IsBitSet(SrnVR.LedSegnalazione, 0) == true) { pbStatoSirenaVR.Image = imageLED.Images[2]; }
                    else { pbStatoSirenaVR.Image = imageLED.Images[1]; }

                    if (general.IsBitSet(SrnVR.LedSegnalazione, 1) == true) { pbStatoFlashVR.Image = imageLED.Images[2]; }
                    else { pbStatoFlashVR.Image = imageLED.Images[1]; }

                    if (general.IsBitSet(SrnVR.LedSegnalazione, 2) == true) { pbStatoLedRossoVR.Image = imageLED.Images[2]; }
                    else { pbStatoLedRossoVR.Image = imageLED.Images[1]; }

                    if (general.IsBitSet(SrnVR.LedSegnalazione, 3) == true) { pbStatoLedVerdeVR.Image = imageLED.Images[2]; }
                    else { pbStatoLedVerdeVR.Image = imageLED.Images[1]; }

                    // Reached only after every control has been updated, so the next tick never
                    // runs on a half-drawn panel.
                    timer1.Start();

                }
                else
                {
                    // A failed read hides the monitor group and both cursors and ends polling.
                    grpMonitorParametri.Visible = false;
                    Linear_SogliaFoam.NascondiCursore();
                    Linear_SogliaTamper.NascondiCursore();
                    timer1.Stop();
                }
            }
            catch
            {
                // Any exception is discarded; the panel is hidden and polling stops, just as for a
                // failed read.
                grpMonitorParametri.Visible = false;
                myComm1.ChiudiConnessione();
                timer1.Stop();
            }
        }
        void timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                if (chkViaRadio.Checked == true)
                {
                    // dtStartTest holds the test's end time (start plus bSecondiTest), so Duration
                    // is the time remaining. For example, with 90 s set and 30 s elapsed, Duration
                    // is 1:00 and the label shows "01 00". Only the minutes and seconds parts are
                    // shown.
                    DateTime dtStopTest = DateTime.Now;
                    TimeSpan Duration = dtStartTest.Subtract(dtStopTest);

                    lblTimer.Text = Duration.Minutes.ToString("00") + " " + Duration.Seconds.ToString("00");

                    // Radio mode also updates the countdown, while the wired branch below does
                    // not.
                    GestisciTR_Wireless();
                }
                else
                {
                    // Exceptions from either branch are swallowed so the timer handler never
                    // throws.
                    GestisciTR_Cablata();
                }
            }
            catch
            {
            }
        }
        #endregion

        private void btnCompensazioneTemperatura_Click(object sender, EventArgs e)
        {
            // The entered value is multiplied by 10 before conversion: 2.5 is sent as 25.
            // Convert.ToInt32 on a decimal rounds half to even, so 2.55 becomes 26.
            Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0);
            bool bStatoComunicazione = false;
            try
            {
                //////////////////////////////////////////////
                // controllo esistenza firmware in archivio //
                //////////////////////////////////////////////

                if (!(myComm1.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
                {
                    myComm1.ChiudiConnessione();
                    // A firmware check failure here also stops the polling timer, not only the
                    // compensation request.
                    timer1.Stop();
                    return;
                }

                bStatoComunicazione = myComm1.CompensaTemperaturaSirena(_SIR[0], Convert.ToInt32((nudCompensazioneTemperatura.Value * 10)));
                myComm1.ChiudiConnessione();
            }
            catch
            {
                myComm1.ChiudiConnessione();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opened modeless, so the events form can stay open next to this one.
            frmEventiassSirena temp = new frmEventiassSirena(ref _ram, ref _DatiGlobali, ref _Cliente, _SIR[0]);
            temp.Show();
        }

        private void chkViaRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViaRadio.Checked == true)
            {
                // Only one of the enrol and remove buttons is shown, based on whether the siren is
                // currently marked wireless.
                if (_ram.SireneViaRadio[_SIR[0]].is_wireless == true)
                {
                    btnArruolaViaRadio.Visible = false;
                    btnRimuoviViaRadio.Visible = true;
                }
                else
                {
                    btnArruolaViaRadio.Visible = true;
                    btnRimuoviViaRadio.Visible = false;
                }
                tcParametri.Visible = false;
                tcParametriVR.Visible = true;
            }
            else
            {
                // Leaving radio mode hides both buttons and swaps back to the wired parameter
                // tabs.
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
                tcParametri.Visible = true;
                tcParametriVR.Visible = false;
            }
        }
        private void btnArruolaViaRadio_Click(object sender, EventArgs e)
        {
            frmArruolaViaradio_Sirena tempForm = new frmArruolaViaradio_Sirena(ref _ram, _DatiGlobali, _Cliente, _SIR[0]);

            // The dialog is modal, and StructToForm rereads the data only after it closes, so any
            // enrolment it made shows up on this form.
            tempForm.ShowDialog();

            this.StructToForm();
        }
        private void btnRimuoviViaRadio_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 101), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0);

                    // This variant of the firmware check is used here in place of the one in the
                    // other handlers, with the same early-exit handling.
                    if (!myComm1.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = Cursors.Default;
                        myComm1.ChiudiConnessione();
                        return;
                    }

                    // The siren is deleted on its lettore first. Only after that succeeds are the
                    // local wireless flag and lettore cleared and the wireless device table
                    // written back.
                    if (myComm1.CancellaSirenaArruolata(ref _ram, _SIR[0], _ram.SireneViaRadio[_SIR[0]].lettore) == true)
                    {
                        _ram.SireneViaRadio[_SIR[0]].is_wireless = false;
                        _ram.SireneViaRadio[_SIR[0]].lettore = 0;
                        if (myComm1.ScriviWLSDevice_SIRENE(ref _ram) == true)
                        {
                            // The bus is reset, the user is told and the form is reloaded only
                            // when both the deletion and the table write succeed; otherwise the
                            // connection closes with no message.
                            myComm1.ResetBus();
                            MessageBox.Show(StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali));
                            myComm1.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            StructToForm();
                            return;
                        }
                    }
                    myComm1.ChiudiConnessione();

                    this.Cursor = Cursors.Default;
                }
                catch (Exception error1)
                {
                    // On an exception only the cursor is restored; the connection opened above is
                    // not closed on this path.
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void nudSogliaFoam_ValueChanged(object sender, EventArgs e)
        {
            // Moves the reference mark on the foam bar to the entered threshold, separate from the
            // live cursor set during polling.
            Linear_SogliaFoam.ShowRIF(Convert.ToDouble(nudSogliaFoam.Value));
        }
        private void nudSogliaTamper_ValueChanged(object sender, EventArgs e)
        {
            Linear_SogliaTamper.ShowRIF(Convert.ToDouble(nudSogliaTamper.Value));
        }

        private void btnDefaultSirenaVR_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // Copies all 16 program entries from the backup copy of this siren's radio program
                // back into the working copy, then redraws.
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[i] = _ram.PrgSirenaBKP_VR[_SIR[0]].prgsirena[i];
            }
            StructToFormPrgSirena();
        }

        private void btnDefaultSirena1VR_Click(object sender, EventArgs e)
        {
            // Second button sharing the same restore behaviour.
            btnDefaultSirenaVR_Click(sender, e);
        }

        private void cmbMode_ValueChanged(object sender, EventArgs e)
        {
            // Mode 0 disables the signalling options group; any other value enables it.
            if (Convert.ToInt32(cmbMode.Value) == 0) grpOpzioniSegnVR.Enabled = false;
            else grpOpzioniSegnVR.Enabled = true;
        }

        /// <summary>
        /// Returns the position of the first PrgMap entry whose PrgArray[1] equals the siren index
        /// and whose PrgArray[2] is 0xFE. It returns 0xFF when no entry matches.
        /// </summary>
        private byte TrovaWhoDaSirena(byte indiceSirena)
        {
            byte iRetVal = 0xFF;
            for (byte i = 0; i < PrgMap.Length; i++)
            {
                if (PrgMap[i].PrgArray[1] == indiceSirena)
                {
                    if (PrgMap[i].PrgArray[2] == 0xFE)
                    {
                        iRetVal = i;
                        break;
                    }
                }
            }
            return iRetVal;
        }

        void btnStartStop1_Click(object sender, EventArgs e)
        {
            byte iIndice = 0;
            byte esito = 0;

            lblTimer.Text = "";
            Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2);

            Cursor = Cursors.WaitCursor;
            // Carica solo la prima volta
            if (!bFirstTime)
            {
                esito = myComm1.CaricaStrutturaWHO(ref PrgMap, this._ram.SireneViaRadio[this._SIR[0]].lettore);
                // bFirstTime becomes true only when loading succeeds (esito 0), so a failed load
                // is retried on the next click. Once it is loaded, esito stays 0 and the load is
                // skipped.
                bFirstTime = (esito == 0);

            }
            // If the load failed, nothing is toggled and only the cursor is restored.
            if (esito == 0)
            {
                if (btnStart1.Visible == true)
                {
                    lblTermineTest.Visible = true;

                    // The end time is stored so that timer1_Tick can show the countdown.
                    dtStartTest = DateTime.Now.AddSeconds(bSecondiTest);

                    timerDurataTest.Enabled = true;
                    timerDurataTest.Start();

                    if (timer2.Enabled == true)
                    {
                        // If plotting is running, btnStart is unchecked before the test starts, so
                        // plotting and the test don't run at once.
                        btnStart.Checked = false;
                    }

                    iIndice = TrovaWhoDaSirena(_SIR[0]);

                    // Starts the test on the siren's lettore, passing the PrgMap position found
                    // for this siren.
                    myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[this._SIR[0]].lettore, bSecondiTest, iIndice);

                    btnStart1.Visible = false;
                    btnStop1.Visible = true;

                    timer1.Enabled = true;
                }
                else
                {
                    lblTermineTest.Visible = false;

                    btnStart1.Visible = true;
                    btnStop1.Visible = false;

                    // Stopping sends 0xFF as the index, as the duration timer does when the test
                    // runs out.
                    myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[this._SIR[0]].lettore, bSecondiTest, 0xFF);

                    timer1.Stop();
                    timer1.Enabled = false;
                    timerDurataTest.Stop();
                    timerDurataTest.Enabled = false;
                }
            }
            Cursor = Cursors.Default;
        }

        void timerDurataTest_Tick(object sender, EventArgs e)
        {
            // The first tick of this timer ends the test: the timer stops itself, resets the
            // buttons and label, sends the 0xFF index and stops polling.
            Comm myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2);

            lblTimer.Text="";
            lblTermineTest.Visible = false;
            timerDurataTest.Stop();
            timerDurataTest.Enabled = false;

            btnStart1.Visible = true;
            btnStop1.Visible = false;

            myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[this._SIR[0]].lettore, bSecondiTest, 0xFF);

            timer1.Stop();
            timer1.Enabled = false;
            myComm1 = null;
            MessageBox.Show(StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 100));
        }
        private void btnStart_CheckedChanged(object sender, EventArgs e)
        {
            byte iIndice = 0;
            byte esito = 0;

            this.Cursor = Cursors.WaitCursor;

            // The myComm1 field is created once and kept, so this handler and timer2_Tick share
            // one connection object.
            if (myComm1 == null) myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2);

            // Carica solo la prima volta
            if (!bFirstTime)
            {
                esito = myComm1.CaricaStrutturaWHO(ref PrgMap, this._ram.SireneViaRadio[this._SIR[0]].lettore);
                bFirstTime = (esito == 0);
            }
            iIndice = TrovaWhoDaSirena(_SIR[0]);

            // Any running sensor test is ended on the device with index 0xFF before plotting is
            // switched on or off; iIndice is looked up but not passed here.
            myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[this._SIR[0]].lettore, bSecondiTest, 0xFF);
            this.Cursor = Cursors.Default;
            
            if (btnStart.Checked == true)
            {
                // commentare se si vogliono valori in tempo reale
                if (timer1.Enabled == true)
                {
                    // A running timer1 means the test is active, so the start/stop handler is
                    // called to stop it before plotting begins.
                    this.btnStartStop1_Click(null, null);
                }

                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110); 
                // While checked, timer2 reads values each tick and replots them.
                timer2.Enabled = true;
            }
            else
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104);

                timer2.Stop();
                timer2.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a table named "Valori" with 50 double columns, "Dato0" to "Dato49", and one row
        /// per element of Data; each element must itself be an object array. A row array longer
        /// than 50 values makes the ItemArray setter throw, and a shorter one leaves the remaining
        /// columns empty.
        /// </summary>
        static DataTable getTable(object[] Data)
        {
            //Here we create a DataTable with 50 columns.
            DataTable table = null;
            table = new DataTable("Valori");

            DataColumn column = null;

            for (int i = 0; i < 50; i++)
            {
                column = new DataColumn("Dato" + i.ToString(), typeof(System.Double));
                table.Columns.Add(column);
            }

            for (int j = 0; j < Data.Length; j++)
            {
                DataRow row;
                row = table.NewRow();
                row.ItemArray = (object[])Data[j];
                table.Rows.Add(row);
            }

            return table;
        }



        void timer2_Tick(object sender, System.EventArgs e)
        {
            try
            {
                object[] Data = new object[2];


                // 2017_02_16 - non richiama di nuovo per tutti gli spostamenti nella solita struttura per tutti i casi

                if (myComm1 == null) myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2);

                // Reads two rows of values for this siren into the Riga1 and Riga2 fields, using
                // PrgMap as loaded by the start handlers.
                myComm1.LeggiValoriSN_Sirena(_ram.SireneViaRadio[this._SIR[0]].lettore, this._SIR[0], ref Riga1, ref Riga2, PrgMap);

                Data[0] = Riga1;
                Data[1] = Riga2;

                // The chart is rebound to a fresh table on each tick. If the read throws, the
                // catch keeps the previous chart unchanged.
                ultraChart1.Data.DataSource = getTable(Data);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Standard designer disposal of the component container before the base form is
                // disposed.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
