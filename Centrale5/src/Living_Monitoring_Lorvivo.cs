/*
 * A form that mirrors a remote control panel over a Comm link. On load it checks the firmware and
 * remote-assistance access, hides tabs and controls according to the first three characters of the
 * firmware string, reads keypad data and builds the keypad buttons. Button clicks queue key codes
 * in BufferTasti, a FIFO where 255 marks an empty slot. TimerBuffer_Tick sends the head key,
 * waits, shifts the queue and calls AggiornaDisplay once the queue is empty. AggiornaDisplay reads
 * the display bitmap and LED byte, which pnlDisplay_Paint draws through verificaCella and the grid
 * built by initMatrix, and it skips its read while TimerBuffer_Tick holds bSemaforo during a send.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ServiceModel;
using FirebirdSql.Data.Services;
using System.Net.NetworkInformation;
using onvif.services;
using System.Net.Sockets;
using Microsoft.Web.Services3;


using myLib;
using Personal;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;


namespace Centrale5
{
    //----------------------------------------------------------------------------------

    public partial class Living_Monitoring_Lorvivo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start-up runs in a fixed order: connection, access checks, title, display grid and
        /// tables, version-specific tabs, keypad reads, buffers, then button visibility. Each early
        /// exit closes the Comm connection before closing the form.
        /// </summary>
        private void Living_Monitoring_Load(object sender, EventArgs e)
        {
            // pSettings is used only to format the firmware release shown in the window title.
            personalSettings pSettings = new personalSettings();

            // 17/12/2014 eth gw
            myComm = new Centrale5.Comm(_ram, _DatiGlobali, ref _Cliente, (byte)2, true); // sdk sicurezza gw

            // This read fills _Cliente by ref. Its Firmware string is cut to three characters
            // further down, so start-up cannot go on when the read fails.
            if (!(myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
            {
                myComm.ChiudiConnessione();
                this.Close();
                return;
            }

            // Checked only after the firmware read succeeds. When access is not enabled, a message
            // from the global string table is shown and the form closes.
            if (!myComm.IsEnableTeleassistenza())
            {
                MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
                myComm.ChiudiConnessione();
                this.Close();
                return;
            }

            // The title is built from the name and model looked up in TipiCentrale by
            // _Cliente.TipoCentrale and _Cliente.Modello, followed by the formatted firmware
            // release. An index outside those tables throws here.
            this.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " - Release: " + general.CodificaVersioneFW(pSettings, _ram.firmware, _Cliente.TipoCentrale);
            byte i;

            for (i = 0; i < 10; i++)
                MaskTabRead[i] = false;

            // The x/y grid must be filled before any paint, because pnlDisplay_Paint reads it
            // through verificaCella.
            initMatrix(ref x, ref y);

            CreaTabellaZone();
            CreaTabellaUscite();


            // Only the first three characters choose the branch, so a firmware string "6.03" gives
            // "6.0". The string must have at least three characters, or Substring throws.
            string version = _Cliente.Firmware.Substring(0, 3);

            //*************************************
            //*** ABILITAZIONE ZONE/USCITE
            //*************************************
            switch (version)

            {
                // Versions 1.0 to 5.0 hide lblK9 and pbK9, while 5.1, 6.0 and unlisted versions
                // show them. Version 1.0 removes the most tabs: walk test, sirens, isolator,
                // peripheral info and power.
                case "1.0":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageWalkTest);
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPageIsolatore);
                    tabPages.TabPages.Remove(tabPageInfoPeriferiche);
                    tabPages.TabPages.Remove(tabPagePower);

                    break;

                // Versions 2.0 and 2.1 are handled identically. They keep the walk-test tab and
                // build its zone table, but still drop tabPageIsolatore.
                case "2.0":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPageIsolatore);
                    tabPages.TabPages.Remove(tabPageInfoPeriferiche);
                    tabPages.TabPages.Remove(tabPagePower);

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    break;

                case "2.1":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPageIsolatore);
                    tabPages.TabPages.Remove(tabPageInfoPeriferiche);
                    tabPages.TabPages.Remove(tabPagePower);

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    break;

                // From 3.0 on, the slider labels are refreshed, which requires all 25 sliders
                // tb0..tb24 inside pnlCronoTermostato. tabPageIsolatore is kept from this version
                // on.
                case "3.0":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** CREAZIONE TEMPERATURE
                    //*************************************
                    AggiornaLabelSlider();

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPageInfoPeriferiche);
                    tabPages.TabPages.Remove(tabPagePower);
                    break;
                   
                // Versions 4.0 and 5.0 differ from 3.0 only in keeping tabPageInfoPeriferiche.
                case "4.0":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** CREAZIONE TEMPERATURE
                    //*************************************
                    AggiornaLabelSlider();

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPagePower);
                    break;
                   
                case "5.0":
                    lblK9.Visible = false;
                    pbK9.Visible = false;

                    //*************************************
                    //*** CREAZIONE TEMPERATURE
                    //*************************************
                    AggiornaLabelSlider();

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPagePower);
                    break;

                // Versions 5.1 and 6.0 also keep tabPagePower and show lblK9/pbK9. Only
                // tabPageSirene is removed.
                case "5.1":
                    lblK9.Visible = true;
                    pbK9.Visible = true;

                    //*************************************
                    //*** CREAZIONE TEMPERATURE
                    //*************************************
                    AggiornaLabelSlider();

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    break;

                case "6.0":
                    lblK9.Visible = true;
                    pbK9.Visible = true;

                    //*************************************
                    //*** CREAZIONE TEMPERATURE
                    //*************************************
                    AggiornaLabelSlider();

                    //*************************************
                    //*** CREAZIONE WALK TEST
                    //*************************************
                    CreaTabellaZoneWT();

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    break;

                // Any version string not listed shows K9 but removes tabPageWalkTest. It builds
                // neither the walk-test table nor the slider labels.
                default:
                    lblK9.Visible = true;
                    pbK9.Visible = true;

                    //*************************************
                    //*** DISABILITAZIONE TAB
                    //*************************************
                    tabPages.TabPages.Remove(tabPageSirene);
                    tabPages.TabPages.Remove(tabPageWalkTest);

                    break;
            }
            //***********************

            // 22/04/11 NEW 10.2
            chkCrono_TTY.Visible = false;


            // 19/06/12 NEW 10.4
            byte res;

            //***********************
            // *** LEGGE STATI TASTIERE
            //***********************
            res = LeggiInformazioniMonitoringTastiere();

            //***********************
            // *** INIZIALIZZA TASTIERE
            //***********************
            InizializzaTASTIERE();

            //***********************
            // inizializza vettore privacy
            //***********************
            // una volta sola, alla partenza
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                VettTermArea[i] = true;

            // inizializza vettore tasti
            for (i = 0; i < BufferTasti.Length; i++)
                BufferTasti[i] = 255;


            // 17/10/2012 attiva/disattiva tasti
            if (myComm.IsConnected())
            {
                // Both branches stop timer1 and differ only in which buttons show. When connected,
                // the command buttons appear, the three CHK buttons hide and tabPageIsolatore is
                // removed whatever the firmware version.
                timer1.Enabled = false;

                button2.Visible = true;
                button3.Visible = true;
                button4.Visible = true;
                button6.Visible = true;
                button7.Visible = true;
                button8.Visible = true;
                button10.Visible = true;

                // nasconde
                btnCHKEXP.Visible = false;
                btnCHKPRO.Visible = false;
                btnCHKTTX.Visible = false;

                // 18/11/2014
                tabPages.TabPages.Remove(tabPageIsolatore);
            }
            else
            {
                // Without a connection only button2 stays visible. The three CHK buttons appear
                // only when CommSettings[4].TipoComm is 0.
                timer1.Enabled = false;

                button2.Visible = true;        // foto
                button3.Visible = false;
                button4.Visible = false;
                button6.Visible = false;
                button7.Visible = false;
                button8.Visible = false;
                button10.Visible = false;

                if (_DatiGlobali.CommSettings[4].TipoComm == 0)
                {
                    // 19/06/12 NEW 10.4
                    btnCHKEXP.Visible = true;
                    btnCHKPRO.Visible = true;
                    btnCHKTTX.Visible = true;
                }
                else
                {
                    // nasconde
                    btnCHKEXP.Visible = false;
                    btnCHKPRO.Visible = false;
                    btnCHKTTX.Visible = false;
                }
            }


            // Only firmware 1.0 hides the three action groups. Every other version, listed or not,
            // shows them.
            switch (version)
            {
                case "1.0":
                    GrpAzioniAree.Visible = false;
                    GrpAzioniZone.Visible = false;
                    GrpAzioniUscite.Visible = false;
                    break;

                case "2.0":
                case "2.1":
                    GrpAzioniAree.Visible = true;
                    GrpAzioniZone.Visible = true;
                    GrpAzioniUscite.Visible = true;
                    break;

                default:
                    GrpAzioniAree.Visible = true;
                    GrpAzioniZone.Visible = true;
                    GrpAzioniUscite.Visible = true;
                    break;
            }
        }

        //----------------------------------------------------------------------------------

        private void inizializzaTermostato()
        {
            // A fresh struct replaces any earlier arrays, with type 0, mode 0 and every setpoint
            // at 100. The weekly array is indexed [day, hour], 7 by 24.
            TermTast = new termostato();
            TermTast.tipo_regolazione = 0;
            TermTast.estate_inverno = 0;
            TermTast.temp_manuale = 100;
            TermTast.temp_giornaliera = new byte[24];

            for (byte i = 0; i < 24; i++)
                TermTast.temp_giornaliera[i] = 100;

            TermTast.temp_settimanale = new byte[7, 24];
            for (byte i = 0; i < 24; i++)
                for (byte j = 0; j < 7; j++)
                    TermTast.temp_settimanale[j, i] = 100;
        }

        //----------------------------------------------------------------------------------

        private void StructToFormTermostato()
        {
            // A radio is checked only when tipo_regolazione equals its Term_Types value. A value
            // matching none of the five leaves all five unchecked.
            rbTermo_Spento.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerSpento);
            rbTermo_Manuale.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerManuale);
            rbTermo_Giornaliero.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerGiorn);
            rbTermo_Settimanale.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerSettim);
            rbTermo_Antigelo.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerAntigelo);

            rbTermo_MODE_Inverno.Checked = (TermTast.estate_inverno == (byte)general.Term_Modes.TerInverno);
            // rbTermo_MODE_Estate is checked for any mode byte other than TerInverno. After this,
            // checking rbTermo_PRG_Giornaliera raises CheckedChanged only when its state actually
            // changes. When it is already checked, the sliders are filled directly using its Tag.
            rbTermo_MODE_Estate.Checked = (TermTast.estate_inverno != (byte)general.Term_Modes.TerInverno);

            // 13/07/12 NEW 10.4 cambio vista
            if (rbTermo_PRG_Giornaliera.Checked == false)
                rbTermo_PRG_Giornaliera.Checked = true;
            else
                StructToFormTermostato_prg(Convert.ToByte(rbTermo_PRG_Giornaliera.Tag));
        }

        //----------------------------------------------------------------------------------

        private void StructToFormTermostato_prg(byte Tipo)
        {
            // bLoadTemp stays true while the sliders are set from the struct and their labels
            // refresh, and is cleared at the end.
            bLoadTemp = true;
            TrackBar t = null;

            // Tipo 10 selects the 24 daily values. Any other Tipo is used directly as the day row
            // of temp_settimanale, so it must be 0–6. Each slider shows the stored byte plus 100,
            // so the default 100 shows as 200. TrackBar.Value throws if that sum is outside the
            // slider's Minimum/Maximum.
            if (Tipo == 10)
            {
                for (byte j = 0; j < 24; j++)
                {
                    // With searchAllChildren false, Find looks only at direct children of
                    // pnlCronoTermostato. A missing slider makes [0] throw.
                    t = (TrackBar)pnlCronoTermostato.Controls.Find("tb" + j.ToString(), false)[0];
                    t.Value = TermTast.temp_giornaliera[j] + 100;
                }
            }
            else
            {
                for (byte j = 0; j < 24; j++)
                {
                    t = (TrackBar)pnlCronoTermostato.Controls.Find("tb" + j.ToString(), false)[0];
                    t.Value = TermTast.temp_settimanale[Tipo, j] + 100;
                }
            }

            // 13/07/12 NEW 10.4
            tb24.Value = TermTast.temp_manuale + 100;
            // tb24 has already been loaded from temp_manuale with the same +100 offset. All 25
            // labels are refreshed next.
            AggiornaLabelSlider();

            bLoadTemp = false;
        }

        //----------------------------------------------------------------------------------

        private void FormToStructTermostato()
        {
            // Radios are tested in the order Spento, Manuale, Giornaliero, Settimanale, Antigelo.
            // If none is checked, the type falls back to TerSpento.
            if (rbTermo_Spento.Checked)
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerSpento;
            else if (rbTermo_Manuale.Checked)
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerManuale;
            else if (rbTermo_Giornaliero.Checked)
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerGiorn;
            else if (rbTermo_Settimanale.Checked)
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerSettim;
            else if (rbTermo_Antigelo.Checked)
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerAntigelo;
            else
                TermTast.tipo_regolazione = (byte)general.Term_Types.TerSpento;

            // Only the Inverno radio is read. Every other state stores TerEstate.
            if (rbTermo_MODE_Inverno.Checked)
                TermTast.estate_inverno = (byte)general.Term_Modes.TerInverno;
            else
                TermTast.estate_inverno = (byte)general.Term_Modes.TerEstate;
        }

        //----------------------------------------------------------------------------------

        private void AggiornaLabelSlider()
        {
            // tb_Scroll is called for tb0..tb24 with null EventArgs, so that handler may rely only
            // on its sender. tb24 is the slider that StructToFormTermostato_prg loads from
            // temp_manuale.
            TrackBar t = null;

            // 13/07/12 NEW 10.4
            for (byte j = 0; j < 25; j++)
            {
                t = (TrackBar)pnlCronoTermostato.Controls.Find("tb" + j.ToString(), false)[0];
                tb_Scroll(t, null);
                t = null;
            }
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringTastiere()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
            { 
                // pb_1/1 termina qui
                return 1; 
            }
            // Returns 1 when the configured-keypad read fails and 0 otherwise. The voice keypad
            // read is skipped for 1.0, 2.0 and 2.1, and its result never changes the return value.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1") 
            {
                // TTY_Vocali is filled by ref.
                myComm.LeggiTastiereVocali(ref TTY_Vocali); 
            }

            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringAree()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // 0 means the area descriptions were read; 1 is returned when that read fails.
            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringZone()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
            { 
                // pb_1/1 termina qui
                return 1;
            }

            // The reads run in the order keypads, expanders, terminals, area descriptions. The
            // first failure returns 1 and skips the rest, so _ram may then hold only part of the
            // data.
            if (!(myComm.LeggiExpanderConfigurati(ref _ram)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            if (!(myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            if (!(myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // 0 is returned only when all four reads succeed.
            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringWalkTest()
        {
            // 11/03/13 NEW 10.5

            if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // Uses the same four reads, in the same order and with the same return codes, as
            // LeggiInformazioniMonitoringZone.
            if (!(myComm.LeggiExpanderConfigurati(ref _ram)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            if (!(myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            if (!(myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringTimer()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiDescrizioniTimers(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // 1 on a failed timer-description read, 0 otherwise.
            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringPeriferiche()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiDescrizioniTastiere(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // Proxi descriptions are read only after the keypad descriptions succeed, and expander
            // descriptions only after both.
            if (!(myComm.LeggiDescrizioniProxi(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            if (!(myComm.LeggiDescrizioniExpander(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            return 0;
        }

        //----------------------------------------------------------------------------------

        private byte LeggiInformazioniMonitoringSirene()
        {
            // 21/10/11 NEW 10.3

            if (!(myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1)))
            {
                // pb_1/1 termina qui
                return 1;
            }

            // 0 only when the siren descriptions were read.
            return 0;
        }

        #region Tastiera

        //------------------------------------------------------------

        void MostraTastiera()
        {
        }

        //-------------------------------------------------

        bool isTTYEsistente(short i)
        {
            // verifica se compare tra gli scomparsi
            if (myLib.general.IsBitSet16(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)) == true)
                return false;

            // verifica se compare tra i duplicati
            if (myLib.general.IsBitSet64(_ram.DevClonati.Tastiere, Convert.ToByte(i)) == true)
                return false;

            // verifica se compare tra i connessi
            if (myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere, Convert.ToByte(i)) == false)
                return false;

            // Reached only when bit i is clear in the 16-bit DevScomparsi mask, clear in the
            // 64-bit DevClonati mask and set in the 64-bit DevAttivati mask. For example, a keypad
            // that is active but also cloned returns false earlier. Convert.ToByte throws for i
            // below 0 or above 255.
            return true;
        }

        /// <summary>
        /// Rebuilds the keypad button row from live data and selects the first usable keypad. Every
        /// slot from 0 to MAX_NUM_TASTIERE-1 needs a direct child named btnTTn in pnlTastiere. A
        /// failed firmware read returns before any button is touched.
        /// </summary>
        void InizializzaTASTIERE()
        {
            // inizializza tab
            // default prima tastiera collegata
            //********************************
            byte id = 0;
            // bSelezionato makes only the first usable slot become btnDefaultTastiera.
            bool bSelezionato = false;

            // 19/06/12 NEW 10.4
            // NON VIENE GESTITO DA SORGENTE
            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
            {
                return;
            }

            // Refreshes the missing-keypad mask so isTTYEsistente tests current data. The call's
            // result is not checked.
            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);

            // Display
            Button b;
            short p;
            for (p = 0; p < general.MAX_NUM_TASTIERE; p++)
            {
                b = (Button)pnlTastiere.Controls.Find("btnTT" + p.ToString(), false)[0];
                // Every slot button is shown. Unusable slots are disabled with image 0 rather than
                // hidden.
                b.Visible = true;
                // A slot is usable when it is set in the 16-bit DevPresenti mask and also passes
                // isTTYEsistente.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(p)) == true && isTTYEsistente(p) == true)
                {
                    // Each usable slot costs one Comm call to read its keypad type.
                    id = myComm.LeggiTipoTastiera(Convert.ToByte(p));
                    // Tag joins slot and type with '#', so slot 3 with type 2 gives "3#2".
                    b.Tag = p.ToString() + "#" + id.ToString();

                    // Types 1 and 2 share image 2, types 3 and 4 use their own index, and 0 or any
                    // unknown type uses image 0.
                    switch (id)
                    {
                        case 0:
                            b.ImageIndex = 0;
                            break;
                        case 1:
                        case 2:
                            b.ImageIndex = 2;
                            break;
                        case 3:
                            b.ImageIndex = 3;
                            break;
                        case 4:
                            b.ImageIndex = 4;
                            break;
                        default :
                            b.ImageIndex = 0;
                            break;
                    }

                    b.Enabled = true;

                    if (bSelezionato == false)
                    {
                        bSelezionato = true;
                        // The chosen button is clicked after the loop, so the default keypad is
                        // set up through the same handler as a user click.
                        btnDefaultTastiera = b;
                    }
                        
                }
                else
                {
                    b.ImageIndex = 0;
                    b.Enabled = false;
                }
                
            }

            // predefinita
            if (btnDefaultTastiera != null)
                btnTT_Click(btnDefaultTastiera, null);
        }

        //------------------------------------------------------------

        private void AggiornaDisplay()
        {
            try
            {
                // Does nothing while bSemaforo is false, which TimerBuffer_Tick holds during a
                // send. Tabs are disabled and the wait cursor shown for the read, and every exit
                // path restores both.
                if (bSemaforo == true)
                {
                    tabPages.Enabled = false;

                    // modifica per sicurezza (09/09/2016) 
                    this.Cursor = Cursors.WaitCursor;

                    // eth gw  (22/09/2016) 
                    if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
                    {
                        // When the firmware check fails, the UI state is restored and Display/Led
                        // keep their previous contents.
                        this.Cursor = Cursors.Default;
                        tabPages.Enabled = true;
                        return;
                    }

                    // Read LCD Display + LEDs Data
                    byte res = myComm.LeggiDisplay(ref Display, ref Led, TTY);

                    // LeggiDisplay fills Display and Led for keypad TTY. The panel is repainted
                    // only when it returns 0; otherwise the old image stays.
                    this.Cursor = Cursors.Default;

                    // Refresh LCD Display 
                    if (res == 0)
                        pnlDisplay.Refresh();

                    tabPages.Enabled = true;

                    textBox1.Focus();
                }
            }
            catch
            {
                // Any exception is swallowed after the cursor and tabs are restored, so a failed
                // read leaves the form usable with no message.
                this.Cursor = Cursors.Default;
                tabPages.Enabled = true;
            }
        }

        //------------------------------------------------------------

        bool verificaCella(byte riga, byte colonna, ref short px, ref short py)
        {
            // Returns the pixel position through px/py and whether the bit for row riga (0–31) of
            // column colonna (0–95) is set. Each column uses four bytes, one per band of eight
            // rows, and the bit within the byte is riga % 8. For example, riga 13 and colonna 2
            // read bit 5 of Display[9] and give px 6, py 39. Display must therefore hold at least
            // 384 bytes.
            px = x[riga, colonna];
            py = y[riga, colonna];

            if (riga < 8)
            {
                return (general.IsBitSet(Display[4 * colonna], Convert.ToByte(riga % 8)));
            }

            else if (riga >= 8 & riga < 16)
            {
                return (general.IsBitSet(Display[4 * colonna + 1], Convert.ToByte(riga % 8)));
            }

            else if (riga >= 16 & riga < 24)
            {
                return (general.IsBitSet(Display[4 * colonna + 2], Convert.ToByte(riga % 8)));
            }

            else
            {
                return (general.IsBitSet(Display[4 * colonna + 3], Convert.ToByte(riga % 8)));
            }
        }

        //------------------------------------------------------------

        // Initialize Display Matrix Pixel
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            // Each of the 32×96 cells is a 3×3 pixel square, so x depends only on the column and y
            // only on the row. For example, cell [10, 50] maps to (150, 30). Both arrays must be
            // at least [32, 96].
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte j = 0; j < 32; j++)
            {
                for (byte l = 0; l < 96; l++)
                {
                    x[j, l] = Convert.ToInt16(l * 3);
                    y[j, l] = Convert.ToInt16(j * 3);
                }
            }
        }

        //------------------------------------------------------------

        private void pnlDisplay_Paint(object sender, PaintEventArgs e)
        {
            short px = 0;
            short py = 0;
            Rectangle r = new Rectangle();
            Graphics g = e.Graphics;
            Pen p = new Pen(System.Drawing.Color.Black, 1);
            byte LedRossoStatus = 0;
            byte LedGialloStatus = 0;
            byte LedVerdeStatus = 0;
            byte LedBluStatus = 0;
            p.DashStyle = DashStyle.Dot;

            // The cast requires the sender to be a Panel. Its Name picks the colour set, so one
            // handler can serve several display panels.
            Panel panel = (Panel)sender;

            for (byte j = 0; j < 96; j++)
            {
                for (byte m = 0; m < 32; m++)
                {
                    // bDisplayPos sets the polarity. When true, a set bit draws the dark cell;
                    // when false, a clear bit does. The other state draws the background, whose
                    // RGB shade also differs between the two polarities. pnlDisplay3 instead
                    // always uses yellow for the dark cell and black for the background.
                    if (bDisplayPos)
                    {
                        if (verificaCella(m, j, ref px, ref py) == true)
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if(panel.Name == "pnlDisplay3")
                                g.FillRectangle(new SolidBrush(Color.Yellow), r);
                            else
                                g.FillRectangle(new SolidBrush(Color.FromArgb(34, 52, 66)), r);
                        }
                        else
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (panel.Name == "pnlDisplay3")
                                g.FillRectangle(new SolidBrush(Color.Black), r);
                            else
                                g.FillRectangle(new SolidBrush(Color.FromArgb(150, 200, 200)), r);
                        }
                    }
                    else
                    {
                        if (verificaCella(m, j, ref px, ref py) == false)
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (panel.Name == "pnlDisplay3")
                                g.FillRectangle(new SolidBrush(Color.Yellow), r);
                            else
                                g.FillRectangle(new SolidBrush(Color.FromArgb(34, 52, 66)), r);
                        }
                        else
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (panel.Name == "pnlDisplay3")
                                g.FillRectangle(new SolidBrush(Color.Black), r);
                            else
                                g.FillRectangle(new SolidBrush(Color.FromArgb(86, 123, 114)), r);
                        }
                    }
                }
            }

            LedRossoStatus = 0;
            LedGialloStatus = 0;
            LedVerdeStatus = 0;
            LedBluStatus = 0;

            // Led[0] packs four 2-bit states: bits 0–1 R, 2–3 G, 4–5 V, 6–7 B. For example, Led[0]
            // = 0x36 gives R 2, G 1, V 3 and B 0. Each value is 0–3, and MostraLED turns it into
            // one visible picture.
            LedRossoStatus = Convert.ToByte(Led[0] & 0x03);
            MostraLED("R", LedRossoStatus);

            LedGialloStatus = Convert.ToByte((Led[0] & 0x0C) >> 2);
            MostraLED("G", LedGialloStatus);

            LedVerdeStatus = Convert.ToByte((Led[0] & 0x30) >> 4);
            MostraLED("V", LedVerdeStatus);

            LedBluStatus = Convert.ToByte((Led[0] & 0xC0) >> 6);
            MostraLED("B", LedBluStatus);
        }

        //-------------------------------------------

        private void MostraLED1(string tipo, byte val)
        {
            // For each colour letter, val 0, 1, 2 or 3 makes exactly one of the OFF, ON, LENTO or
            // VELOCE pictures visible and hides the other three. An unknown letter or a val above
            // 3 changes nothing.
            switch (tipo)
            {
                case "R":
                    if (val == 0)
                    {
                        pbLedRossoOFF.Visible = true;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = true;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = true;
                        pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = true;
                    }
                    break;

                case "G":
                    if (val == 0)
                    {
                        pbLedGialloOFF.Visible = true;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = true;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = true;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = true;
                    }
                    break;

                case "B":
                    if (val == 0)
                    {
                        pbLedBluOFF.Visible = true;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = true;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = true;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = true;
                    }
                    break;

                case "V":
                    if (val == 0)
                    {
                        pbLedVerdeOFF.Visible = true;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = true;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = true;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = true;
                    }
                    break;
            }
        }

        //-------------------------------------------

        private void MostraLED2(string tipo, byte val)
        {
            // Uses the same mapping as MostraLED1, applied to the picture boxes whose names end in
            // 1.
            switch (tipo)
            {
                case "R":
                    if (val == 0)
                    {
                        pbLedRossoOFF1.Visible = true;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = true;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = true;
                        pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = true;
                    }
                    break;

                case "G":
                    if (val == 0)
                    {
                        pbLedGialloOFF1.Visible = true;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = true;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = true;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = true;
                    }
                    break;

                case "B":
                    if (val == 0)
                    {
                        pbLedBluOFF1.Visible = true;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = true;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = true;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = true;
                    }
                    break;

                case "V":
                    if (val == 0)
                    {
                        pbLedVerdeOFF1.Visible = true;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = true;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = true;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = true;
                    }
                    break;
            }
        }

        //-------------------------------------------

        private void MostraLED(string tipo, byte val)
        {
            // TTY_Type 0 drives the first picture set and types 1 and 2 drive the second. Any
            // other type leaves both sets unchanged.
            switch (TTY_Type)
            {
                case 0:
                    MostraLED1(tipo, val);
                    break;

                case 1:
                case 2:
                    MostraLED2(tipo, val);
                    break;
            }
            
        }

        //-------------------------------------------

        void BloccaSemaforo()
        {
            // False means busy: AggiornaDisplay and TimerBuffer_Tick both skip their Comm work
            // while it holds.
            bSemaforo = false;
        }

        //-------------------------------------------

        void SbloccaSemaforo()
        {
            // TimerBuffer_Tick calls this after every attempted send, whether or not the firmware
            // check passed.
            bSemaforo = true;
        }

        //-------------------------------------------

        private void TimerBuffer_Tick(object sender, EventArgs e)
        {
            
            byte i;
            byte[] TmpBuff = new byte[100];
            int delay = 0;

            // Each tick handles at most the head of BufferTasti, under the same lock
            // GestisciBufferTasti takes to append. While bSemaforo is false the tick does nothing,
            // and the key waits for a later tick.
            lock (BufferTasti)
            {
                // lo svuoto con il ciclo bloccato se comunica
                if (BufferTasti[0] != 255)
                {
                    if (bSemaforo == true)
                    {
                        BloccaSemaforo();

                        // eth gw
                        if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                        {
                            // Invio tasti da buffer FIFO
                            if (BufferTasti[0] != 100)
                                i = myComm.SendKeyCommand(BufferTasti[0], TTY);

                            // The key was sent just before this switch unless it is 100. A 100 is
                            // still waited on and removed from the queue. Codes 16, 17 and 19–22
                            // wait 1000 ms; every other code waits 100 ms.
                            switch (BufferTasti[0])
                            {
                                case 19:
                                case 20:
                                case 21:
                                case 22:
                                    delay = 1000;
                                    break;
                                case 16:
                                    delay = 1000;
                                    break;
                                case 17:
                                    delay = 1000;
                                    break;
                                default:
                                    delay = 100;
                                    break;
                            }

                            // Sleep blocks this handler for the chosen delay. DoEvents then
                            // processes pending window messages before the head is removed.
                            Thread.Sleep(delay);
                            Application.DoEvents();

                            // Comprimo buffer tasti
                            BufferTasti[0] = 255;

                            // The bar counts queued keys. It drops by one per removed key and
                            // never goes below 0.
                            if (pbBuffer.Value > 0)
                                pbBuffer.Value -= 1;

                            // The queue shifts left by copying through TmpBuff. TmpBuff has 100
                            // slots, so BufferTasti must not be longer than 100. Every slot moves
                            // down one place, and the last slot is reset to 255.
                            BufferTasti.CopyTo(TmpBuff, 0);
                            for (int k = 0; k < (BufferTasti.Length - 1); k++)
                                BufferTasti[k] = TmpBuff[k + 1];
                            BufferTasti[BufferTasti.Length - 1] = 255;
                        }

                        // Also reached when the firmware check failed. In that case the head key
                        // stays queued and the next tick tries it again.
                        SbloccaSemaforo();
                    }
                }

                // il buffer e' vuoto
                else
                {
                    // A 255 head is taken as an empty queue. The bar resets and hides, the timer
                    // stops, and the display is read once.
                    pbBuffer.Value = 0;
                    pbBuffer.Visible = false;

                    // disabilito il timer
                    TimerBuffer.Enabled = false;

                    // aggiorno il display
                    AggiornaDisplay();
                }
            }
        }

        //----------------------------------------------------------------

        //  Incore un tasto nel buffer 
        private void GestisciBufferTasti(byte sender)
        {
            // Appends one key code to BufferTasti and makes sure TimerBuffer is running, which
            // then drains the queue one key per tick.
            int j = 0;

            // Abilito il timer di pulitura buffer
            Application.DoEvents();

            if (!(TimerBuffer.Enabled))
                TimerBuffer.Enabled = true;

            pbBuffer.Visible = true;
            // The bar rises by one per queued key, capped at Maximum. TimerBuffer_Tick lowers it
            // as keys leave.
            if (!(pbBuffer.Value == pbBuffer.Maximum))
                pbBuffer.Value += 1;

            int k;

            lock (BufferTasti)
            {
                // The first 255 slot marks the end of the queue. For example, with [0x0C, 0x0D,
                // 255, …] the new key lands in slot 2 and is sent after the other two.
                for (k = 0; k < BufferTasti.Length; k++)
                {
                    if (BufferTasti[k] == 255)
                    {
                        j = k;
                        break;
                    }
                }

                // Incore nuovo tasto premuto
                BufferTasti[j] = sender;
            }
        }

        //----------------------------------------------------------------

        private void btnSX_Click(object sender, EventArgs e)
        {
            // The arrow and OK buttons only queue fixed key codes. Sending, delays and the display
            // refresh are left to TimerBuffer_Tick.
            GestisciBufferTasti(0x0B);
        }

        //----------------------------------------------------------------

        private void btnDX_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0E);
        }

        //----------------------------------------------------------------

        private void btnUP_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0C);
        }

        //----------------------------------------------------------------

        private void btnDOWN_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0D);
        }
        //----------------------------------------------------------------

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 0x10 is 16, one of the codes after which TimerBuffer_Tick waits 1000 ms instead of
            // 100 ms.
            GestisciBufferTasti(0x10);
        }

        //----------------------------------------------------------------
        #endregion
    }
    //----------------------------------------------------------------------------------
}
