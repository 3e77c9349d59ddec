/*
 * Drives a wireless-device check list in a form grid, where one method fills a sensor row's status
 * cells and a cell-button handler acts on those same cells. RicaricaRiga_Dispositivi reloads
 * terminal data into the shared _RamApp image and stores three 0/1 flags (configuration,
 * via-radio, receiver) plus two receiver IDs in hidden cells.
 * GridListaOggetti_Sensori_ClickCellButton reads those cells back and picks one of five cases from
 * the flags. After confirmation it edits _RamApp and writes the changed blocks through a new Comm
 * connection, refreshing the row and resetting a bus when the writes succeed. The load handler
 * hides the verification tab page, and Dispose releases the designer components.
 */
using Centrale5.Properties;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using globaldef;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using FirebirdSql.Data;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Core.Primitives;
using System.Runtime.InteropServices;
using CrystalDecisions.Shared;
using System.ServiceModel.Discovery;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        #region Lista funzioni


        #region tab Manutenzione _ Verifica dispositivi wireless

        /// <summary>
        /// Rebuilds one grid row for a physical terminal. It reads the terminal's slot in
        /// VettoreTerminaliFisici, reloads terminal and zone data into _RamApp, then asks
        /// CheckSensoreIsViaradio and CheckSensoreInRicevitore for the via-radio state and the
        /// receiver position, which also return receiver IDs by ref. The row is looked up again
        /// through MyRow.Index in GridListaOggetti_Sensori.Rows, so that index must match the row's
        /// position there. If CaricaDatiTerminaliZone returns false, the row keeps its old values.
        /// </summary>
        private void RicaricaRiga_Dispositivi(int IDTerminaleFisico, UltraGridRow MyRow)
        {
            // These locals start with a value because they are passed by ref, and C# requires ref
            // arguments to be definitely assigned; lStato and Posizione take return values and
            // need no start value.
            byte lTipo = 0;
            byte lStato;
            string IDRicevitoreCentrale = "";
            string IDRicevitoreRicevitore = "";
            byte Ricevitore = 0;
            byte Posizione;
            bool loc;
            byte lConfigurato;

            // The slot is read before the reload below, while the via-radio check reads the same
            // slot again after the reload.
            lConfigurato = _RamApp.VettoreTerminaliFisici[IDTerminaleFisico];
            loc = CaricaDatiTerminaliZone(ref _RamApp);
            if (loc)
            {
                // Only the value 1 counts as via-radio in the cells below; IDRicevitoreCentrale is
                // filled through the ref argument.
                lStato = CheckSensoreIsViaradio(_RamApp, IDTerminaleFisico, _RamApp.VettoreTerminaliFisici[IDTerminaleFisico], ref IDRicevitoreCentrale);
                // Posizione equal to 1 marks the sensor as found in a receiver;
                // IDRicevitoreRicevitore is filled through the ref argument.
                Posizione = CheckSensoreInRicevitore(_RamApp, IDTerminaleFisico, ref IDRicevitoreRicevitore, ref Ricevitore, ref lTipo);

                // Both text cells use the same pair of string entries, but with opposite tests:
                // configuration shows 148 when the slot is 255, while via-radio and receiver show
                // 147 only when their flag is 1.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = ((lConfigurato== 255) ? StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true) : StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true));
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = ((lStato==1) ? StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = ((Posizione == 1) ? StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true));
                // The hidden _VAL cells are what the click handler decodes, so they must stay in
                // step with the text cells. A slot of 255 gives 0 and any other slot, e.g. 3,
                // gives 1; the other two copy the raw bytes.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = ((lConfigurato == 255) ? 0 : 1);
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = lStato;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = Posizione;
                // Both receiver IDs are kept as text and later parsed with Convert.ToInt32 and
                // Convert.ToByte to index Ricevitore_viaradio, so they must hold numeric text.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;

                // The warning test runs twice with the same arguments: here to choose the _SPUNTA
                // text (entry 149 on warning, 150 otherwise), and below to set colour and
                // editability.
                GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Value = ((isWarningObject_Sensori(1, lStato, Posizione)) ? StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true));
                if (isWarningObject_Sensori(1, lStato, Posizione))
                {

                    // Warning rows turn red, and only in them does _SPUNTA accept edits.
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {

                    // This branch resets colour and locks _SPUNTA, which clears a red row after a
                    // refresh that no longer warns.
                    GridListaOggetti_Sensori.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti_Sensori.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                }
            }
        }

        #endregion


        #endregion


        #region AZIONI
        /// <summary>
        /// Runs the action chosen for a sensor row when one of its cell buttons is clicked. It
        /// reads the row's hidden cells, maps _ID through VettoreTerminaliFisici to a terminal
        /// index, and gets the device's kind and category from TrovaDeviceCorrispondente. The
        /// configuration, via-radio and receiver flags pick one of five cases, and any other
        /// combination only toggles the cursor. Each case asks for confirmation with a
        /// CompilaMessaggio code that spells the flags, e.g. 0,1,1 uses "D011".
        /// </summary>
        private void GridListaOggetti_Sensori_ClickCellButton(object sender, CellEventArgs e)
        { 

            #region Variabili
            string bLocalDevice;

            bool loc;
            bool loc1;

            byte lTipoModello;
            byte lTipo1;

            byte bStatoConfigurazione;
            byte bStatoViaRadio;
            byte bStatoRicevitore;
            string StrID_Ricevitore_Centrale;
            string StrID_Ricevitore_Ricevitore;

            short bID;
            byte bTerminarle;

            // These start at 0 because they are passed by ref. bDispositivo must equal 2 for two
            // of the cases, and bCategoria picks the expander bit.
            short bDispositivo = 0;
            short bCategoria = 0;
            short bCorrispondente = 0;
            #endregion

            
            // The wait cursor is set back to the default at the end of the method, after whichever
            // case ran.
            Cursor = Cursors.WaitCursor;
            lTipo1 = 0;

            // _TIPO is later parsed with Convert.ToByte in the 1,0,1 case, so it must be numeric
            // text from 0 to 255.
            bLocalDevice = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);

            bID = Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);
            // bTerminarle is the terminal's slot value, not _ID itself; the wls_pgm_data and
            // Terminali edits below are indexed by it.
            bTerminarle = _RamApp.VettoreTerminaliFisici[bID];
            // These hidden values are the ones written by RicaricaRiga_Dispositivi, so the cases
            // reflect the row as of its last refresh.
            bStatoConfigurazione = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            bStatoViaRadio = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            bStatoRicevitore = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            StrID_Ricevitore_Centrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            StrID_Ricevitore_Ricevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);
            loc = false;
            loc1 = false;

            // Modello is narrowed to a byte for the lookup; the three results come back through
            // ref.
            general.TrovaDeviceCorrispondente(System.Convert.ToByte(_Cliente.Modello), bID, ref bDispositivo, ref bCategoria, ref bCorrispondente);

            // Case 0,0,1 acts only when bDispositivo is 2. It clears the sensor's slot inside its
            // receiver and then writes only that receiver.
            if (bStatoConfigurazione == 0 && bStatoViaRadio == 0 && bStatoRicevitore == 1) //Eliminare dal Ricevitore e poi configuralo in via radio
            {
                if (bDispositivo == 2)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("D001"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The receiver index comes from the receiver-side ID and the slot index
                        // from the panel-side ID. All thirty data bytes are set to 255 in RAM
                        // before any connection opens, so a refused or failed write still leaves
                        // them cleared in _RamApp.
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data1 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data2 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data3 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data4 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data5 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data6 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data7 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data8 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data9 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data10 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data11 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data12 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data13 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data14 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data15 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data16 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data17 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data18 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data19 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data20 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data21 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data22 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data23 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data24 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data25 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data26 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data27 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data28 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data29 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data30 = 255;

                        // The slot's three terminal associations are set to 255 as well, in step
                        // with the data bytes.
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale1 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale2 = 255;
                        _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale3 = 255;


                        // Every case builds the connection with the same arguments.
                        // ScriviRicevitore takes the receiver ID as a byte, so Convert.ToByte
                        // throws OverflowException if the ID is above 255.
                        Comm myConn = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        loc = myConn.ScriviRicevitore(ref _RamApp, Convert.ToByte(StrID_Ricevitore_Ricevitore), ref toolStripProgressBar1);
                        // On success the message is shown, the row is refreshed from the edited
                        // RAM image, and the via-radio bus is reset, in that order.
                        if (loc)
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Dispositivi(Convert.ToInt32(bID), e.Cell.Row);
                            myConn.ResetBusViaRadio();
                        }
                        // The connection is closed whether or not the write succeeded.
                        myConn.ChiudiConnessione();
                        myConn = null;
                    }
                }
            }
            else if (bStatoConfigurazione == 0 && bStatoViaRadio == 1 && bStatoRicevitore == 0) //Configurare fisicamente con il NR e poi via radio
            {
                // Case 0,1,0 calls ImpostaNibble with 0 and 0 on the terminal's type_amp, writes
                // the wls_pgm_data block with 65535 as its argument, and on success calls ResetBus
                // rather than ResetBusViaRadio.
                if (MessageBox.Show(this, CompilaMessaggio("D010"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // type_amp is passed by ref, so the change lands directly in the _RamApp entry
                    // of this terminal before the write sends it.
                    general.ImpostaNibble(0, ref _RamApp.wls_pgm_data[bTerminarle].type_amp, 0);

                    Comm myConn = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                    loc = myConn.ScriviWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1);
                    if (loc)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Dispositivi(Convert.ToInt32(bID), e.Cell.Row);
                        myConn.ResetBus();
                    }
                    myConn.ChiudiConnessione();
                    myConn = null;
                }
            }
            else if (bStatoConfigurazione == 0 && bStatoViaRadio == 1 && bStatoRicevitore == 1) //Eliminare dal Ricevitore in via radio e configurarlo fisicamente
            {
                // Case 0,1,1 combines the two cases above. It clears the receiver slot and its
                // associations, calls ImpostaNibble on type_amp, then writes wls_pgm_data and the
                // receiver over one connection.
                if (MessageBox.Show(this, CompilaMessaggio("D011"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data1 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data2 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data3 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data4 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data5 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data6 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data7 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data8 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data9 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data10 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data11 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data12 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data13 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data14 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data15 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data16 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data17 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data18 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data19 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data20 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data21 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data22 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data23 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data24 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data25 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data26 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data27 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data28 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data29 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].prg_sensori_ricevitore[Convert.ToInt32(StrID_Ricevitore_Centrale)].data30 = 255;

                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale1 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale2 = 255;
                    _RamApp.Ricevitore_viaradio[Convert.ToInt32(StrID_Ricevitore_Ricevitore)].associazioni_terminali[Convert.ToInt32(StrID_Ricevitore_Centrale)].Terminale3 = 255;
                    
                    general.ImpostaNibble(0, ref _RamApp.wls_pgm_data[bTerminarle].type_amp, 0);
                    Comm myConn = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                    loc = myConn.ScriviWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1);
                    // The receiver write runs even when the wls_pgm_data write failed, since its
                    // result is computed unconditionally. The success steps need both results to
                    // be true.
                    loc1 = myConn.ScriviRicevitore(ref _RamApp, Convert.ToByte(StrID_Ricevitore_Ricevitore), ref toolStripProgressBar1);
                    if (loc && loc1)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Dispositivi(Convert.ToInt32(bID), e.Cell.Row);
                        myConn.ResetBusViaRadio();
                    }
                    myConn.ChiudiConnessione();
                    myConn = null;
                }
            }
            else if (bStatoConfigurazione == 1 && bStatoViaRadio == 0 && bStatoRicevitore == 1)
            {
                // Case 1,0,1 acts only when bDispositivo is 2. It marks the device's category in
                // the expander masks, sets its type and model, and writes three blocks.
                if (bDispositivo == 2)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("D101"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The same bit, numbered by bCategoria narrowed to a byte, is set in the
                        // expander presence mask, the wireless enable mask and the device presence
                        // mask. All three are 64-bit values handled by SetBit64.
                        _RamApp.expander.presenti = general.SetBit64(_RamApp.expander.presenti, System.Convert.ToByte(bCategoria), true);
                        _RamApp.exp_wireless.abilitati = general.SetBit64(_RamApp.exp_wireless.abilitati, System.Convert.ToByte(bCategoria), true);
                        _RamApp.DevPresenti.Expander = general.SetBit64(_RamApp.DevPresenti.Expander, System.Convert.ToByte(bCategoria), true);

                        // The row's _TIPO value is converted into a firmware type stored in
                        // type_amp and, through the out argument, a model stored in
                        // Terminali[bTerminarle].tipo_term.
                        lTipo1 = general.ConvertiTipoFW_Da_Ric(Convert.ToByte(bLocalDevice), out lTipoModello);
                        general.ImpostaNibble(0, ref _RamApp.wls_pgm_data[bTerminarle].type_amp, lTipo1);

                        _RamApp.Terminali[bTerminarle].tipo_term = lTipoModello;

                        // Writing happens only when the first three characters of Firmware are
                        // 2.0, 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0. Otherwise the RAM edits above stay,
                        // but no connection is opened and nothing is written.
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            Comm myConn = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                            // The terminals, wls_pgm_data and radio expander writes are chained,
                            // so each runs only if the previous one succeeded. The success message
                            // needs all three, and the connection is closed either way.
                            if (myConn.ScriviTerminali(ref _RamApp, ref toolStripProgressBar1))
                            {
                                if (myConn.ScriviWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1))
                                {
                                    if (myConn.ScriviRadioExpander(ref _RamApp, 65535))
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                                        RicaricaRiga_Dispositivi(Convert.ToInt32(bID), e.Cell.Row);
                                        myConn.ResetBusViaRadio();
                                    }

                                }
                            }
                            myConn.ChiudiConnessione();
                            myConn = null;
                        }
                    }
                }
            }
            else if (bStatoConfigurazione == 1 && bStatoViaRadio == 1 && bStatoRicevitore == 0) //Configurare fisicamente con il NR e poi via radio
            {
                // Case 1,1,0 repeats the 0,1,0 steps: ImpostaNibble on type_amp, the wls_pgm_data
                // write with 65535, and ResetBus on success.
                if (MessageBox.Show(this, CompilaMessaggio("D110"), null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    general.ImpostaNibble(0, ref _RamApp.wls_pgm_data[bTerminarle].type_amp, 0);

                    Comm myConn = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                    loc = myConn.ScriviWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1);
                    if (loc)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                        RicaricaRiga_Dispositivi(Convert.ToInt32(bID), e.Cell.Row);
                        myConn.ResetBus();
                    }
                    myConn.ChiudiConnessione();
                    myConn = null;
                }
            }
            // Set back for all five cases and for the no-match path alike.
            Cursor = Cursors.Default;
        }

        #endregion


        /// <summary>
        /// Each time the form loads, tpVerificaSensori is removed from tabControl2, so that page is
        /// not shown; showing it again requires adding it back to TabPages.
        /// </summary>
        private void frmRicevitoreWireless_Load(object sender, System.EventArgs e)
        {
            tabControl2.TabPages.Remove(tpVerificaSensori);
        }

        /// <summary>
        /// Standard dispose pattern: the designer components container is disposed only when
        /// disposing is true and the container exists, so a call with false touches no managed
        /// objects before the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
