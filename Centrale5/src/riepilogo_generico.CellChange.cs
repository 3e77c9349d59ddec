/*
 * Event handlers for one part of the riepilogo_generico form. The integer _pagina selects which
 * grid columns react and how. Edits in ultraGrid1, made by typing or by picking from a list, keep
 * linked cells in the same row consistent. On some pages they also write straight into the shared
 * _ram structures, using _Cliente's firmware and model and the _dettaglio group. On pages 2 and 3,
 * panel4 shows a dot-matrix preview of an icon from _ram.Icona; panel4_Paint asks verificaCella
 * about each dot, and verificaCella places it using the x and y tables that initMatrix fills.
 * Toolbar handlers move the grid into _ram and open a print form, or restore selected voice
 * messages from a language- and firmware-specific file; inizializzaParametri applies saved form
 * settings from param.ini.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;
using myLib;
using aejw;
using System.Data;


namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every edit in ultraGrid1. Pages 2 and 3 only repaint the icon preview. Page 8
        /// validates class codes or rebuilds message choices. Pages 12 and 13 update linked cells
        /// in the row or write into _ram. Any page without a matching page and column does nothing.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {
            // On page 2 only the _ICONA column decides which icon is previewed, so only edits
            // there repaint panel4; its Paint handler reads the icon index back out of the grid.
            if (_pagina == 2)
            {
                if (e.Cell.Column.Key == "_ICONA")
                    panel4.Refresh();
            }
            // On page 3 every edit repaints, because verificaCella reads the icon index from
            // column 1 on this page.
            if (_pagina == 3)
            {
                panel4.Refresh();
            }

            // The else at the end of this test belongs to it, so every page other than 8,
            // including 2 and 3, goes on to the page 12 and 13 checks below.
            if (_pagina == 8)
            {
                // A class code must be empty or a number from 0 to 6. Text such as "7" parses but
                // fails the range test and is cleared. Text such as "300" or "a" makes
                // Convert.ToByte throw, and the catch clears it too. The >= 0 half always holds
                // for a byte.
                if (ultraGrid1.ActiveCell.Column.Key == "_CODICE_CLASSE")
                {
                    try
                    {
                        if (ultraGrid1.ActiveCell.Text != "")
                            if (!(Convert.ToByte(ultraGrid1.ActiveCell.Text) >= 0 & Convert.ToByte(ultraGrid1.ActiveCell.Text) <= 6))
                                ultraGrid1.ActiveCell.Value = "";
                    }
                    catch (Exception)
                    {
                        ultraGrid1.ActiveCell.Value = "";
                    }
                }
                else
                {
                    // Toggling _COMBIN_AUTO rebuilds the value lists of _MESSAGGI_TIPO and
                    // _MESSAGGIO_1. When the box is ticked, it picks a default for each; when it
                    // is unticked, both are set to 0.
                    if (ultraGrid1.ActiveCell.Column.Key == "_COMBIN_AUTO")
                    {
                        int check = 0;
                        int currentCellValue = 0, canale = 0;
                        // ID is the row's _Progressivo value. Below, ID - LBOUND turns it into the
                        // row's offset inside its _dettaglio group.
                        int ID = Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value);
                        byte newMsg = 0;
                        short LBOUND = 0, UBOUND = 0;
                        // IDmsgPartenza is used only for firmware not starting with "1.0", where
                        // it shifts the automatic channel.
                        int IDmsgPartenza = general.MessaggioPartenza('E', _Cliente.Firmware);

                        // The list has to be replaced before a value is chosen, because the
                        // FindByDataValue test below checks the value against this new list.
                        e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipiEvento(e.Cell.Row.Index, Convert.ToBoolean(ultraGrid1.ActiveCell.Text));
                        if (Convert.ToBoolean(ultraGrid1.ActiveCell.Text))
                        {
                            // With firmware "1.0" the automatic message number is used as it is.
                            // Other firmware adds IDmsgPartenza - 1; for example, IDmsgPartenza 10
                            // and an automatic result of 3 give channel 12.
                            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                            {
                                canale = calcolaMessaggioAutomatico(ID, _dettaglio);
                            }
                            else
                            {
                                canale = IDmsgPartenza + calcolaMessaggioAutomatico(ID, _dettaglio) - 1;
                            }

                            // The computed channel is written only if the rebuilt list holds it as
                            // a data value; otherwise 0 is written, so the cell never keeps a
                            // value outside its list.
                            if (((Infragistics.Win.ValueList)ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].ValueList).FindByDataValue(canale) != null)
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = canale;
                            else
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = 0;
                        }
                        else
                        {
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = 0;
                        }

                        // This list is rebuilt the same way. Its default below reads the
                        // _MESSAGGI_TIPO value set just above, so this block must stay after that
                        // one.
                        e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipoB(e.Cell.Row.Index, Convert.ToBoolean(ultraGrid1.ActiveCell.Text));
                        if (Convert.ToBoolean(ultraGrid1.ActiveCell.Text))
                        {
                            try
                            {

                                // LBOUND and UBOUND come back by ref as the ID range of the
                                // _dettaglio group. Only LBOUND is used here, as the base that ID
                                // is measured from.
                                DeterminaLUBound(_dettaglio, ref LBOUND, ref UBOUND);
                                // check adds 5 to the message index only for models 0 and 3 when
                                // the row's position in its group, ID - LBOUND, exceeds 4. For
                                // example, LBOUND 2 and ID 7 give 5, so check is 5.
                                if (((_Cliente.Modello == 0) || (_Cliente.Modello == 3)) && (ID - LBOUND > 4))
                                    check = 5;
                                else
                                    check = 0;
                                // currentCellValue stays 0 in two cases: when the firmware prefix
                                // matches no case, and when _dettaglio is one of the groups the
                                // matching case excludes.
                                int DeltaMessaggio = 0;
                                // The firmware cases share one formula and differ in which
                                // _dettaglio groups are excluded; the list grows with version. For
                                // example, a start of 100 gives DeltaMessaggio 99; with ID 7,
                                // LBOUND 2 and check 5, the result is 99 + 5 + 5 + 1 = 110.
                                switch (_Cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                    case "3.0":
                                        DeltaMessaggio = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref newMsg, _Cliente.Firmware) - 1);
                                        // il -1 annula il +1 inserito di default nella enum del protocollo

                                        if (_dettaglio != general.IDX_TELEFONATA_FALLITA && _dettaglio != general.IDX_TIMER)
                                            currentCellValue = Convert.ToInt32(DeltaMessaggio + (ID - LBOUND) + check + 1);  // l'ultimo +1 annulla il -1 risultante dalla enum
                                        break;

                                    case "4.0":
                                    case "5.0":
                                        DeltaMessaggio = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref newMsg, _Cliente.Firmware) - 1);
                                        // il -1 annula il +1 inserito di default nella enum del protocollo

                                        if (_dettaglio != general.IDX_TELEFONATA_FALLITA && _dettaglio != general.IDX_TIMER && _dettaglio != general.IDX_PROGRAMMABILE)
                                            currentCellValue = Convert.ToInt32(DeltaMessaggio + (ID - LBOUND) + check + 1);  // l'ultimo +1 annulla il -1 risultante dalla enum
                                        break;

                                    case "5.1":
                                        DeltaMessaggio = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref newMsg, _Cliente.Firmware) - 1);
                                        // il -1 annula il +1 inserito di default nella enum del protocollo

                                        if (_dettaglio != general.IDX_TELEFONATA_FALLITA && _dettaglio != general.IDX_TIMER && _dettaglio != general.IDX_PROGRAMMABILE && _dettaglio != general.IDX_PANICO && _dettaglio != general.IDX_TEST_PERIODICI)
                                            currentCellValue = Convert.ToInt32(DeltaMessaggio + (ID - LBOUND) + check + 1);  // l'ultimo +1 annulla il -1 risultante dalla enum
                                        break;

                                    case "6.0":
                                        // On 6.0 a disarm-area row takes its start from a fixed
                                        // type value instead of the row's _MESSAGGI_TIPO, and a
                                        // result above 385 falls back to 0.
                                        if (_dettaglio == general.IDX_DISARM_AREA)
                                            DeltaMessaggio = Convert.ToInt32(general.MessaggioPartenza(445, ref newMsg, _Cliente.Firmware) - 1);
                                        else
                                            DeltaMessaggio = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref newMsg, _Cliente.Firmware) - 1);
                                        // il -1 annula il +1 inserito di default nella enum del protocollo

                                        if (_dettaglio != general.IDX_TELEFONATA_FALLITA && _dettaglio != general.IDX_TIMER && _dettaglio != general.IDX_PROGRAMMABILE && _dettaglio != general.IDX_PANICO && _dettaglio != general.IDX_TEST_PERIODICI)
                                            currentCellValue = Convert.ToInt32(DeltaMessaggio + (ID - LBOUND) + check + 1);  // l'ultimo +1 annulla il -1 risultante dalla enum
                                        if (_dettaglio == general.IDX_DISARM_AREA)
                                        {
                                            if (currentCellValue > 385)
                                                currentCellValue = 0;
                                        }
                                        break;
                                }
                            }
                            catch
                            {
                                // Any exception in the block above, for example a _MESSAGGI_TIPO
                                // value that will not convert to int, leaves the default message
                                // at 0.
                                currentCellValue = 0;
                            }

                            // As with _MESSAGGI_TIPO, the computed value is written only if the
                            // rebuilt list holds it; otherwise 0 is written.
                            if (((Infragistics.Win.ValueList)ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].ValueList).FindByDataValue(currentCellValue) != null)
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = currentCellValue;
                            else
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = 0;
                        }
                        else
                        {
                            ultraGrid1.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = 0;
                        }
                    }
                }

            }
            else
            {
                // On page 12, changing the _TAPP_IN selection refills the row's _DURATA_SENS,
                // _TEMPO and _IMPULSI from _ram.Zone at the row's _ID. It also swaps the unit list
                // of _UDM_DURATA_SENS for one matching the chosen kind and resets that cell to 0.
                if (_pagina == 12 & ultraGrid1.ActiveCell.Column.Key == "_TAPP_IN")
                {
                    // Items 0 and 2 differ only in _DURATA_SENS. Item 0 keeps the low seven bits
                    // of durata, item 2 shows durata unmasked, and item 1 shows "-". For example,
                    // durata 0x85 shows 5 under item 0 and 133 under item 2. _TEMPO always takes
                    // sensibilita masked with 0x7f.
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 0)
                    {
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata & 0x7f;
                        e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7f;
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = (Infragistics.Win.IValueList)GetUDMDurataZonaGenerica();
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 1)
                    {
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = "-";
                        e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7f;
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = (Infragistics.Win.IValueList)GetUDMDurataTapparella();
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                    if (Convert.ToInt16(e.Cell.ValueListResolved.SelectedItemIndex) == 2)
                    {
                        e.Cell.Row.Cells["_DURATA_SENS"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].durata;
                        e.Cell.Row.Cells["_TEMPO"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].sensibilita & 0x7f;
                        e.Cell.Row.Cells["_IMPULSI"].Value = _ram.Zone[Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value)].impulsi;
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].ValueList = (Infragistics.Win.IValueList)GetUDMDurataInerziale();
                        e.Cell.Row.Cells["_UDM_DURATA_SENS"].Value = 0;
                    }
                }
                else
                {
                    // On page 12 the _RAPINA check box writes straight into _ram.evento4 at the
                    // row's _ID, with no grid cell involved. Ticking it sets scelta_sia to 27 and
                    // both event codes from "2A"; unticking sets 0 and "30".
                    if (_pagina == 12 & ultraGrid1.ActiveCell.Column.Key == "_RAPINA")
                    {
                        int ID = Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value);
                        if (Convert.ToBoolean(e.Cell.Text))
                        {
                            _ram.evento4[ID].scelta_sia = (byte)27;
                            // The hex text goes to ConvertAny2Any with bases 16 and 10, and the
                            // result is turned into a byte; event_code_att and event_code_rip
                            // always get the same value.
                            _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[ID].scelta_sia = (byte)0;
                            _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                    else
                    {
                        // On page 13, _DIMMER and _USO_RELE exclude each other. Ticking one clears
                        // the other in the same row; unticking leaves the other as it is.
                        if (_pagina == 13 & ultraGrid1.ActiveCell.Column.Key == "_DIMMER")
                        {
                            if (Convert.ToBoolean(ultraGrid1.ActiveCell.Text))
                            {
                                ultraGrid1.Rows[e.Cell.Row.Index].Cells["_USO_RELE"].Value = false;
                            }
                        }
                        else
                        {
                            if (_pagina == 13 & ultraGrid1.ActiveCell.Column.Key == "_USO_RELE")
                            {
                                if (Convert.ToBoolean(ultraGrid1.ActiveCell.Text))
                                {
                                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_DIMMER"].Value = false;
                                }
                            }
                            else
                            {
                                // Ticking _MONOSTRABILE clears _NO_DISATT and locks it with a
                                // LightSteelBlue background. Unticking unlocks it and restores a
                                // white background but does not restore its value.
                                if (_pagina == 13 & ultraGrid1.ActiveCell.Column.Key == "_MONOSTRABILE")
                                {
                                    if (Convert.ToBoolean(ultraGrid1.ActiveCell.Text))
                                    {
                                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Value = false;
                                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                    }
                                    else
                                    {
                                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                        ultraGrid1.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.White;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Print button. FormToStruct copies the grid into _ram before Living_Stampe opens modally
        /// with the same _ram, _datiglob, page, detail and client, so the print form sees the
        /// latest edits. Any exception, including one from the print form, is swallowed and nothing
        /// is shown.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus(); // serve per forzare il salvataggio del dato
                FormToStruct();
                Living_Stampe frmLivStampa = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                frmLivStampa.ShowDialog();
            }

            catch { }
        }


        /// <summary>
        /// Runs when an item is picked from a dropdown in ultraGrid1. It repeats the page 2 and 3
        /// repaint from CellChange and handles list-driven rules for pages 8, 9 and 14 to 40.
        /// </summary>
        private void ultraGrid1_CellListSelect(object sender, CellEventArgs e)
        {
            if (_pagina == 2)
            {
                if (e.Cell.Column.Key == "_ICONA")
                    panel4.Refresh();
            }
            if (_pagina == 3)
            {
                panel4.Refresh();
            }
            if (_pagina == 9)
            {
                // On page 9, picking list position 11 or 12 in any dropdown of the row clears
                // column 1, unticks _ASCO_AMB and locks it. Any other position unlocks _ASCO_AMB
                // without changing its value. These are positions in the list, not data values.
                if (e.Cell.ValueListResolved.SelectedItemIndex == 11 || e.Cell.ValueListResolved.SelectedItemIndex == 12)
                {
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells[1].Value = "";
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }
                else
                    ultraGrid1.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }

            // The else at the end belongs to this test, so the page 14 to 40 check runs on every
            // page except 8.
            if (_pagina == 8)
            {
                if (ultraGrid1.ActiveCell.Column.Key == "_MESSAGGI_TIPO")
                {
                    // messSelect is the data value behind the picked item, not its position.
                    // GetMessaggiTipoB builds the _MESSAGGIO_1 list for that type, and the cell is
                    // then set to 0.
                    int messSelect = Convert.ToInt32(e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList.GetValue(e.Cell.ValueList.SelectedItemIndex));
                    e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipoB(e.Cell.Row.Index, messSelect);
                    e.Cell.Row.Cells["_MESSAGGIO_1"].Value = 0;
                
                }
            }

            else
            {
                // The pages tested are 14 and every page from 25 to 40. On them, a new _Tipo
                // Codifica sets the _Qualità text from the item's data value: 1 gives "Buona", 2
                // gives "Media", and anything else leaves it empty.
                if (_pagina == 14 | _pagina == 28 | _pagina == 37 | _pagina == 29 | _pagina == 33 | _pagina == 32 | _pagina == 39 | _pagina == 25 | _pagina == 40 | _pagina == 27 | _pagina == 26 | _pagina == 31 | _pagina == 35 | _pagina == 36 | _pagina == 34 | _pagina == 38 | _pagina == 30)
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "_Tipo Codifica")
                    {
                        // codifica 
                        int new_sel_index = Convert.ToInt32(e.Cell.Row.Cells["_Tipo Codifica"].ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                        if (new_sel_index == 1)
                            e.Cell.Row.Cells["_Qualità"].Value = "Buona";
                        else if (new_sel_index == 2)
                            e.Cell.Row.Cells["_Qualità"].Value = "Media";
                        else
                            e.Cell.Row.Cells["_Qualità"].Value = "";
                    }
                }
            }

        }


        # region .::. procedura per ripristino messaggi originali
        /// <summary>
        /// Restores the ticked voice messages. After confirmation it reads the whole message image
        /// from a file chosen by language and firmware. For each ticked row it copies that
        /// message's header and data bytes back into _ram.MessaggiVocali.buffmsg, then reloads the
        /// grid.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // The buffer covers general.SIZE_DATA_FLASH bytes, the whole message area, so every
            // address found in a header is read from this same image.
            byte[] backupBufferReport = new byte[general.SIZE_DATA_FLASH];
            int puntBackupBufferReport = 0;

            DialogResult diagRes;
            // Only OK goes on; Cancel returns with _ram untouched and the operations still
            // enabled.
            diagRes = MessageBox.Show(myLib.StringheFunct.CercaStringa(9362, _datiglob.StringheGlobali, 0, true), "0x0729", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (diagRes == DialogResult.OK)
            {
                // Operations are disabled for the restore. Both the success path and the
                // missing-file path call AbilitaDisabilitaOperazioni(0) to enable them again.
                AbilitaDisabilitaOperazioni(1);
                string fileNomiMessaggi = "";

                // carico il file di ricerca
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                fileNomiMessaggi = "\\messaggiIT.dat";
                                break;
                            case "2.0":
                                fileNomiMessaggi = "\\messaggiIT_2.dat";
                                break;
                            case "2.1":
                                fileNomiMessaggi = "\\messaggiIT_2.dat";
                                break;
                            case "3.0":
                                fileNomiMessaggi = "\\messaggiIT_3.dat";
                                break;
                            case "4.0":
                                fileNomiMessaggi = "\\messaggiIT_4.dat";
                                break;
                            case "5.0":
                                fileNomiMessaggi = "\\messaggiIT_5.dat";
                                break;
                            case "5.1":
                                fileNomiMessaggi = "\\messaggiIT_5.dat";
                                break;
                            case "6.0":
                                fileNomiMessaggi = "\\messaggiIT_6.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                fileNomiMessaggi = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                fileNomiMessaggi = "\\messaggiEN_2.dat";
                                break;
                            case "2.1":
                                fileNomiMessaggi = "\\messaggiEN_2.dat";
                                break;
                            case "3.0":
                                fileNomiMessaggi = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                fileNomiMessaggi = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                fileNomiMessaggi = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    case "ESPANOL":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                fileNomiMessaggi = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                fileNomiMessaggi = "\\messaggiES_2.dat";
                                break;
                            case "2.1":
                                fileNomiMessaggi = "\\messaggiES_2.dat";
                                break;
                            case "3.0":
                                fileNomiMessaggi = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                fileNomiMessaggi = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                fileNomiMessaggi = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    case "PORTUGUES":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                fileNomiMessaggi = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                fileNomiMessaggi = "\\messaggipor_2.dat";
                                break;
                            case "2.1":
                                fileNomiMessaggi = "\\messaggipor_2.dat";
                                break;
                            case "3.0":
                                fileNomiMessaggi = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                fileNomiMessaggi = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                fileNomiMessaggi = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    default:      // di default uso la lingua inglese
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                fileNomiMessaggi = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                fileNomiMessaggi = "\\messaggiEN_2.dat";
                                break;
                            case "2.1":
                                fileNomiMessaggi = "\\messaggiEN_2.dat";
                                break;
                            case "3.0":
                                fileNomiMessaggi = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                fileNomiMessaggi = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                fileNomiMessaggi = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                fileNomiMessaggi = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;

                }

                // carico il file globale dei messaggi
                if (File.Exists(_datiglob.path_msg + fileNomiMessaggi))
                {
                    FileStream fsReport_in_ricerca = new FileStream(_datiglob.path_msg + fileNomiMessaggi, FileMode.Open, FileAccess.Read);
                    if (fsReport_in_ricerca != null)
                    {
                        // The file is read one byte at a time. At end of stream ReadByte returns
                        // -1, which Convert.ToByte rejects, so with a file shorter than
                        // SIZE_DATA_FLASH every missing byte stays 0 in the buffer.
                        for (int j = 0; j < general.SIZE_DATA_FLASH; j++)
                        {
                            try
                            {
                                backupBufferReport[j] = Convert.ToByte(fsReport_in_ricerca.ReadByte());
                            }
                            catch
                            {
                                AbilitaDisabilitaOperazioni(0);
                                this.Cursor = Cursors.Default;
                            }
                        }
                        fsReport_in_ricerca.Close();
                    }
                    
                    this.Cursor = Cursors.Arrow;
                    _pb.Visible = true;
                    _pb.Minimum = 0;
                    // The bar's maximum is the count from DeterminaNumeroSelezionati, and it
                    // advances once per ticked row below.
                    _pb.Maximum = DeterminaNumeroSelezionati();
                    _pb.Value = 0;
                    _pb.Refresh();
                    foreach (UltraGridRow r in ultraGrid1.Rows)
                    {
                        // Column 1 is the tick box and column 2 is the 1-based message number.
                        // Each message owns a 10-byte header at (number - 1) * 10; for example,
                        // message 3 uses bytes 20 to 29.
                        if (Convert.ToBoolean(r.Cells[1].Value))
                        {
                                
                            // aggiorno il RAM
                            puntBackupBufferReport = (Convert.ToInt32(r.Cells[2].Value) - 1) * 10;
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport] = backupBufferReport[puntBackupBufferReport];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 1] = backupBufferReport[puntBackupBufferReport + 1];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 2] = backupBufferReport[puntBackupBufferReport + 2];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 3] = backupBufferReport[puntBackupBufferReport + 3];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 4] = backupBufferReport[puntBackupBufferReport + 4];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 5] = backupBufferReport[puntBackupBufferReport + 5];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 6] = backupBufferReport[puntBackupBufferReport + 6];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 7] = backupBufferReport[puntBackupBufferReport + 7];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 8] = backupBufferReport[puntBackupBufferReport + 8];
                            _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 9] = backupBufferReport[puntBackupBufferReport + 9];

                            // Header bytes 0 to 3 and 4 to 7 are read little-endian as the start
                            // and end addresses of the message data. For example, bytes 00 10 00
                            // 00 give 0x1000, which is 4096. The loop copies the range from start
                            // up to but not including end; if end is not above start, nothing is
                            // copied.
                            int datoMemoria = _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 0] + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 1] * 0x100) + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 2] * 0x10000) + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 3] * 0x1000000);
                            int datoMemoriaSucc = _ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 4] + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 5] * 0x100) + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 6] * 0x10000) + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 7] * 0x1000000);
                            for (int z = datoMemoria; z < datoMemoriaSucc; z++)
                            {

                                // Data comes from the same offset in the file image, so message
                                // addresses refer to positions in the full flash area.
                                _ram.MessaggiVocali.buffmsg[z] = backupBufferReport[z];

                            }

                            // TipoCodifica is rebuilt from header bytes 8 and 9 as a little-endian
                            // 16-bit value. Convert.ToByte throws for any result above 255.
                            _ram.MessaggiVocali.messaggi[(Convert.ToInt32(r.Cells[2].Value) - 1)].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 0x08] + (_ram.MessaggiVocali.buffmsg[puntBackupBufferReport + 0x09] * 0x100));

                            _pb.Value++;
                            _pb.Refresh();

                        }
                    }

                    // Cursor, progress bar and enabled state are reset here. If the file does not
                    // exist, the else below enables the operations again.
                    this.Cursor = Cursors.Default;
                    _pb.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    // Runs after the operations are enabled again and reloads the grid rows for
                    // the current page from the updated data.
                    CaricaRigheMessaggi(_pagina);
                }
                else
                {
                    AbilitaDisabilitaOperazioni(0);
                }
            }
        }
        #endregion











        /// <summary>
        /// Tells whether the icon dot at row riga, column colonna is set, and returns its drawing
        /// position through px and py from the x and y tables. On pages 2 and 3 the icon index
        /// comes from the grid; on other pages it stays 0.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            byte r, cl;
            byte numCol = 0;

            r = riga;
            cl = colonna;
            px = x[riga, colonna];
            py = y[riga, colonna];
            byte val = 0;

            // numCol is the grid column holding the icon index. On page 2 it depends on the model:
            // 6 for models 0 and 3, 11 for 1, 16 for 2, and 0 for any other. On page 3 it is
            // column 1.
            if (_pagina == 2 || _pagina == 3)
            {
                if (_pagina == 2)
                {
                    // 3003 / 2003 
                    switch (_Cliente.Modello)
                    {
                        case 3:
                            numCol = 6;
                            break;
                        case 0:
                            numCol = 6;
                            break;
                        case 1:
                            numCol = 11;
                            break;
                        case 2:
                            numCol = 16;
                            break;
                    }
                }
                if (_pagina == 3)
                {
                    numCol = 1;
                }
                // If the active cell is the icon column and has a selected list item, that item's
                // position is used instead of the committed Value, so the preview follows the
                // current pick.
                if (ultraGrid1.ActiveCell != null)
                {
                    if (ultraGrid1.ActiveCell.Column.Index == numCol &&
                        ultraGrid1.ActiveCell.ValueListResolved.SelectedItemIndex >= 0)
                        val = Convert.ToByte(ultraGrid1.ActiveCell.ValueListResolved.SelectedItemIndex);
                    else
                        val = Convert.ToByte(ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[numCol].Value);
                }
                else
                {
                    // With no active cell, ActiveRow may be missing too; any exception here makes
                    // the preview use icon 0.
                    try
                    {
                         val = Convert.ToByte(ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[numCol].Value);
                    }
                    catch
                    {
                        val = 0;
                    }
                }
            }
            if (riga < 8)
            {
                // Rows 0 to 7 are bits of byte colonna + 2. Rows from 8 up are bits of the byte
                // MAX_NUM_COLONNE further on, at bit riga - 8. For example, row 10, column 3 reads
                // bit 2 of byte 5 + MAX_NUM_COLONNE.
                return myLib.general.IsBitSet(_ram.Icona[val].DatiIco.dati[colonna + 2], r);
            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[val].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(r - 8));
            }
        }

        /// <summary>
        /// Fills both tables for every cell with a pitch of 6 pixels: x depends only on the column
        /// and y only on the row. For example, column 4 gives x 24 and row 2 gives y 12.
        /// Convert.ToByte throws if an index reaches 43, since 43 * 6 exceeds 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {

            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)

                for (byte cl = 0; cl < general.MAX_NUM_COLONNE; cl++)
                {
                    x[r, cl] = Convert.ToByte((cl * 5) + cl);
                    y[r, cl] = Convert.ToByte((r * 5) + r);
                }
        }


        /// <summary>
        /// Draws the icon preview on pages 2 and 3. Each cell is a 5 by 5 square placed one pixel
        /// in from its 6-pixel grid point, black if its bit is set and white if not, so every cell
        /// is repainted and a one-pixel gap stays between squares.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            if (_pagina == 2 || _pagina == 3)
            {
                byte px = 0;
                byte py = 0;
                System.Drawing.Rectangle r;
                r = new System.Drawing.Rectangle();
                Graphics g = e.Graphics;
                Pen p = new Pen(Color.Black);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                for (byte cl = 0; cl < general.MAX_NUM_COLONNE; cl++)
                {
                    for (byte ri = 0; ri < general.MAX_NUM_RIGHE; ri++)
                    {
                        // verificaCella is called once per dot and reads the grid each time to
                        // find the icon index.
                        if (verificaCella(ri, cl, ref px, ref py))
                        {
                            r = new System.Drawing.Rectangle(px + 1, py + 1, 5, 5);
                            g.FillRectangle(System.Drawing.Brushes.Black, r);
                        }
                        else
                        {
                            r = new System.Drawing.Rectangle(px + 1, py + 1, 5, 5);
                            g.FillRectangle(System.Drawing.Brushes.White, r);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Moving to another row changes which icon the grid selects, so pages 2 and 3 repaint the
        /// preview.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (_pagina == 2 || _pagina == 3) panel4.Refresh();
        }

       
        /// <summary>
        /// Applies saved form settings from param.ini in the current directory. If the file is
        /// missing it returns and the form keeps its defaults.
        /// </summary>
        private void inizializzaParametri()
        {
            string filename = Directory.GetCurrentDirectory();
            if (!File.Exists(Directory.GetCurrentDirectory() + "\\param.ini")) return;

            cIni d = new cIni(filename + "\\param.ini");
            Array ar = new Array[0];
            d.ReadSections(ref ar);

            // Every section name is checked, so ImpostaParametriForm runs once for each section
            // named RIEPILOGO_GENERICO and not at all if there is none.
            for (int i = 0; i < ar.Length; i++)
            {
                if (ar.GetValue(i).ToString() == "RIEPILOGO_GENERICO")
                {
                    general.ImpostaParametriForm(this, d, "RIEPILOGO_GENERICO");
                }
            }
        }


    }
}
