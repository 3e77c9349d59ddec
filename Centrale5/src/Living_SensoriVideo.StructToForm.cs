/*
 * Fills a sensor video settings form from the configuration in _ram for the sensor indexed by
 * _NSensore. Two loaders build the option lists. One lists physical terminals under a 255 entry.
 * The other gives each of the ten event slots a category list picked by the firmware prefix, with
 * a 65535 entry first and a 100 entry last. cmbCatEventi_ValueChanged rebuilds a slot's event list
 * from the rows of ueeventi, and StructToForm copies stored values into the controls, clamping
 * out-of-range numbers and falling back to the 65535 or 255 entries when a stored value matches no
 * item, so the lists must be filled before it runs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale5
{
    public partial class Living_SensoriVideo : Form
    {
        /// <summary>
        /// Rebuilds the terminal list from scratch, starting with key 255. Each physical slot i
        /// that maps to a logical terminal then gets one entry, with i as key and the logical
        /// description as text. A slot is skipped when its map entry is 255, when
        /// general.IsTerminaleViaRadio returns true, when the logical terminal's tipo_term is not
        /// 0, or when general.EsisteTerminaleFisicoAssociato returns true for this sensor.
        /// </summary>
        private void CaricaComboTerminali()
        {
            byte b = 0;
            byte b2 = 0;
            int num = 0;
            cmbTerminali.Items.Clear();
            // Key 255 is the entry StructToForm selects when the stored terminal has no item in
            // this list.
            cmbTerminali.Items.Add(255, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 102, true));
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // A 255 (byte.MaxValue) in VettoreTerminaliFisici marks a physical slot with no
                // logical terminal; the && keeps the radio check from running for such slots.
                if (_ram.VettoreTerminaliFisici[i] != byte.MaxValue && !general.IsTerminaleViaRadio(i, _ram.exp_wireless.abilitati, _Cliente.Modello, ref b2, ref num))
                {
                    // The map turns the physical index into the logical index used for Terminali
                    // and Descrizioni.logici; for example, if VettoreTerminaliFisici[3] is 7, the
                    // item gets key 3 and the text of logici[7].
                    b = _ram.VettoreTerminaliFisici[i];
                    if (_ram.Terminali[b].tipo_term == 0 && !general.EsisteTerminaleFisicoAssociato(_ram, i, _NSensore))
                    {
                        cmbTerminali.Items.Add(i, _ram.Descrizioni.logici[b].descrizione);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the ten category combos cmbCatEventi_E1..E10 the same keys: 65535 first, then
        /// categories 0..N-1 with N set by the firmware, then 100 last, and finally selects
        /// category 0 in each. Items are only added here, never cleared, so the combos are expected
        /// to start empty.
        /// </summary>
        private void CaricaComboCategoriaEvento()
        {
            // Key 65535 means no category. It sits at index 0, which StructToForm selects when no
            // category is found, and for it cmbCatEventi_ValueChanged builds a placeholder event
            // list instead of reading ueeventi.
            cmbCatEventi_E1.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E2.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E3.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E4.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E5.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E6.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E7.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E8.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E9.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            cmbCatEventi_E10.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
            // The first three characters of the firmware string pick the category set; for example
            // "5.12" gives "5.1" and 34 categories. A firmware string shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Although written first, default runs only when no case label matches, so an
                // unlisted prefix gets exactly the same 35 categories as "6.0".
                default:
                    {
                        int num3 = 0;
                        int num2;
                        // Category keys run 0..34, and each label is looked up at offset 500 plus
                        // the key.
                        while (num3 < 35)
                        {
                            cmbCatEventi_E1.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E2.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E3.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E4.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E5.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E6.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E7.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E8.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E9.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E10.Items.Add(num3, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            num2 = num3 + 1;
                            num3 = num2;
                        }
                        break;
                    }
                // Prefixes "1.0" through "5.0" share a 32-category set, keys 0..31, with labels at
                // offset 100 plus the key.
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    {
                        int num3 = 0;
                        int num2;
                        while (num3 < 32)
                        {
                            cmbCatEventi_E1.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E2.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E3.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E4.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E5.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E6.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E7.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E8.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E9.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            cmbCatEventi_E10.Items.Add(num3, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + num3, true));
                            num2 = num3 + 1;
                            num3 = num2;
                        }
                        break;
                    }
                // Prefix "5.1" has 34 categories, keys 0..33; all ten combos take labels from one
                // string table at offset 500 plus the key.
                case "5.1":
                    {
                        int num4 = 0;
                        int num2;
                        while (num4 < 34)
                        {
                            cmbCatEventi_E1.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E2.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E3.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E4.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E5.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E6.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E7.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E8.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E9.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            cmbCatEventi_E10.Items.Add(num4, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num4, true));
                            num2 = num4 + 1;
                            num4 = num2;
                        }
                        break;
                    }
                // Produces the same list as the default branch.
                case "6.0":
                    {
                        int num3 = 0;
                        int num2;
                        while (num3 < 35)
                        {
                            cmbCatEventi_E1.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E2.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E3.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E4.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E5.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E6.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E7.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E8.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E9.Items.Add(num3, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            cmbCatEventi_E10.Items.Add(num3, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + num3, true));
                            num2 = num3 + 1;
                            num3 = num2;
                        }
                        break;
                    }
            }
            // Key 100 is appended after the firmware range, and the largest range ends at 34, so
            // it never collides with a category key.
            cmbCatEventi_E1.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E2.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E3.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E4.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E5.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E6.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E7.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E8.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E9.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            cmbCatEventi_E10.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
            // Selecting key 0 puts each slot on the first real category rather than on the 65535
            // entry.
            cmbCatEventi_E1.Value = 0;
            cmbCatEventi_E2.Value = 0;
            cmbCatEventi_E3.Value = 0;
            cmbCatEventi_E4.Value = 0;
            cmbCatEventi_E5.Value = 0;
            cmbCatEventi_E6.Value = 0;
            cmbCatEventi_E7.Value = 0;
            cmbCatEventi_E8.Value = 0;
            cmbCatEventi_E9.Value = 0;
            cmbCatEventi_E10.Value = 0;
        }

        /// <summary>
        /// Rebuilds the event combo paired by name with the category combo that raised the event;
        /// for example, cmbCatEventi_E3 drives cmbEventi_E3. The sender must be one of the ten
        /// category combos, because any other name leaves obj null and the Clear call throws
        /// NullReferenceException. Each ueeventi row is read as "category - event" in cell 0 and a
        /// label in cell 1, and rows whose category equals the selected key become items.
        /// </summary>
        private void cmbCatEventi_ValueChanged(object sender, EventArgs e)
        {
            string[] array = null;
            string text = "";
            string text2 = "";
            string text3 = "";
            UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
            UltraComboEditor obj = null;
            switch (ultraComboEditor.Name)
            {
                case "cmbCatEventi_E1":
                    // Controls.Find searches all descendants of tpEventi; indexing [0] throws
                    // IndexOutOfRangeException when no control with that name exists.
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E1", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E2":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E2", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E3":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E3", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E4":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E4", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E5":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E5", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E6":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E6", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E7":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E7", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E8":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E8", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E9":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E9", searchAllChildren: true)[0];
                    break;
                case "cmbCatEventi_E10":
                    obj = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E10", searchAllChildren: true)[0];
                    break;
            }
            // The list is cleared on every change, so the event items always belong to the current
            // category only.
            obj.Items.Clear();
            // For the 65535 no-category key the rows are not read at all.
            if (Convert.ToInt32(ultraComboEditor.Value) != 65535)
            {
                for (int i = 0; i < ueeventi.Rows.Count; i++)
                {
                    // Cell 0 must contain a '-': the text before it is the category and the text
                    // after it is the event number, and a cell without '-' makes array[1] throw.
                    // For example, "3 - 12" gives category "3" and event "12".
                    array = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
                    text = array[0].Trim();
                    text2 = array[1].Trim();
                    // The comparison is on strings, so the key's ToString must equal the trimmed
                    // text exactly; "03" would not match key 3.
                    if (text == ultraComboEditor.Value.ToString())
                    {
                        array = ueeventi.Rows[i].GetCellValue(1).ToString().Split('(');
                        // The label is the text after the last '(' with its final character
                        // dropped (whether or not it is ')') and then trimmed; without any '(' the
                        // whole cell is used. For example, "Door open (Zone 5)" splits into "Door
                        // open " and "Zone 5)", giving "Zone 5".
                        text3 = ((array.Length <= 1) ? ueeventi.Rows[i].GetCellValue(1).ToString() : ((array[array.Length - 1].Substring(array[array.Length - 1].Length - 1, 1) != ")") ? array[array.Length - 1].Substring(0, array[array.Length - 1].Length - 1).Trim() : array[array.Length - 1].Substring(0, array[array.Length - 1].Length - 1).Trim()));
                        // The event number text must parse as an integer, otherwise
                        // Convert.ToInt32 throws FormatException; it becomes the item key that
                        // StructToForm matches against num_evento.
                        obj.Items.Add(Convert.ToInt32(text2), text3);
                    }
                }
            }
            else
            {
                // Key 65535 marks that no event is selected.
                obj.Items.Add(65535, "_(nessun evento selezionato)");
            }
            // Index 0 picks the first matching event, or the placeholder in the 65535 case.
            obj.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies sensor _NSensore from _ram into the form in this order: description, area
        /// checkboxes, general video settings, sensitivity and pulses, terminal, pre-trigger
        /// capture, then the ten event slots. Most numeric values are wrapped in try/catch because
        /// NumericUpDown.Value and TrackBar.Value throw ArgumentOutOfRangeException outside
        /// Minimum..Maximum. The catch puts the control on a bound instead of aborting the load.
        /// The combos must already hold their items, since unmatched values are detected through a
        /// null Value.
        /// </summary>
        private void StructToForm()
        {
            txtDescrizione.Text = _ram.Descrizioni.sensorivideo[_NSensore].descrizione;
            // Only UltraCheckEditor children are touched. Each one's Tag, converted to byte, is
            // passed with the 16-bit aree value to IsBitSet16 to set its check state. A Tag that
            // does not convert to byte throws here, outside any try block, and stops the whole
            // load.
            for (int i = 0; i < GrpAreeD1.Controls.Count; i++)
            {
                if (GrpAreeD1.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)GrpAreeD1.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(((UltraCheckEditor)GrpAreeD1.Controls[i]).Tag));
                }
            }
            try
            {
                nudTempoEsposizione.Value = _ram.SensoriVideo[_NSensore].video_gen.exposure;
            }
            catch
            {
                // An out-of-range value falls back to the control's Minimum; the same pattern
                // repeats for most numeric controls below.
                nudTempoEsposizione.Value = nudTempoEsposizione.Minimum;
            }
            try
            {
                tbSaturazione.Value = _ram.SensoriVideo[_NSensore].video_gen.saturation;
            }
            catch
            {
                tbSaturazione.Value = tbSaturazione.Minimum;
            }
            // The label is set after the try/catch, so it shows the value the track bar actually
            // holds, including a fallback Minimum.
            lbl_tbSaturazione_val.Text = tbSaturazione.Value.ToString();
            try
            {
                tbLuminosita.Value = _ram.SensoriVideo[_NSensore].video_gen.brightness;
            }
            catch
            {
                tbLuminosita.Value = tbLuminosita.Minimum;
            }
            lbl_tbLuminosita_val.Text = tbLuminosita.Value.ToString();
            try
            {
                tbContrasto.Value = _ram.SensoriVideo[_NSensore].video_gen.contrast;
            }
            catch
            {
                tbContrasto.Value = tbContrasto.Minimum;
            }
            lbl_tbContrasto_val.Text = tbContrasto.Value.ToString();
            // Each option flag counts as on only when it equals 1; any other value leaves the box
            // unchecked.
            uceDayNightAuto.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto == 1;
            uceLightFrequency.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency == 1;
            uceFlip.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip == 1;
            uceMirror.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror == 1;
            uceSync_rec.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec == 1;
            // Sensitivity 0 is shown by checking uceDisabilita and putting 15 in nudSensibilita,
            // rather than by loading 0 into the numeric box.
            if (_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity == 0)
            {
                nudSensibilita.Value = 15m;
                uceDisabilita.Checked = true;
            }
            else
            {
                try
                {
                    nudSensibilita.Value = _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity;
                }
                catch
                {
                    // Unlike the other fields, an out-of-range sensitivity falls back to Maximum.
                    nudSensibilita.Value = nudSensibilita.Maximum;
                }
            }
            try
            {
                // pulses_time packs two 4-bit counts stored minus one: the high nibble gives the
                // duration and the low nibble the pulses, so each displays as 1..16. For example,
                // 0x23 gives duration 0x2+1 = 3 and pulses 0x3+1 = 4.
                nudDurata.Value = (byte)(((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0xF0) >> 4) + 1);
            }
            catch
            {
                nudDurata.Value = nudDurata.Minimum;
            }
            try
            {
                // The low nibble plus one is at most 16, so the cast to byte cannot overflow.
                nudImpulsi.Value = (byte)((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0xFu) + 1);
            }
            catch
            {
                nudImpulsi.Value = nudImpulsi.Minimum;
            }
            // If the stored physical terminal has no item in the list built by
            // CaricaComboTerminali, the code treats the resulting null Value as no match and
            // selects the 255 entry.
            cmbTerminali.Value = _ram.SensoriVideo[_NSensore].video_gen.term_fisico;
            if (cmbTerminali.Value == null)
            {
                cmbTerminali.Value = 255;
            }
            try
            {
                // These are the pre-trigger capture settings; each is clamped to its control's
                // Minimum on failure, and each track bar's label follows its final value.
                nudNFrames.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.n_frames;
            }
            catch
            {
                nudNFrames.Value = nudNFrames.Minimum;
            }
            try
            {
                nudFrameRate.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate;
            }
            catch
            {
                nudFrameRate.Value = nudFrameRate.Minimum;
            }
            try
            {
                tbZoom.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.zoom;
            }
            catch
            {
                tbZoom.Value = tbZoom.Minimum;
            }
            lbl_tbZoom_val.Text = tbZoom.Value.ToString();
            try
            {
                tbRisoluzione.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione;
            }
            catch
            {
                tbRisoluzione.Value = tbRisoluzione.Minimum;
            }
            lbl_tbRisoluzione_val.Text = tbRisoluzione.Value.ToString();
            try
            {
                tbQualita.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita;
            }
            catch
            {
                tbQualita.Value = tbQualita.Minimum;
            }
            lbl_tbQualita_val.Text = tbQualita.Value.ToString();
            try
            {
                tbAudio.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.audio;
            }
            catch
            {
                tbAudio.Value = tbAudio.Minimum;
            }
            lbl_tbAudio_val.Text = tbAudio.Value.ToString();
            // These references are reassigned for every event slot, each found by name with the
            // suffix i+1 under tpEventi.
            UltraComboEditor ultraComboEditor = null;
            UltraComboEditor ultraComboEditor2 = null;
            UltraCheckEditor ultraCheckEditor = null;
            UltraCheckEditor ultraCheckEditor2 = null;
            UltraCheckEditor ultraCheckEditor3 = null;
            UltraCheckEditor ultraCheckEditor4 = null;
            NumericUpDown numericUpDown = null;
            NumericUpDown numericUpDown2 = null;
            NumericUpDown numericUpDown3 = null;
            TrackBar trackBar = null;
            TrackBar trackBar2 = null;
            TrackBar trackBar3 = null;
            TrackBar trackBar4 = null;
            Label label = null;
            Label label2 = null;
            Label label3 = null;
            Label label4 = null;
            int num = -1;
            // The ten slots map one to one to video_events[0..9] and to the controls suffixed
            // _E1.._E10.
            for (int i = 0; i < 10; i++)
            {
                // One try covers the whole slot. A missing control (Find returns an empty array,
                // so [0] throws) or any other exception silently skips the rest of that slot.
                // Controls already set stay as they are, and the loop moves on to the next slot.
                try
                {
                    ultraComboEditor = (UltraComboEditor)tpEventi.Controls.Find("cmbCatEventi_E" + (i + 1), searchAllChildren: true)[0];
                    ultraComboEditor2 = (UltraComboEditor)tpEventi.Controls.Find("cmbEventi_E" + (i + 1), searchAllChildren: true)[0];
                    ultraCheckEditor = (UltraCheckEditor)tpEventi.Controls.Find("uceBiancoNero_E" + (i + 1), searchAllChildren: true)[0];
                    ultraCheckEditor2 = (UltraCheckEditor)tpEventi.Controls.Find("ucePreTrigger_E" + (i + 1), searchAllChildren: true)[0];
                    ultraCheckEditor3 = (UltraCheckEditor)tpEventi.Controls.Find("uceIlluminatore_E" + (i + 1), searchAllChildren: true)[0];
                    ultraCheckEditor4 = (UltraCheckEditor)tpEventi.Controls.Find("ucePostTrigger_E" + (i + 1), searchAllChildren: true)[0];
                    numericUpDown = (NumericUpDown)tpEventi.Controls.Find("nudIntensitaIlluminatore_E" + (i + 1), searchAllChildren: true)[0];
                    numericUpDown2 = (NumericUpDown)tpEventi.Controls.Find("nudNFrames_E" + (i + 1), searchAllChildren: true)[0];
                    numericUpDown3 = (NumericUpDown)tpEventi.Controls.Find("nudFrameRate_E" + (i + 1), searchAllChildren: true)[0];
                    trackBar = (TrackBar)tpEventi.Controls.Find("tbRisoluzione_E" + (i + 1), searchAllChildren: true)[0];
                    label = (Label)tpEventi.Controls.Find("lbl_tbRisoluzione_E" + (i + 1) + "_val", searchAllChildren: true)[0];
                    trackBar2 = (TrackBar)tpEventi.Controls.Find("tbQualita_E" + (i + 1), searchAllChildren: true)[0];
                    label2 = (Label)tpEventi.Controls.Find("lbl_tbQualita_E" + (i + 1) + "_val", searchAllChildren: true)[0];
                    trackBar3 = (TrackBar)tpEventi.Controls.Find("tbZoom_E" + (i + 1), searchAllChildren: true)[0];
                    label3 = (Label)tpEventi.Controls.Find("lbl_tbZoom_E" + (i + 1) + "_val", searchAllChildren: true)[0];
                    trackBar4 = (TrackBar)tpEventi.Controls.Find("tbAudio_E" + (i + 1), searchAllChildren: true)[0];
                    label4 = (Label)tpEventi.Controls.Find("lbl_tbAudio_E" + (i + 1) + "_val", searchAllChildren: true)[0];
                    // The category is looked up from the event number and the firmware string; a
                    // negative result means no category was found.
                    num = general.TrovaCategoriaDaEvento(_ram.SensoriVideo[_NSensore].video_events[i].num_evento, _Cliente.Firmware);
                    if (num >= 0)
                    {
                        // The category is set before the event. When cmbCatEventi_ValueChanged is
                        // attached to this combo, this first fills the event list that the next
                        // assignment searches.
                        ultraComboEditor.Value = num;
                    }
                    else
                    {
                        // Index 0 is the 65535 no-category entry, which CaricaComboCategoriaEvento
                        // adds first.
                        ultraComboEditor.SelectedIndex = 0;
                    }
                    // The event number is converted to int so it compares with the int keys that
                    // cmbCatEventi_ValueChanged adds.
                    ultraComboEditor2.Value = Convert.ToInt32(_ram.SensoriVideo[_NSensore].video_events[i].num_evento);
                    // A null Value means the event number has no item in the list, so the slot's
                    // category is reset to 65535.
                    if (ultraComboEditor2.Value == null)
                    {
                        ultraComboEditor.Value = 65535;
                    }
                    // Each event flag counts as set only when it equals 1.
                    ultraCheckEditor.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero == 1;
                    ultraCheckEditor2.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger == 1;
                    ultraCheckEditor3.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore == 1;
                    ultraCheckEditor4.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.post_trigger == 1;
                    try
                    {
                        numericUpDown.Value = _ram.SensoriVideo[_NSensore].video_events[i].intensita_illuminatore;
                    }
                    catch
                    {
                        numericUpDown.Value = numericUpDown.Minimum;
                    }
                    try
                    {
                        // These are the slot's post-trigger capture settings; each falls back to
                        // its control's Minimum, and each label takes the value its track bar ends
                        // up with.
                        numericUpDown2.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames;
                    }
                    catch
                    {
                        numericUpDown2.Value = numericUpDown2.Minimum;
                    }
                    try
                    {
                        numericUpDown3.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.frames_rate;
                    }
                    catch
                    {
                        numericUpDown3.Value = numericUpDown3.Minimum;
                    }
                    try
                    {
                        trackBar.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione;
                    }
                    catch
                    {
                        trackBar.Value = trackBar.Minimum;
                    }
                    label.Text = trackBar.Value.ToString();
                    try
                    {
                        trackBar2.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita;
                    }
                    catch
                    {
                        trackBar2.Value = trackBar2.Minimum;
                    }
                    label2.Text = trackBar2.Value.ToString();
                    try
                    {
                        trackBar3.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.zoom;
                    }
                    catch
                    {
                        trackBar3.Value = trackBar3.Minimum;
                    }
                    label3.Text = trackBar3.Value.ToString();
                    try
                    {
                        trackBar4.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.audio;
                    }
                    catch
                    {
                        trackBar4.Value = trackBar4.Minimum;
                    }
                    label4.Text = trackBar4.Value.ToString();
                }
                catch
                {
                }
            }
        }
    }
}
