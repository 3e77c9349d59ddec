/*
 * When the user confirms "delete all", clears every event assignment listed in the summary grid
 * and then rebuilds the list. It also holds small handlers that enable or disable two test-period
 * fields, open a time-window dialog, and dispose the form. Page 9 handles one kind of bit
 * assignment and page 13 handles output assignments. In each grid row, cell 3 is the event index,
 * cell 4 is a value and cell 5 is the kind of assignment. All edits go into the shared _ram. The
 * first three characters of _Cliente.Firmware choose between the evento4 and eventi tables.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Talmenex.Linear;
using TALMENEX.Multislider;


namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Acts only on pages 9 and 13, and only after the user answers Yes to the prompt with
        /// string id 9905. On any other page, or when the grid is empty, nothing changes.
        /// </summary>
        void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {//TASTO ELIMINA TUTTI
            // These three locals keep the values of the last row the loop visits, and the final
            // refresh call uses them.
            byte nTabella = 0;
            short indice = 0;
            short IDUscita = 0;

            if (_pagina == 9)
            {
                // The grid must list at least one assignment. The placeholder row of an empty
                // list has no column 5, so it is never cleared here.
                if (GridListaOggetti.Rows.Count > 0 && Convert.ToString(GridListaOggetti.Rows[0].Cells[5].Value) != "")
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            // Overwritten on each row, so ImpostaPannelloListaEventiTelefono
                            // receives the last row's cell 4 value.
                            nTabella = Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value);

                            // Firmware prefixes "4.0", "5.0", "5.1" and "6.0" use the evento4
                            // table, and any other prefix uses eventi. The firmware string must be
                            // at least three characters long for Substring(0, 3).
                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                                _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // SetBit16 with false turns off one bit of the event's 16-bit
                                // mask: cell 4 picks the bit and cell 3 the event. For example,
                                // cell 3 = 2 and cell 4 = 5 clears bit 5 of
                                // evento4[2].numtel_on.num. A row whose kind is neither "on" nor
                                // "off" is left unchanged.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                            }
                            else
                            {
                                // In the eventi layout the same masks are stored in the
                                // numtelOn_classCode and numtelOff_loggable fields.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOn_classCode, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOff_loggable, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                            }
                        }
                        // The panel is redrawn once, after every row has been processed.
                        ImpostaPannelloListaEventiTelefono(nTabella);
                    }
                }
            }
            else if (_pagina == 13)
            {
                // Uses the same guard and the same confirmation prompt as page 9.
                if (GridListaOggetti.Rows.Count > 0 && Convert.ToString(GridListaOggetti.Rows[0].Cells[5].Value) != "")
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            // indice and IDUscita are also overwritten on every row, so the refresh at the
                            // end uses the index and output of the last row.
                            indice = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                            IDUscita = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);

                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                                _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // nvalue is used only for the "on_altra" and "off_altra" kinds,
                                // where it is an output address to look up. Convert.ToByte throws
                                // if the address is outside 0 to 255.
                                int nvalue = Convert.ToInt32(GridListaOggetti.Rows[i].Cells[4].Value);
                                // If no entry in the address table matches, these indexes stay 0,
                                // and bit 0 is the one that gets cleared.
                                byte iout_on_temp = 0;
                                byte iout_off_temp = 0;

                                // Direct outputs ("on", "on_dimmer", "off", "off_dimmer") are
                                // reset by setting the field to 0. Added outputs ("_altra") are
                                // removed by clearing one bit, and "on_macro" resets both macro
                                // fields.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                                {
                                    // Linear search for the first position in OutAddrOn that holds
                                    // the row's address. That position is the bit number inside
                                    // output_added_on.
                                    for (byte l = 0; l < _ram.OutAddrOn.Length; l++)
                                    {
                                        if (_ram.OutAddrOn[l] == Convert.ToByte(nvalue))
                                        {
                                            iout_on_temp = l;
                                            break;
                                        }
                                    }
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on, iout_on_temp, false);
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_dimmer")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on_dimmer = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_macro")
                                {
                                    // The chained assignment sets macro_param to 0 and then
                                    // macro_type to the same 0.
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_type = _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_param = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                                {
                                    // Same lookup as for the on side, but in OutAddrOff, giving
                                    // the bit to clear in output_added_off.
                                    for (byte l = 0; l < _ram.OutAddrOff.Length; l++)
                                    {
                                        if (_ram.OutAddrOff[l] == Convert.ToByte(nvalue))
                                        {
                                            iout_off_temp = l;
                                            break;
                                        }
                                    }
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off, iout_off_temp, false);
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_dimmer")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off_dimmer = 0;
                                }
                            }
                            else
                            {
                                // The eventi layout has no dimmer or macro kinds. An "_altra" row
                                // sets the whole added-output field to 0, so every added output of
                                // that event is removed, not just the one in the row.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = 0;
                                }
                            }
                        }
                        // Redraws the list using the index and output id of the last row, as noted
                        // above.
                        ImpostaPannelloListaEventi(indice, IDUscita);
                    }
                }
            }
        }//FINE TASTO ELIMINA TUTTI


        void uceDisPeriodoTestSIAIP_1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the period field, and unchecking it enables the field
            // again.
            nudPeriodoTestSIAIP_1.Enabled = !uceDisPeriodoTestSIAIP_1.Checked;
        }
        void uceDisPeriodoTestSIAIP_2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the second test-period field.
            nudPeriodoTestSIAIP_2.Enabled = !uceDisPeriodoTestSIAIP_2.Checked;
        }
        void toolStripButton12_Click(object sender, EventArgs e)
        {
            // The dialog is opened for the item currently held in _dettaglio.
            int nomeSelezionato = _dettaglio;
            // _ram, _datiglob and _Cliente are passed by ref, so the dialog works on this form's
            // own instances. ShowDialog blocks until the dialog closes.
            frmFinestraTemporaleEventi newForm = new frmFinestraTemporaleEventi(ref _ram, ref _datiglob, ref _Cliente, nomeSelezionato);
            newForm.ShowDialog();
        }

        /// <summary>
        /// Releases the designer container only when called with disposing true. base.Dispose runs
        /// in both cases so the Form cleans up its own resources.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if( disposing ) {
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
