/*
 * Loads the in-memory _ram exchange structures into this summary form and, for macros, writes the
 * user's choices back. Each StructToFormTelefono variant clears ultraDataSource1 and adds one grid
 * row per phone slot. It then sets the numeric fields, the option checkboxes and the delay field,
 * and ends by calling _myMainForm.aggiungiTelefono. For macros, CreaRiepilogoMacro must build the
 * two-column band first; after that StructToFormMacro can refill its rows and formToStructMacro
 * can copy the selected icon indices into _ram.Macro. CreaRiepilogoModiInserimento chooses a
 * builder from the first three characters of _Cliente.Firmware.
 */
using System;
using System.Windows.Forms;
using myLib;
using DbManager;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using System.ServiceModel;
using System.Net.Sockets;
using System.ServiceModel.Discovery;
using TALMENEX.Multislider;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Oldest phone layout: each row carries eight values and has no extra fields, so the band
        /// it fills must have exactly eight columns, in the order of the object array below.
        /// </summary>
        private void StructToFormTelefono10_30()   //versione Firexp
        {
              // Rows are cleared first, so calling this again rebuilds the table instead of
              // appending to it; the grid row at index i then stays the phone slot at index i.
              ultraDataSource1.Rows.Clear();
            // Reads NumeriTel and Descrizioni.telefono by the same index, so both arrays must hold
            // at least general.MAX_NUM_TELEFONO entries.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // Values are placed by position, not by column key; the last value is the same
                // looked-up string from the global string table for every row.
                ultraDataSource1.Rows.Add(new object[]{ 
                        _ram.Descrizioni.telefono[i].descrizione,  
                        _ram.NumeriTel[i].numero,
                        _ram.NumeriTel[i].data.tipo,
                        _ram.NumeriTel[i].data.opzioni.ascolto,
                        _ram.NumeriTel[i].data.listen_time,
                        _ram.NumeriTel[i].data.opzioni.listening,
                        getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                        StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true)   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                        });
            }
            // Setting a NumericUpDown Value outside its Minimum..Maximum range throws
            // ArgumentOutOfRangeException, and the catch then shows Minimum instead. For example,
            // with Maximum 10 a stored value of 15 is shown as Minimum, and that value is lost if
            // the form is saved back unchanged.
            try { nudNSquilliRis.Value = _ram.Centrale.TelSquilli; } catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudTentativi.Value = _ram.Centrale.TelTentativi; } catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = _ram.Centrale.TelRipetizione; } catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { numericUpDown1.Value = _ram.Centrale.SensSquilli; } catch { numericUpDown1.Value = numericUpDown1.Minimum; }

            // Each checkbox's Tag holds the bit index it mirrors inside the 64-bit Opzioni word,
            // so moving a checkbox to another bit only needs its Tag changed. Convert.ToByte needs
            // a Tag that converts to a byte.
            uceD1_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag)); 
            uceD1_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag)); 
            uceD1_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag)); 
            uceD1_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));
         
            // se bit 7 ==0 secondi se bit 7==1 minuti
            nudRitManLineaTel.Value = (decimal)(_ram.Centrale.ritardo_tel_OFF & 0b01111111);
            // The index is reset to 0 before the bit test, so a cleared bit 7 replaces a unit left
            // over from an earlier load. Example: a stored value of 133 (binary 10000101) shows
            // 133 & 127 = 5 with index 1, while a stored value of 5 shows 5 with index 0.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if(general.IsBitSet(_ram.Centrale.ritardo_tel_OFF,7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;
            
            // Called only after all phone rows are in the table, so whatever it adds for the
            // special messages comes after the general.MAX_NUM_TELEFONO slots.
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);   // aggiungi righe per messaggi speciali
        }
        /// <summary>
        /// Adds two trailing values per row, filled from getip and getporta, so the band needs ten
        /// columns. Only rows whose tipo is 11 fill them.
        /// </summary>
        private void StructToFormTelefono40()    //versione Firexp 3.0
        {
            ultraDataSource1.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // For tipo 11 the raw numero is not shown in the number column; it is passed to
                // getip together with the slot index and to getporta, and their results go into
                // the last two cells.
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            "",
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            getip(i,_ram.NumeriTel[i].numero),
                            getporta(_ram.NumeriTel[i].numero)
                            });
                }
                else
                {
                    // Every other tipo keeps numero in its usual column and gets empty strings for
                    // the two trailing values, so each row still supplies ten values.
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            _ram.NumeriTel[i].numero,
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            "",
                            ""
                            });
                }
            }
            // Same clamp-to-Minimum fallback as in the other variants.
            try { nudNSquilliRis.Value = _ram.Centrale.TelSquilli; } catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudTentativi.Value = _ram.Centrale.TelTentativi; } catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = _ram.Centrale.TelRipetizione; } catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { numericUpDown1.Value = _ram.Centrale.SensSquilli; } catch { numericUpDown1.Value = numericUpDown1.Minimum; }

            // Same Tag-to-bit mapping into Opzioni as in the oldest layout.
            uceD1_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));

            // se bit 7 ==0 secondi se bit 7==1 minuti
            nudRitManLineaTel.Value = (decimal)(_ram.Centrale.ritardo_tel_OFF & 0b01111111);
            // Low seven bits go to the numeric field (0..127) and bit 7 selects the unit index, as
            // above.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            // Kept as the last step, so it runs on a fully populated table.
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);   // aggiungi righe per messaggi speciali
        }

        /// <summary>
        /// Row layout grows to eleven values: opzioni.listening is supplied both before and after
        /// listen_time, so the band must have one more column than the previous layout.
        /// </summary>
        private void StructToFormTelefono50()    //versione Firexp 3.1
        {
            ultraDataSource1.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    // tipo 11 rows again leave the number column empty and send numero to getip
                    // and getporta.
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            "",
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            getip(i,_ram.NumeriTel[i].numero),
                            getporta(_ram.NumeriTel[i].numero)
                            });
                }
                else
                {
                    // Other types keep numero and pad the two trailing values with empty strings,
                    // so every row still supplies eleven values.
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            _ram.NumeriTel[i].numero,
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            "",
                            ""
                            });
                }
            }
            // This second pass works on ultraGrid1 rather than the data source, so it assumes the
            // grid is bound to ultraDataSource1 and already shows the rows just added at the same
            // indices.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)     // sistemo colonna ascolto ambientale telefono 5000
            {
                // The tipo is read back from the grid cell keyed "_TIPO" and not from _ram, so it
                // reflects the value that was just loaded.
                if (Convert.ToByte(ultraGrid1.Rows[i].Cells["_TIPO"].Value) == 11)
                {
                    // Forcing the value to false before locking it means a stored true is never
                    // shown for these rows, and NoEdit stops the user from setting it again.
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Activation = Activation.NoEdit;
                }
            }
            // Numeric fields use the same out-of-range fallback to Minimum.
            try { nudNSquilliRis.Value = _ram.Centrale.TelSquilli; } catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudTentativi.Value = _ram.Centrale.TelTentativi; } catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = _ram.Centrale.TelRipetizione; } catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { numericUpDown1.Value = _ram.Centrale.SensSquilli; } catch { numericUpDown1.Value = numericUpDown1.Minimum; }

            // Same bit mapping; from here on the set of checkboxes depends on the layout.
            uceD1_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));
            // d1.2
            uce_opt_stop_at_first_call.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            // Each extra option checkbox uses the same Tag-as-bit rule, so its Tag has to name a
            // bit that no other checkbox in Opzioni uses.
            uce_opt_no_disarm_if_no_all.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            uce_opt_no_stringhe_SIAIP.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));

            // se bit 7 ==0 secondi se bit 7==1 minuti
            nudRitManLineaTel.Value = (decimal)(_ram.Centrale.ritardo_tel_OFF & 0b01111111);
            // Same split of the stored byte into value and unit.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            // Still runs after the grid fix-up loop, so the extra rows it adds are not reached by
            // that loop.
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);   // aggiungi righe per messaggi speciali

        }

        /// <summary>
        /// Same eleven-value row layout as the previous variant, plus locking of grid row 11 in
        /// cloud mode, two more option bits and two periodic test fields.
        /// </summary>
        private void StructToFormTelefono60()    //versione Firexp 4.0
        {
            ultraDataSource1.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // The tipo 11 branch and the padding branch match the previous variant, including
                // the duplicated listening value.
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            "",
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            getip(i,_ram.NumeriTel[i].numero),
                            getporta(_ram.NumeriTel[i].numero)
                            });
                }
                else
                {
                    ultraDataSource1.Rows.Add(new object[]{ 
                            _ram.Descrizioni.telefono[i].descrizione,  
                            _ram.NumeriTel[i].numero,
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),   // Da 'Nessuna risposta'  a  'Nessuna risposta'
                            "",
                            ""
                            });
                }
            }
            // Locks the "_ASCO_AMB" cell of tipo 11 rows, as in the previous variant.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)     // sistemo colonna ascolto ambientale telefono 5000
            {
                if (Convert.ToByte(ultraGrid1.Rows[i].Cells["_TIPO"].Value) == 11)
                {
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Activation = Activation.NoEdit;
                }
                // When ModalitaCloud is 1, every cell of the grid row at index 11 becomes
                // read-only. This needs the grid to hold at least twelve rows. The check sits
                // inside the per-slot loop, so the same cells are set once for each slot.
                if (_ram.Centrale.ModalitaCloud == 1)
                {
                    // Loops over the cell count of that one row, so added columns are locked too.
                    for (byte j = 0; j < ultraGrid1.Rows[11].Cells.Count; j++)     // inibisco riga del Cloud
                    {
                        ultraGrid1.Rows[11].Cells[j].Activation = Activation.NoEdit;
                    }
                }
            }
            // Same clamp-to-Minimum fallback for the counters.
            try { nudNSquilliRis.Value = _ram.Centrale.TelSquilli; } catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudTentativi.Value = _ram.Centrale.TelTentativi; } catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = _ram.Centrale.TelRipetizione; } catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { numericUpDown1.Value = _ram.Centrale.SensSquilli; } catch { numericUpDown1.Value = numericUpDown1.Minimum; }

            // Same Tag-driven mapping of Opzioni bits to checkboxes.
            uceD1_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));

            // This layout has five extra option checkboxes, two more than the previous variant;
            // each takes its bit from its own Tag.
            uce_opt_stop_at_first_call.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            uce_opt_no_disarm_if_no_all.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            uce_opt_no_stringhe_SIAIP.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));
            uce_opt_orario_utc_siaip.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_orario_utc_siaip.Tag));
            uce_opt_escludi_nexus_cloud.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_escludi_nexus_cloud.Tag));
            
            // se bit 7 ==0 secondi se bit 7==1 minuti
            nudRitManLineaTel.Value = (decimal)(_ram.Centrale.ritardo_tel_OFF & 0b01111111);
            // Value and unit are decoded as in the other variants.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            // Da firexp 4.4 poll SIAIP
            try { if (_ram.Centrale.PeriodoTestSiaIP_1 == 0) { uceDisPeriodoTestSIAIP_1.Checked = true; nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum; } else { uceDisPeriodoTestSIAIP_1.Checked = false; nudPeriodoTestSIAIP_1.Value = _ram.Centrale.PeriodoTestSiaIP_1; } }
            catch { uceDisPeriodoTestSIAIP_1.Checked = true; nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum; }
            // A stored period of 0 ticks the disable checkbox and parks the numeric field at
            // Minimum. Any other value clears the checkbox and shows the period. If the value is
            // out of range, the catch falls back to the disabled state, so a bad period reads as
            // disabled. The slot 1 line above follows the same rule.
            try { if (_ram.Centrale.PeriodoTestSiaIP_2 == 0) { uceDisPeriodoTestSIAIP_2.Checked = true; nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum; } else { uceDisPeriodoTestSIAIP_2.Checked = false; nudPeriodoTestSIAIP_2.Value = _ram.Centrale.PeriodoTestSiaIP_2; } }
            catch { uceDisPeriodoTestSIAIP_2.Checked = true; nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum; }

            // The final call, as in the other variants.
            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);   // aggiungi righe per messaggi speciali
        }

        /// <summary>
        /// Builds the macro summary from scratch: it clears the rows, adds the "_DESCRIZIONE" and
        /// "_ICONA" columns to the band keyed "RIGHE", fills one row per macro, then sets headers,
        /// widths and the icon drop-down on the grid.
        /// </summary>
        private void CreaRiepilogoMacro()
        {
            ultraDataSource1.Rows.Clear();
            // Makes panel3 visible; no other method here changes it.
            panel3.Visible = true;

            // x and y are passed by reference, so initMatrix may replace both fields before the
            // grid is built.
            initMatrix(ref x, ref y);  // inizializza la matrice dati
            ultraDataSource1.Band.Key = "RIGHE";

            // The description column is created read-only in the data source itself, so users
            // cannot edit it in the grid.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Column order matters: "_ICONA" ends up at cell index 1, which formToStructMacro
            // reads by position.
            ultraDataSource1.Band.Columns.Add("_ICONA");
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                // Each row supplies two values in column order: the description text and the
                // stored icon byte.
                ultraDataSource1.Rows.Add(new object[]{ 
                        _ram.Descrizioni.macro[i].descrizione,  
                        _ram.Macro[i].icona
                        });
            }
            // Header captions come from the global string table by numeric id, so their text
            // follows the loaded language strings.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
            // DropDownValidate limits the cell to entries of the ValueList set on the next line,
            // so the cell holds an icon index while showing that icon's description.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownValidate;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 220;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;   // inibisce la modifica della descrizione

        }

        /// <summary>
        /// Builds the icon choices: the data value is the byte index 0..general.MAX_NUM_ICONE-1 and
        /// the display text is _ram.Icona[i].descrizione. An index that is not in the list cannot
        /// be picked from the drop-down.
        /// </summary>
        private ValueList GetIcona()
        {
            ValueList list = new ValueList();

            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                // The stored value is the index itself, not the description, so later reads get a
                // number that converts directly to a byte.
                list.ValueListItems.Add(i, _ram.Icona[i].descrizione);        
            }
        return list;
        }
        /// <summary>
        /// Copies each grid row's icon index into _ram.Macro at the same position. Descriptions are
        /// not written back, because that column cannot be edited.
        /// </summary>
        private void formToStructMacro()   // salva le  macro in classe di memoria di scambio
        {
            // Bounded by the grid's row count rather than general.MAX_NUM_MACRO, so _ram.Macro
            // must hold at least as many entries as there are grid rows.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // Column 1 is "_ICONA" by the creation order in CreaRiepilogoMacro. Convert.ToByte
                // turns a null into 0, while a value above 255 throws OverflowException.
                _ram.Macro[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value);
            }
        }

        /// <summary>
        /// Refills the macro rows only; it relies on CreaRiepilogoMacro having already created the
        /// two columns, since each row still carries exactly two values.
        /// </summary>
        private void StructToFormMacro()
        {
            ultraDataSource1.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                ultraDataSource1.Rows.Add(new object[]{ 
                        _ram.Descrizioni.macro[i].descrizione,  
                        _ram.Macro[i].icona
                        });
            }
        }
        /// <summary>
        /// Dispatches on the firmware prefix: "1.0" uses the version-10 builder, and every other
        /// prefix, listed or not, uses the version-20 builder.
        /// </summary>
        private void CreaRiepilogoModiInserimento()
        {
            // Substring(0, 3) needs Firmware to hold at least three characters, or it throws
            // ArgumentOutOfRangeException. Example: "5.1.2" gives "5.1" and takes the version-20
            // path, while "1.04" gives "1.0" and takes the version-10 path.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CreaRiepilogoModiInserimento10();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    CreaRiepilogoModiInserimento20();
                    break;
                // Any unlisted prefix, such as "7.0", also lands here, so new firmware strings use
                // the version-20 builder unless a case is added for them.
                default:
                    CreaRiepilogoModiInserimento20();
                    break;
            }
        }
    }
}
