/*
 * Lets the user compare how each keypad ("T") and siren ("S") is recorded in three places (the
 * panel configuration, the radio device table and a receiver) and bring those records into
 * agreement, plus two actions that talk to the panel directly. The RicaricaRiga_* methods reload
 * one device from the panel into _RamApp, turn the three 0/1 results into display text and hidden
 * _VAL cells, and colour the row. The grid's cell-button handler reads those hidden cells back,
 * picks one case from the three flags, asks for confirmation with a text from CompilaMessaggio,
 * edits _RamApp, writes it through a new Comm and then reloads the row. The form fields _RamApp,
 * _ram, _Cliente and _DatiGlobali are shared by every method here. The sensor reader rebuilds
 * _RamApp from scratch, so any row refresh after it works on that new object.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        #region IQ2
        /// <summary>
        /// Maps a case key to a prompt text through CercaStringa. The key is the device letter
        /// followed by the configuration, radio and receiver flags in that order; for example a
        /// keypad with configuration 0, radio 1 and receiver 1 gives "T011". There is no case for
        /// "000", "100" or "111", and any key without a case returns the empty string.
        /// </summary>
        private string CompilaMessaggio(string Tipo)
        {
            // Starts empty so that a key with no case yields "" rather than null.
            string Risultato = "";
            switch (Tipo)
            {
                case "T001":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 151, true);
                    break;
                case "T010":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 152, true);
                    break;
                case "T011":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 153, true);
                    break;
                case "T101":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 154, true);
                    break;
                case "T110":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 155, true);
                    break;
                case "S001":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 156, true);
                    break;
                case "S010":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 157, true);
                    break;
                case "S011":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 158, true);
                    break;
                case "S101":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 159, true);
                    break;
                case "S110":
                    Risultato = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 160, true);
                    break;
                // The "D" keys read from a different string group (9902) from the "T" and "S" keys
                // (9848), and their indexes are not in ascending order.
                case "D001":
                    Risultato = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 103, true);
                    break;
                case "D010":
                    Risultato = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 106, true);
                    break;
                case "D011":
                    Risultato = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 107, true);
                    break;
                case "D101":
                    Risultato = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 104, true);
                    break;
                case "D110":
                    Risultato = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 108, true);
                    break;
            }
            return Risultato;
        }

        /// <summary>
        /// Reloads one keypad row in GridListaOggetti from the panel. If CaricaDatiTastiera returns
        /// false, the method returns without touching the row, so the grid keeps its old values.
        /// </summary>
        private void RicaricaRiga_Tastiera(byte IDTastiera, UltraGridRow MyRow)
        {
            byte ConfigurazioneTastiera = 0;
            byte TastieraViaRadio = 0;
            byte TastieraRicevitEnaled = 0;
            // These are passed by ref to the check calls. If a check does not assign one, the grid
            // receives "".
            string ID_RicevitoreCentrale = "";
            string ID_RicevitoreRicevitore = "";
            Boolean blnRetVal = false;

            // Loads the keypad data into _RamApp by ref. The three checks below read that freshly
            // loaded state, so this call has to come first.
            blnRetVal = CaricaDatiTastiera(ref _RamApp);
            if (blnRetVal == true)
            {
                // Each check gives 1 for "present" and anything else for "absent"; the display
                // code below tests for exactly 1.
                ConfigurazioneTastiera = CheckTastieraInCFG(_RamApp, IDTastiera);
                TastieraViaRadio = CheckTastieraIsViaradio(_RamApp, IDTastiera, ref ID_RicevitoreCentrale);
                TastieraRicevitEnaled = CheckTastieraInRicevitore(_RamApp, IDTastiera, ref ID_RicevitoreRicevitore);

                // The row is reached through GridListaOggetti.Rows by MyRow.Index, not through
                // MyRow itself. The text columns get the 147 string when the flag is 1 and the 148
                // string otherwise.
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = ConfigurazioneTastiera == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = TastieraViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = TastieraRicevitEnaled == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                // The numeric _VAL cells keep the raw flags. GridListaOggetti_ClickCellButton
                // reads them back to choose its action, so they must stay in step with the text
                // columns.
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = ConfigurazioneTastiera;
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = TastieraViaRadio;
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = TastieraRicevitEnaled;
                // Both receiver IDs are saved on the row. The click handler parses
                // _ID_RICEVITORE_RICEVITORE into a byte when it links the device to that receiver.
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = ID_RicevitoreCentrale;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = ID_RicevitoreRicevitore;
                // isWarningObject is evaluated here for the check-mark text and again below for
                // colour and editability. Both calls get the same arguments, so the text and the
                // colour agree.
                GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(ConfigurazioneTastiera, TastieraViaRadio, TastieraRicevitEnaled) ?
                                                                            myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) :
                                                                            myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);

                if (isWarningObject(ConfigurazioneTastiera, TastieraViaRadio, TastieraRicevitEnaled) == true)
                {
                    // A warning row turns red and its _SPUNTA cell becomes editable, which lets
                    // the user act on it. A row without a warning is reset to white and locked,
                    // clearing any red left from an earlier load.
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }
            }
        }

        /// <summary>
        /// Siren counterpart of RicaricaRiga_Tastiera. It has the same steps and cell layout, but
        /// uses CaricaDatiSirena and the Sirena checks, and a failed load likewise leaves the row
        /// unchanged.
        /// </summary>
        private void RicaricaRiga_Sirena(byte IDSirena, UltraGridRow MyRow)
        {
            byte ConfigurazioneSirena = 0;
            byte SirenaViaRadio = 0;
            byte SirenaRicevitEnaled = 0;
            string ID_RicevitoreCentrale = "";
            string ID_RicevitoreRicevitore = "";
            Boolean blnRetVal = false;

            // Reloads siren data into _RamApp before the checks read it.
            blnRetVal = CaricaDatiSirena(ref _RamApp);
            if (blnRetVal == true)
            {
                ConfigurazioneSirena = CheckSirenaInCFG(_RamApp, IDSirena);
                SirenaViaRadio = CheckSirenaIsViaradio(_RamApp, IDSirena, ref ID_RicevitoreCentrale);
                SirenaRicevitEnaled = CheckSirenaInRicevitore(_RamApp, IDSirena, ref ID_RicevitoreRicevitore);

                // The text columns show the 147 or 148 string depending on whether the flag is
                // exactly 1.
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = ConfigurazioneSirena == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = SirenaViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = SirenaRicevitEnaled == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true);
                // The raw flags and receiver IDs stored here are what the click handler reads back
                // for siren rows.
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = ConfigurazioneSirena;
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = SirenaViaRadio;
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = SirenaRicevitEnaled;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = ID_RicevitoreCentrale;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = ID_RicevitoreRicevitore;
                GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(ConfigurazioneSirena, SirenaViaRadio, SirenaRicevitEnaled) ?
                                                                            myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) :
                                                                            myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true);

                // Red with editable _SPUNTA for a warning, white with locked _SPUNTA otherwise,
                // matching the keypad rows.
                if (isWarningObject(ConfigurazioneSirena, SirenaViaRadio, SirenaRicevitEnaled) == true)
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }
            }
        }

        /// <summary>
        /// Handles every cell-button click in the grid. The action depends only on the row's _TIPO
        /// and its three _VAL flags, not on which column was clicked. The receiver flag decides the
        /// direction: when the receiver has the device (xx1), the missing configuration or radio
        /// entries are added; when it does not (xx0), the existing entries are removed. The
        /// patterns 000, 100 and 111, and any type other than "T" or "S", do nothing.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            Boolean RetVal = false;
            Boolean RetVal2 = false;
            Boolean RetVal3 = false;

            // All inputs come from the row's cells, which RicaricaRiga_* (or the code that first
            // filled the grid) wrote earlier. A stale row therefore drives the action with stale
            // flags.
            string TipoOggetto = Convert.ToString(e.Cell.Row.Cells["_TIPO"].Value);
            byte IDOggetto = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
            // Convert.ToByte on a cell object accepts numeric values. A DBNull value, or a
            // non-numeric string, throws before any dialog is shown.
            byte ConfigOggetto = Convert.ToByte(e.Cell.Row.Cells["_CONFIGURAZIONE_VAL"].Value);
            byte ViaRadioOggetto = Convert.ToByte(e.Cell.Row.Cells["_VIA_RADIO_VAL"].Value);
            byte RicevitoreOggetto = Convert.ToByte(e.Cell.Row.Cells["_RICEVITORE_VAL"].Value);
            string SerialeRicevitoreCentrale = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_CENTRALE"].Value);
            string SerialeRicevitoreRicevitore = Convert.ToString(e.Cell.Row.Cells["_ID_RICEVITORE_RICEVITORE"].Value);

            if (TipoOggetto == "T")
            {
                // Pattern 001: only the receiver knows the keypad. After confirmation, the keypad
                // is marked present, linked to the receiver, and both the configuration and the
                // radio table are written.
                if (ConfigOggetto == 0 && ViaRadioOggetto == 0 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("T001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Without a receiver ID there is nothing to link to, so a Yes answer
                        // quietly does nothing.
                        if (SerialeRicevitoreRicevitore != "")
                        {
                            _RamApp.DevPresenti.Tastiere = myLib.general.SetBit16(_RamApp.DevPresenti.Tastiere, IDOggetto, true);
                            _RamApp.TastiereViaRadio[IDOggetto].is_wireless = true;
                            // Parses the receiver ID as a byte. A value outside 0..255, or one
                            // that is not numeric, throws here, before any Comm is opened.
                            _RamApp.TastiereViaRadio[IDOggetto].lettore = Convert.ToByte(SerialeRicevitoreRicevitore);

                            // A new connection is opened for every action. ChiudiConnessione below
                            // runs whether the writes succeed or fail, though not if one of them
                            // throws.
                            Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                            // The configuration write comes before the radio-table write. Both
                            // results are required before the success message appears.
                            RetVal = MyCom.ScriviConfigurazioneTastiere(ref _RamApp, IDOggetto, ref toolStripProgressBar2);
                            RetVal2 = MyCom.ScriviWLSDevice_TASTIERE(ref _RamApp);

                            if ((RetVal == true) && (RetVal2 == true))
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                                // The row is refreshed from the panel only after success, and the
                                // bus is reset after the refresh. On failure the row keeps its old
                                // flags and colour.
                                RicaricaRiga_Tastiera(IDOggetto, e.Cell.Row);
                                MyCom.ResetBus();
                            }
                            MyCom.ChiudiConnessione();
                            MyCom = null;
                        }
                    }
                }
                else if (ConfigOggetto == 0 && ViaRadioOggetto == 1 && RicevitoreOggetto == 0)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("T010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.TastiereViaRadio[IDOggetto].is_wireless = false;
                        _RamApp.TastiereViaRadio[IDOggetto].lettore = 0x00;

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviWLSDevice_TASTIERE(ref _RamApp);

                        if (RetVal == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Tastiera(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
                else if (ConfigOggetto == 0 && ViaRadioOggetto == 1 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("T011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.DevPresenti.Tastiere = myLib.general.SetBit16(_RamApp.DevPresenti.Tastiere, IDOggetto, true);

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviConfigurazioneTastiere(ref _RamApp, IDOggetto, ref toolStripProgressBar2);

                        if (RetVal == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Tastiera(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
                else if (ConfigOggetto == 1 && ViaRadioOggetto == 0 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("T101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // As in the 001 case, an empty receiver ID turns a Yes answer into no
                        // action.
                        if (SerialeRicevitoreRicevitore != "")
                        {
                            _RamApp.TastiereViaRadio[IDOggetto].is_wireless = true;
                            _RamApp.TastiereViaRadio[IDOggetto].lettore = Convert.ToByte(SerialeRicevitoreRicevitore);

                            Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                            RetVal = MyCom.ScriviWLSDevice_TASTIERE(ref _RamApp);

                            if (RetVal == true)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                                RicaricaRiga_Tastiera(IDOggetto, e.Cell.Row);
                                MyCom.ResetBus();
                            }
                            MyCom.ChiudiConnessione();
                            MyCom = null;
                        }
                    }
                }
                else if (ConfigOggetto == 1 && ViaRadioOggetto == 1 && RicevitoreOggetto == 0)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("T110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.DevPresenti.Tastiere = myLib.general.SetBit16(_RamApp.DevPresenti.Tastiere, IDOggetto, false);
                        _RamApp.TastiereViaRadio[IDOggetto].is_wireless = false;
                        _RamApp.TastiereViaRadio[IDOggetto].lettore = 0x00;

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviConfigurazioneTastiere(ref _RamApp, IDOggetto, ref toolStripProgressBar2);
                        RetVal2 = MyCom.ScriviWLSDevice_TASTIERE(ref _RamApp);

                        // Both writes must succeed before the row is refreshed and the bus reset.
                        // On a partial success _RamApp is already changed, but the row is not.
                        if ((RetVal == true) && (RetVal2 == true))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Tastiera(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
            }
            else if (TipoOggetto == "S")
            {
                // Pattern 001 for a siren: mark it present, link it to the receiver whose ID is
                // parsed below, and write both the configuration and the radio table.
                if (ConfigOggetto == 0 && ViaRadioOggetto == 0 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("S001"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (SerialeRicevitoreRicevitore != "")
                        {
                            _RamApp.DevPresenti.Sirene = myLib.general.SetBit16(_RamApp.DevPresenti.Sirene, IDOggetto, true);
                            _RamApp.SireneViaRadio[IDOggetto].is_wireless = true;
                            // The receiver ID must parse as a byte. Otherwise this line throws
                            // before a connection is opened.
                            _RamApp.SireneViaRadio[IDOggetto].lettore = Convert.ToByte(SerialeRicevitoreRicevitore);

                            Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                            RetVal = MyCom.ScriviConfigurazioneSirene(ref _RamApp, IDOggetto, ref toolStripProgressBar2);
                            RetVal2 = MyCom.ScriviWLSDevice_SIRENE(ref _RamApp);

                            if ((RetVal == true) && (RetVal2 == true))
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                                RicaricaRiga_Sirena(IDOggetto, e.Cell.Row);
                                MyCom.ResetBus();
                            }
                            MyCom.ChiudiConnessione();
                            MyCom = null;
                        }
                    }
                }
                else if (ConfigOggetto == 0 && ViaRadioOggetto == 1 && RicevitoreOggetto == 0)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("S010"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.SireneViaRadio[IDOggetto].is_wireless = false;
                        _RamApp.SireneViaRadio[IDOggetto].lettore = 0x00;

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviWLSDevice_SIRENE(ref _RamApp);

                        if (RetVal == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Sirena(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
                else if (ConfigOggetto == 0 && ViaRadioOggetto == 1 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("S011"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.DevPresenti.Sirene = myLib.general.SetBit16(_RamApp.DevPresenti.Sirene, IDOggetto, true);

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviConfigurazioneSirene(ref _RamApp, IDOggetto, ref toolStripProgressBar2);

                        if (RetVal == true)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Sirena(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
                else if (ConfigOggetto == 1 && ViaRadioOggetto == 0 && RicevitoreOggetto == 1)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("S101"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (SerialeRicevitoreRicevitore != "")
                        {
                            _RamApp.SireneViaRadio[IDOggetto].is_wireless = true;
                            _RamApp.SireneViaRadio[IDOggetto].lettore = Convert.ToByte(SerialeRicevitoreRicevitore);

                            Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                            RetVal = MyCom.ScriviWLSDevice_SIRENE(ref _RamApp);

                            if (RetVal == true)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                                RicaricaRiga_Sirena(IDOggetto, e.Cell.Row);
                                MyCom.ResetBus();
                            }
                            MyCom.ChiudiConnessione();
                            MyCom = null;
                        }
                    }
                }
                else if (ConfigOggetto == 1 && ViaRadioOggetto == 1 && RicevitoreOggetto == 0)
                {
                    if (MessageBox.Show(this, CompilaMessaggio("S110"), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _RamApp.DevPresenti.Sirene = myLib.general.SetBit16(_RamApp.DevPresenti.Sirene, IDOggetto, false);
                        _RamApp.SireneViaRadio[IDOggetto].is_wireless = false;
                        _RamApp.SireneViaRadio[IDOggetto].lettore = 0x00;

                        Comm MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                        RetVal = MyCom.ScriviConfigurazioneSirene(ref _RamApp, IDOggetto, ref toolStripProgressBar2);
                        RetVal2 = MyCom.ScriviWLSDevice_SIRENE(ref _RamApp);

                        if ((RetVal == true) && (RetVal2 == true))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 167, true));
                            RicaricaRiga_Sirena(IDOggetto, e.Cell.Row);
                            MyCom.ResetBus();
                        }
                        MyCom.ChiudiConnessione();
                        MyCom = null;
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, walks every receiver found on the panel and calls
        /// ImmunitaAttenuazioneWLS on each one for which VerificaTipoRicevitore returns 1. It works
        /// on _ram, not on _RamApp.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9900, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;

                // The connection is built from _ram. It is closed after the nested checks, whether
                // or not the firmware read or the interface search succeeded.
                Comm MyCom = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
                // Each nested step runs only when the previous one returned true. A failed
                // firmware read skips the whole scan without any message from this method.
                if (MyCom.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    if (MyCom.FindRadioInterface30(ref _ram))
                    {
                        // Each byte of _ram.Radiointerfaces is treated as eight bits, one per
                        // receiver slot. The slot number is PosProxi + 8 * PosRIF; for example,
                        // bit 3 of byte 2 gives slot 19.
                        for (int PosRIF = 0; PosRIF < _ram.Radiointerfaces.Length; PosRIF++)
                        {
                            for (byte PosProxi = 0; PosProxi < 8; PosProxi++)
                            {
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[PosRIF], PosProxi) == true)
                                {
                                    // Slots at or above general.MAX_NUM_PROXI are skipped even
                                    // when their bit is set, so a longer interface array cannot
                                    // address a slot past that limit.
                                    if ((PosProxi + (8 * PosRIF)) < general.MAX_NUM_PROXI)
                                    {
                                        // The same slot number is cast to a byte for both the type
                                        // check and the immunity call. Only receivers whose type
                                        // check returns 1 are changed.
                                        if (MyCom.VerificaTipoRicevitore(Convert.ToByte(PosProxi + (8 * PosRIF))) == 1)
                                            MyCom.ImmunitaAttenuazioneWLS(Convert.ToByte(PosProxi + (8 * PosRIF)));
                                    }
                                }
                            }
                        }
                    }
                }

                MyCom.ChiudiConnessione();
                MyCom = null;

                // The cursor is restored only on this normal path.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region IQ2
        /// <summary>
        /// Reads receivers and terminal zones from the panel into a freshly built _RamApp, rebuilds
        /// the sensor list in UDListaOggetti_Sensori, and then colours the rows of
        /// GridListaOggetti_Sensori. Any exception is swallowed by the catch, which closes the
        /// connection and restores the UI without showing a message.
        /// </summary>
        private void btnLetturaDati_Sensori_Click(object sender, EventArgs e)
        {
            Comm MyCom = null;
            try
            {
                #region Variabili
                // These variables are declared once, outside the terminal loop. A ref value that a
                // check call leaves unassigned keeps its value from the previous terminal.
                byte PosLocIDTerm = 0;
                byte PosTFwl = 0;
                bool rdVal = true;
                bool rdVal2 = true;
                byte vTermViaRadio = 0;
                byte vTermRicevitore = 0;
                byte vProxyUsed = 0;
                string ID_RicevitoreCentrale = "";
                string ID_RicevitoreRicevitore = "";
                #endregion

                // Replaces _RamApp with a new object built from the client's model and firmware.
                // Firmware, installer code and serial port are copied from _ram, so the connection
                // below uses the same settings as the main panel data.
                _RamApp = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), _DatiGlobali, _Cliente.Firmware);
                _RamApp.firmware = _ram.firmware;
                _RamApp.Centrale.CodiceInstallatore = _ram.Centrale.CodiceInstallatore;
                _RamApp.Modem.SerialPort = _ram.Modem.SerialPort;
                general.InizializzaRicevitori(ref _RamApp.Ricevitore_viaradio);

                // The connection takes the new _RamApp, so it must be built after _RamApp has been
                // replaced.
                MyCom = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                // Called with 1 before the panel traffic and with 0 on every exit path below,
                // including the early return and the catch.
                AbilitaDisabilitaOperazioni(1);
                // If the firmware read fails, the UI is restored and the connection closed before
                // returning. The sensor list keeps its old contents.
                if (!MyCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    MyCom.ChiudiConnessione();
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144, true);

                // DoEvents lets the label text repaint before the blocking panel reads start.
                Application.DoEvents();

                this.Cursor = Cursors.WaitCursor;
                // The label is passed by ref so that the loader can update it while it reads. A
                // false result skips both the second load and the colouring.
                rdVal = CaricaDatiRicevitori_Sensori(ref _RamApp, ref lblOperazioneSensori);

                if (rdVal == true)
                {
                    lblOperazioneSensori.Text = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 105, true);
                    Application.DoEvents();

                    this.Cursor = Cursors.WaitCursor;
                    // The list is cleared and rebuilt only when the terminal zones also load. If
                    // this call fails, the old rows stay, but the colouring loop below still runs
                    // over them.
                    rdVal2 = CaricaDatiTerminaliZone(ref _RamApp);

                    if (rdVal2 == true)
                    {
                        UDListaOggetti_Sensori.Rows.Clear();

                        // One pass per physical terminal. VettoreTerminaliFisici maps each one to
                        // a logical terminal index, and 0xFF marks a physical terminal with no
                        // logical one.
                        for (int PosIdTerm = 0; PosIdTerm < general.MAX_NUM_TERMINALI_FISICI; PosIdTerm++)
                        {
                            vTermViaRadio = CheckSensoreIsViaradio(_RamApp, PosIdTerm, _RamApp.VettoreTerminaliFisici[PosIdTerm], ref ID_RicevitoreCentrale);
                            vTermRicevitore = CheckSensoreInRicevitore(_RamApp, PosIdTerm, ref ID_RicevitoreRicevitore, ref vProxyUsed, ref PosTFwl);

                            // A terminal gets a row if it is mapped, or if the receiver reports it
                            // (vTermRicevitore == 1) even without a mapping.
                            if ((_RamApp.VettoreTerminaliFisici[PosIdTerm] != 0xFF) || (vTermRicevitore == 1))
                            {
                                PosLocIDTerm = _RamApp.VettoreTerminaliFisici[PosIdTerm];

                                // An unmapped terminal takes its description from _ram's physical
                                // list, and shows configuration 0 with the 148 text. Its tenth
                                // value is PosTFwl from the receiver check.
                                if (PosLocIDTerm == 0xFF)
                                {
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { vProxyUsed,
                                                                                    PosIdTerm,
                                                                                    _ram.Descrizioni.fisici[PosIdTerm].descrizione,
                                                                                    myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                                                                    vTermViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                                                                    vTermRicevitore == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                                                                    0, // Abilitato = NO
                                                                                    vTermViaRadio,
                                                                                    vTermRicevitore,
                                                                                    PosTFwl,
                                                                                    ID_RicevitoreRicevitore,
                                                                                    isWarningObject_Sensori(1, vTermViaRadio, vTermRicevitore) == true ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)});
                                }
                                else if (_RamApp.Terminali[PosLocIDTerm].tipo_term == 0 || _RamApp.Terminali[PosLocIDTerm].tipo_term == 2 || _RamApp.Terminali[PosLocIDTerm].tipo_term == 3)
                                {
                                    // A mapped terminal is listed only when its tipo_term is 0, 2
                                    // or 3. Other types are left out even when they are wireless.
                                    // Its description comes from _RamApp's logical list, and its
                                    // tenth value is the central receiver ID.
                                    UDListaOggetti_Sensori.Rows.Add(new object[] { vProxyUsed,
                                                                                    PosIdTerm,
                                                                                    _RamApp.Descrizioni.logici[PosLocIDTerm].descrizione,
                                                                                    myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true),
                                                                                    vTermViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                                                                    vTermRicevitore == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148, true),
                                                                                    1, // Abilitato = SI
                                                                                    vTermViaRadio,
                                                                                    vTermRicevitore,
                                                                                    ID_RicevitoreCentrale,
                                                                                    ID_RicevitoreRicevitore,
                                                                                    isWarningObject_Sensori(1, vTermViaRadio, vTermRicevitore) == true ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149, true) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150, true)});

                                }
                            }
                        }
                    }

                    // Reads the three _VAL cells back from the grid rows. A warning row turns red;
                    // every other row has _SPUNTA locked. Warning rows are not set to AllowEdit
                    // here, so they keep whatever activation the grid gives them by default.
                    for (byte PosRow = 0; PosRow < GridListaOggetti_Sensori.Rows.Count; PosRow++)
                    {
                        if (isWarningObject(Convert.ToByte(GridListaOggetti_Sensori.Rows[PosRow].Cells["_CONFIGURAZIONE_VAL"].Value),
                                            Convert.ToByte(GridListaOggetti_Sensori.Rows[PosRow].Cells["_VIA_RADIO_VAL"].Value),
                                            Convert.ToByte(GridListaOggetti_Sensori.Rows[PosRow].Cells["_RICEVITORE_VAL"].Value)) == true)
                            GridListaOggetti_Sensori.Rows[PosRow].CellAppearance.BackColor = Color.Red;
                        else
                            GridListaOggetti_Sensori.Rows[PosRow].Cells["_SPUNTA"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    }
                }

                // Normal exit: the connection is closed, operations are re-enabled, the label is
                // cleared, and the cursor is restored after DoEvents repaints.
                MyCom.ChiudiConnessione();
                MyCom = null;

                AbilitaDisabilitaOperazioni(0);
                lblOperazioneSensori.Text = "";

                Application.DoEvents();

                this.Cursor = Cursors.Default;
            }
            catch
            {
                // MyCom is still null if the exception came from building _RamApp or the
                // connection. The check avoids calling ChiudiConnessione on null in that case.
                if (MyCom != null)
                    MyCom.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazioneSensori.Text = "";
                Application.DoEvents();
            }
        }
        #endregion
    }
}
