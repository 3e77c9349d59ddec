/*
 * Copies the telephone settings in both directions between this form and the in-memory `_ram`
 * structure. `formToStructTelefono` saves the form into `_ram`, and `StructToFormTelefono` loads
 * `_ram` into the form. Each one picks a row layout from the first three characters of
 * `_Cliente.Firmware`. The row methods go through the grid rows by index and write into
 * `_ram.NumeriTel[i]` and `_ram.Descrizioni.telefono[i]` at the same index. Option checkboxes map
 * to bits of the 64-bit `_ram.Centrale.Opzioni` word, and each checkbox's `Tag` gives its bit
 * position. Save and load must use matching layouts, because each layout puts its values in
 * different cell positions.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {

        #region функции

        private void formtoip_500(ref string numero, int quale)
        {
            // Any exception inside, such as a row index past the grid, leaves `numero` as an empty
            // string instead of a partly built value.
            try
            {
                //Indirizzo IP
                string[] parti = new string[4];
                // An empty or null cell converts to "", which splits into one part, so it takes
                // the all-zero branch below.
                parti = Convert.ToString(ultraGrid1.Rows[quale].Cells[9].Value).Split(new Char[] { '.' });
                if (parti.Length == 4)
                {
                    // `PadLeft` only adds zeros and never truncates, so an octet typed with more
                    // than three digits makes the result longer than twelve digits.
                    numero = parti[0].PadLeft(3, '0');
                    numero = numero + parti[1].PadLeft(3, '0');
                    numero = numero + parti[2].PadLeft(3, '0');
                    numero = numero + parti[3].PadLeft(3, '0');

                    //Porta
                    numero = numero + "," + Convert.ToString(ultraGrid1.Rows[quale].Cells[10].Value).ToString();
                }
                else
                {
                    // When the address does not have exactly four dot-separated parts, twelve
                    // zeros stand in for the address and the port is still kept.
                    numero = "000000000000," + Convert.ToString(ultraGrid1.Rows[quale].Cells[10].Value).ToString();
                }


            }
            catch { numero = ""; }
        }

        /// <summary>
        /// Saves the form into `_ram`, choosing the writer from the firmware prefix. Firmware 1.0
        /// through 4.0 share one writer; 5.x, 6.0 and any unlisted prefix use the 5.0 layout.
        /// </summary>
        private void formToStructTelefono()
        {


            // The prefix is the first three characters of the firmware string, for example "5.1".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":

                    formToStructTelefono10_40();

                    break;
                case "5.0":
                case "5.1":
                case "6.0":

                    formToStructTelefono50();

                    break;
                // Unrecognised firmware falls through to the 5.0 layout, the same as the
                // explicitly listed newer versions.
                default:

                    formToStructTelefono50();
                    break;

            }


        }

        /// <summary>
        /// Writes grid rows and option controls into `_ram` using the older column layout. This is
        /// the inverse of what `StructToFormTelefono10_30` and `StructToFormTelefono40` load. In
        /// that layout, cell 4 holds the listen time, cell 5 the listening flag and cell 6 the
        /// customer code.
        /// </summary>
        private void formToStructTelefono10_40()
        {

            // Every grid row is written to the `_ram` entry with the same index, so the grid must
            // not have more rows than the `_ram` arrays. The load methods add exactly
            // `general.MAX_NUM_TELEFONO` rows.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {

                _ram.Descrizioni.telefono[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);

                // The number is encoded by the type in the grid (column 2), so a row switched to
                // or from type 11 is saved in its new encoding.
                if (Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == 11)
                {

                    formtoip(ref _ram.NumeriTel[i].numero, i);

                }
                else
                    _ram.NumeriTel[i].numero = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                // The type is stored after the number, but the number's encoding was already
                // decided above from the same grid cell.
                _ram.NumeriTel[i].data.tipo = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);

                // The two flag columns are read from `ultraDataSource1` rather than from the grid,
                // using the same index `i`. This relies on grid row `i` and data source row `i`
                // being the same record. Each flag is stored as 1 or 0.
                if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(3)))
                    _ram.NumeriTel[i].data.opzioni.ascolto = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.ascolto = 0;

                _ram.NumeriTel[i].data.listen_time = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

                if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(5)))
                    _ram.NumeriTel[i].data.opzioni.listening = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.listening = 0;

                _ram.NumeriTel[i].data.codice_cliente = Convert.ToString(ultraGrid1.Rows[i].Cells[6].Value);

                // Only firmware 3.0 and 4.0 get the customer code fixed to six characters. Types 8
                // and 11 are zero-padded on the left, for example "123" becomes "000123". Other
                // types are padded on the right, so "123" becomes "123000". `PadLeft` and
                // `PadRight` never shorten a longer code.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "3.0")
                {

                    if (_ram.NumeriTel[i].data.tipo == 8 || _ram.NumeriTel[i].data.tipo == 11)
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');

                }

            }

            // `SetBit64` sets or clears the bit whose position is the checkbox's `Tag`, so a wrong
            // `Tag` in the designer silently changes a different option bit.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag), uceD1_1.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag), uceD1_2.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag), uceD1_4.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag), uceD1_5.Checked);
            _ram.Centrale.TelSquilli = Convert.ToByte(nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = Convert.ToByte(numericUpDown1.Value);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag), uceD1_3.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag), uceD1_15.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag), uceD1_6.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag), uceD1_7.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);
            _ram.Centrale.TelTentativi = Convert.ToByte(nudTentativi.Value);
            _ram.Centrale.TelRipetizione = Convert.ToByte(nudNRipMsg.Value);
            // Besides saving, this method also refreshes the caption of `ultraGroupBox3` from the
            // global string table.
            ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag), uceD1_9.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag), uceD1_10.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag), uceD1_16.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag), uceD1_17.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag), uceD1_18.Checked);

            // The delay value occupies the low seven bits, and bit 7 records the unit chosen in
            // the combo. For example, a value of 30 with unit index 1 is stored as 30 + 128 = 158,
            // and the load methods split it back with `& 0x7F` and a bit-7 test.
            _ram.Centrale.ritardo_tel_OFF = Convert.ToByte(nudRitManLineaTel.Value);
            if (cmbUdmRitManLineaTel.SelectedIndex == 0)
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, false);
            else
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, true);

        }

        /// <summary>
        /// Writes grid rows and option controls into `_ram` using the 5.0 column layout. This
        /// layout has no listen time, and the customer code sits in cell 7. IP numbers are encoded
        /// from cells 9 and 10 by `formtoip_500`.
        /// </summary>
        private void formToStructTelefono50()
        {

            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {

                _ram.Descrizioni.telefono[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);

                // As in the older layout, the IP encoding depends on the type in the grid.
                if (Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == 11)
                {

                    // For type 11 the number is built from the address and port cells, not from
                    // the number column in cell 1.
                    formtoip_500(ref _ram.NumeriTel[i].numero, i);

                }
                else
                    _ram.NumeriTel[i].numero = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                _ram.NumeriTel[i].data.tipo = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);

                if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(3)))
                    _ram.NumeriTel[i].data.opzioni.ascolto = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.ascolto = 0;

                // In this layout the listening flag is column 4 of the data source, one column
                // earlier than in the older layout.
                if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(4)))
                    _ram.NumeriTel[i].data.opzioni.listening = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.listening = 0;

                // The customer code is stored as typed, with none of the six-character padding the
                // older layout applies.
                _ram.NumeriTel[i].data.codice_cliente = Convert.ToString(ultraGrid1.Rows[i].Cells[7].Value);

            }

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag), uceD1_1.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag), uceD1_2.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag), uceD1_4.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag), uceD1_5.Checked);
            _ram.Centrale.TelSquilli = Convert.ToByte(nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = Convert.ToByte(numericUpDown1.Value);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag), uceD1_3.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag), uceD1_15.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag), uceD1_6.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag), uceD1_7.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);
            _ram.Centrale.TelTentativi = Convert.ToByte(nudTentativi.Value);
            _ram.Centrale.TelRipetizione = Convert.ToByte(nudNRipMsg.Value);
            ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag), uceD1_9.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag), uceD1_10.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag), uceD1_16.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag), uceD1_17.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag), uceD1_18.Checked);

            // These three option bits are written only by the 5.0 layout; the older writer leaves
            // whatever their bits already hold.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag), uce_opt_stop_at_first_call.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag), uce_opt_no_disarm_if_no_all.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag), uce_opt_no_stringhe_SIAIP.Checked);

            _ram.Centrale.ritardo_tel_OFF = Convert.ToByte(nudRitManLineaTel.Value);
            if (cmbUdmRitManLineaTel.SelectedIndex == 0)
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, false);
            else
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, true);
        }

        /// <summary>
        /// Gives the customer code to show in the grid. For firmware 3.0 through 6.0, types 8 and
        /// 11 keep the full code, and every other type is cut to its first four characters. For
        /// other firmware the code is returned unchanged.
        /// </summary>
        private string getCodiceCliente(byte tipo, string codice)
        {


            if (_Cliente.Firmware.Substring(0, 3) == "6.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0")
            {

                if (tipo == 8 || tipo == 11)
                    return codice;
                else
                {
                    // Example: "123000" with type 1 shows as "1230". Together with the right
                    // padding on save for 3.0 and 4.0, a typed "12" is saved as "120000" and
                    // reloads as "1200".
                    if (codice.Length > 4)
                        return codice.Substring(0, 4);
                    else
                        return codice;
                }
            }
            else
                return codice;
        }

        /// <summary>
        /// Loads `_ram` into the form. Unlike the save side, 4.0 has its own reader with separate
        /// IP columns, while 1.0 to 3.0 share another reader. Version 5.x, 6.0 and unknown prefixes
        /// use `StructToFormTelefono50`.
        /// </summary>
        private void StructToFormTelefono()
        {


            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":

                    StructToFormTelefono10_30();

                    break;
                case "4.0":

                    StructToFormTelefono40();

                    break;
                case "5.0":
                case "5.1":
                case "6.0":

                    StructToFormTelefono50();

                    break;
                default:

                    StructToFormTelefono50();
                    break;

            }


        }

        /// <summary>
        /// Fills the grid with one row per telephone entry and sets the related controls for
        /// firmware 1.0 through 3.0. In this layout the number column shows the stored number as it
        /// is, even for type 11.
        /// </summary>
        private void StructToFormTelefono10_30()
        {

            // Clearing first keeps a second load from adding the entries again below the first
            // set.
            ultraDataSource1.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {

                // The values are passed in column order, and that order must match the cell
                // indexes read back by `formToStructTelefono10_40`: description 0, number 1, type
                // 2, flags 3 and 5, listen time 4, code 6.
                ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                            _ram.NumeriTel[i].numero,
                                            _ram.NumeriTel[i].data.tipo,
                                            _ram.NumeriTel[i].data.opzioni.ascolto,
                                            _ram.NumeriTel[i].data.listen_time,
                                            _ram.NumeriTel[i].data.opzioni.listening,
                                            getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                             StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true)
                                            );

            }


            // Setting a `NumericUpDown` value outside its Minimum..Maximum range throws, so an
            // out-of-range stored value shows as the control's minimum instead.
            try
            {
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            // Each checkbox shows the `Opzioni` bit at the position held in its `Tag`, the same
            // positions the save methods write.
            uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));

            uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));

            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));

            uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));

            uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));

            // Example: a stored 158 shows as 158 & 0x7F = 30, and bit 7 is set, so the unit combo
            // becomes index 1.
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7F;
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);

        }

        /// <summary>
        /// Same as the 1.0 to 3.0 loader, but each row has two extra columns for IP address and
        /// port.
        /// </summary>
        private void StructToFormTelefono40()
        {

            ultraDataSource1.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {

                // For type 11 the number column is left empty, and the stored number is split by
                // `getip` and `getporta` into the two extra columns. Other types keep the number
                // and leave both extra columns empty.
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                                "",
                                                _ram.NumeriTel[i].data.tipo,
                                                _ram.NumeriTel[i].data.opzioni.ascolto,
                                                _ram.NumeriTel[i].data.listen_time,
                                                _ram.NumeriTel[i].data.opzioni.listening,
                                                getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                                 StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                                 getip(i, _ram.NumeriTel[i].numero),
                                                 getporta(_ram.NumeriTel[i].numero)

                                                );
                }
                else
                {
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                                _ram.NumeriTel[i].numero,
                                                _ram.NumeriTel[i].data.tipo,
                                                _ram.NumeriTel[i].data.opzioni.ascolto,
                                                _ram.NumeriTel[i].data.listen_time,
                                                _ram.NumeriTel[i].data.opzioni.listening,
                                                getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                                 StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                                 "",
                                                 ""

                                                );
                }


            }


            // Same fallback as in the older loader: a stored value the control rejects becomes its
            // minimum.
            try
            {
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));

            uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));

            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));

            uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));

            uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));

            // The low seven bits give the delay and bit 7 selects the unit, matching how the save
            // methods pack `ritardo_tel_OFF`.
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7F;
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            _myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);

        }
        #endregion
    }
}
