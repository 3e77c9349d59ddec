/*
 * Fills the video-sensor form's combos and controls from the _ram structures for the sensor at
 * _NSensore. CaricaComboTerminali and CaricaComboCategoriaEvento build the item lists, and
 * StructToForm later assigns their keys as Values, so those assignments only select an item once
 * the lists exist. Each of the ten event rows pairs a category combo with an event combo.
 * cmbCatEventi_ValueChanged rebuilds the event combo from the ueeventi grid rows whose key matches
 * the chosen category. StructToForm copies the general camera and pre-trigger settings, then
 * resolves each event's controls by name suffix and fills them, dropping the rest of an event if
 * anything throws.
 */
#region

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using myLib;

#endregion

namespace Centrale7
{
    public partial class Living_SensoriVideo : Form
    {
        #region Eventi di FORM

        /// <summary>   Aggiorna il combo Terminali </summary>
        private void CaricaComboTerminali()
        {
            // Holds the logical terminal index read for the current physical slot; the initial 0
            // is always overwritten before it is read.
            byte vtmp = 0;

            // Clearing first lets this run again without duplicate items. Key 255 is the same
            // value that marks an empty slot in VettoreTerminaliFisici, so a stored term_fisico of
            // 255 selects this first entry in StructToForm.
            cmbTerminali.Items.Clear();
            cmbTerminali.Items.Add(255, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 102, true));
            // Combo keys are physical slot numbers i, while the text comes from the logical
            // terminal that slot maps to; e.g. if slot 2 holds 5, the item has key 2 and the
            // description of logical terminal 5.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // 255 marks an unmapped physical slot; skipping it keeps vtmp from indexing
                // Descrizioni and Terminali with 255.
                if (_ram.VettoreTerminaliFisici[i] == 255) continue;
                vtmp = _ram.VettoreTerminaliFisici[i];
                cmbTerminali.Items.Add(i, _ram.Descrizioni.logici[vtmp].descrizione);
                // A TERMBILANCIATE terminal gets a second item offset by MAX_NUM_TERMINALI_LOGICI
                // in both key and description index; with slot 2 mapped to 5, the extra item has
                // key 2 + MAX_NUM_TERMINALI_LOGICI and the description at 5 +
                // MAX_NUM_TERMINALI_LOGICI, so Descrizioni.logici must reach past that offset.
                if (_ram.Terminali[vtmp].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                    cmbTerminali.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI,
                        _ram.Descrizioni.logici[vtmp + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
            }
        }

        /// <summary>
        /// Builds the list of all ten category combos: key 65535 first, then the categories for the
        /// firmware family, then key 100, and finally it selects category 0 in each. Items are only
        /// added and never cleared, so a second call would duplicate them.
        /// </summary>
        private void CaricaComboCategoriaEvento()
        {
            //Metti a valore nullo come primo numero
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

            // Shared loop counter for whichever firmware branch runs; every branch uses it as both
            // the combo key and the offset of the text index.
            int i;
            // Only the first three characters of _Cliente.Firmware choose the list, e.g. "5.1"
            // followed by anything picks the 34-category branch. The string needs at least three
            // characters or Substring throws ArgumentOutOfRangeException, and any unlisted prefix
            // falls to default.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware prefixes 1.0 to 5.0 share 32 categories, keys 0 to 31, with text looked
                // up with 9709 at indexes 100 + i, so 100 to 131.
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    for (i = 0; i < 32; i++)
                    {
                        cmbCatEventi_E1.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E2.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E3.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E4.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E5.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E6.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E7.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E8.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E9.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                        cmbCatEventi_E10.Items.Add(i,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }
                    break;
                // 5.1 has 34 categories, keys 0 to 33, looked up with 9830 at indexes 500 + i.
                case "5.1":
                    for (i = 0; i < 34; i++)
                    {
                        cmbCatEventi_E1.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E2.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E3.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E4.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E5.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E6.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E7.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E8.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E9.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E10.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                    }
                    break;
                // 6.0 has 35 categories, keys 0 to 34, with indexes 500 + i.
                case "6.0":
                    for (i = 0; i < 35; i++)
                    {
                        cmbCatEventi_E1.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E2.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E3.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E4.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E5.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E6.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E7.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E8.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E9.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E10.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                    }
                    break;
                // Any other prefix gets the same 35 keys and text lookups as the 6.0 branch.
                default:
                    for (i = 0; i < 35; i++)
                    {
                        cmbCatEventi_E1.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E2.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E3.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E4.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E5.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E6.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E7.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E8.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E9.Items.Add(i,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
                        cmbCatEventi_E10.Items.Add(i,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
                    }
                    break;
            }

            // Key 100 is appended after the firmware keys. Every category key is at most 34, so
            // 100 never collides with them, and cmbCatEventi_ValueChanged matches it against grid
            // rows whose prefix is "100".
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

            // Each combo starts on category 0, not on the 65535 entry that sits first in its list;
            // key 0 exists in every firmware branch.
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
        /// Shared handler for the ten category combos. It finds the event combo with the same
        /// suffix, rebuilds its items from the ueeventi grid rows of the chosen category, and then
        /// selects the first item.
        /// </summary>
        private void cmbCatEventi_ValueChanged(object sender, EventArgs e)
        {
            // These locals are reassigned for each grid row, so their initial values are never
            // shown.
            string[] partiDescrizione = null;

            string segnaposto = "";
            string numEvento = "";
            string descEvento = "";

            // The sender must be one of cmbCatEventi_E1 to E10; any other name leaves uceTarget
            // null and the Clear call below throws NullReferenceException.
            var uceSource = (UltraComboEditor) sender;
            UltraComboEditor uceTarget = null;

            switch (uceSource.Name)
            {
                case "cmbCatEventi_E1":
                    // Controls.Find searches tpEventi recursively and [0] takes the first match,
                    // so each cmbEventi_E name must exist somewhere under tpEventi or this throws.
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E1", true)[0];
                    break;
                case "cmbCatEventi_E2":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E2", true)[0];
                    break;
                case "cmbCatEventi_E3":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E3", true)[0];
                    break;
                case "cmbCatEventi_E4":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E4", true)[0];
                    break;
                case "cmbCatEventi_E5":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E5", true)[0];
                    break;
                case "cmbCatEventi_E6":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E6", true)[0];
                    break;
                case "cmbCatEventi_E7":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E7", true)[0];
                    break;
                case "cmbCatEventi_E8":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E8", true)[0];
                    break;
                case "cmbCatEventi_E9":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E9", true)[0];
                    break;
                case "cmbCatEventi_E10":
                    uceTarget = (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E10", true)[0];
                    break;
            }

            // Clearing first means the event list only ever holds the items of the category just
            // chosen.
            uceTarget.Items.Clear();

            // 65535 is the placeholder category that CaricaComboCategoriaEvento adds first; it
            // gets one placeholder event instead of a grid scan.
            if (Convert.ToInt32(uceSource.Value) != 65535)
            {
                // All grid rows are scanned in order, and matches are added in that order, so row
                // order decides which event index 0 selects below.
                for (int i = 0; i < ueeventi.Rows.Count; i++)
                {
                    // The first cell is read as "category - event", e.g. "3 - 17" gives segnaposto
                    // "3" and numEvento "17". A cell with no '-' makes tmpArray[1] throw
                    // IndexOutOfRangeException, and a non-numeric event part makes the
                    // Convert.ToInt32 below throw FormatException.
                    string[] tmpArray = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
                    segnaposto = tmpArray[0].Trim();
                    numEvento = tmpArray[1].Trim();

                    // The comparison is textual against the combo's key, so category 3 keeps a row
                    // "3 - 17" but not "30 - 2", because Trim leaves exactly "30".
                    if (segnaposto != uceSource.Value.ToString()) continue;

                    string test = ueeventi.Rows[i].GetCellValue(1).ToString();
                    // When the description contains '(', the text shown is the part after the last
                    // '(' with its final character dropped and then trimmed; e.g. "Ingresso (Porta
                    // 1)" splits into "Ingresso " and "Porta 1)", giving "Porta 1".
                    partiDescrizione = test.Split('(');
                    if (partiDescrizione.Length > 1)
                    {
                        descEvento = partiDescrizione[partiDescrizione.Length - 1].Substring(partiDescrizione[partiDescrizione.Length - 1].Length - 1, 1) == ")"
                                         ? partiDescrizione[partiDescrizione.Length - 1].Substring(0, partiDescrizione[partiDescrizione.Length - 1].Length - 1).Trim()
                                         : partiDescrizione[partiDescrizione.Length - 1].Substring(0, partiDescrizione[partiDescrizione.Length - 1].Length - 1).Trim();
                    }
                    else
                    {
                        // Without '(' the whole second cell is used as the text, untrimmed.
                        descEvento = ueeventi.Rows[i].GetCellValue(1).ToString();
                    }

                    // Event keys are added as numbers parsed from the trimmed strings taken from
                    // the grid.
                    uceTarget.Items.Add(Convert.ToInt32(numEvento), descEvento);
                }
            }
            else
            {
                // The placeholder event uses the same 65535 key as the placeholder category.
                uceTarget.Items.Add(65535, "_(nessun evento selezionato)");
            }

            // Index 0 is the first matching grid row or the placeholder; StructToForm assigns the
            // stored event number after this, so its selection replaces this default.
            uceTarget.SelectedIndex = 0;
        }

        #endregion

        #region Funzioni locali

        /// <summary>
        /// Copies the settings of sensor _NSensore from _ram into the form: description, area
        /// checkboxes, camera and pre-trigger controls, then the ten event rows. NumericUpDown and
        /// TrackBar Value setters throw ArgumentOutOfRangeException for values outside Minimum and
        /// Maximum, and only the event loop catches that.
        /// </summary>
        void StructToForm()
        {
            txtDescrizione.Text = _ram.Descrizioni.sensorivideo[_NSensore].descrizione;

            //Area
            for (byte n = 0; n < GrpAreeD1.Controls.Count; n++)
            {
                // Each UltraCheckEditor's Tag holds the bit number it stands for in the 16-bit
                // aree mask, e.g. Tag 3 is checked when bit 3 is set. Other control types in the
                // group are ignored, and a Tag that cannot convert to byte throws here without
                // being caught.
                if (GrpAreeD1.Controls[n] is UltraCheckEditor)
                    ((UltraCheckEditor) GrpAreeD1.Controls[n]).Checked = myLib.general.IsBitSet16(
                        _ram.SensoriVideo[_NSensore].aree,
                        Convert.ToByte(((UltraCheckEditor) GrpAreeD1.Controls[n]).Tag));
            }

            //Camera
            nudTempoEsposizione.Value = _ram.SensoriVideo[_NSensore].video_gen.exposure;
            // Camera values go straight into the NumericUpDowns, so a stored value outside a
            // control's range throws and stops the whole method.
            nudLightFrequency.Value = _ram.SensoriVideo[_NSensore].video_gen.ligth_frequency;
            nudSaturazione.Value = _ram.SensoriVideo[_NSensore].video_gen.saturation;
            nudLuminosita.Value = _ram.SensoriVideo[_NSensore].video_gen.brightness;
            nudContrasto.Value = _ram.SensoriVideo[_NSensore].video_gen.contrast;
            // Option flags count as on only when exactly 1; any other stored value unchecks the
            // box.
            uceDayNightAuto.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto == 1;
            uceLightFrequency.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency == 1;
            uceFlip.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip == 1;
            uceMirror.Checked = _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror == 1;

            //Registrazione
            cmbTerminali.Value = _ram.SensoriVideo[_NSensore].video_gen.term_fisico;
            // The terminal just assigned only selects an item if term_fisico equals a key built by
            // CaricaComboTerminali: a physical slot, a slot plus MAX_NUM_TERMINALI_LOGICI, or 255.
            nudNFrames.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.n_frames;
            nudFrameRate.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate;
            tbZoom.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.zoom;
            // Each value label is written right after its trackbar, from the trackbar's own Value,
            // so label and slider always show the same number.
            lbl_tbZoom_val.Text = tbZoom.Value.ToString();
            tbRisoluzione.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione;
            lbl_tbRisoluzione_val.Text = tbRisoluzione.Value.ToString();
            tbQualita.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita;
            lbl_tbQualita_val.Text = tbQualita.Value.ToString();
            tbAudio.Value = _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.audio;
            lbl_tbAudio_val.Text = tbAudio.Value.ToString();

            // Controls of one event row, looked up again by name on each pass of the loop below.
            UltraComboEditor uceTarget;
            UltraComboEditor uceTargetCat;
            UltraCheckEditor uceBiancoNero;
            UltraCheckEditor ucePreTrigger;
            UltraCheckEditor uceIlluminatore;
            UltraCheckEditor ucePostTrigger;
            NumericUpDown nudIntensitaIlluminatore;
            NumericUpDown nudNFramesEvento;
            NumericUpDown nudFrameRateEvento;
            TrackBar tbRisoluzioneEvento;
            TrackBar tbQualitaEvento;
            TrackBar tbZoomEvento;
            TrackBar tbAudioEvento;
            Label lblRisoluzione;
            Label lblQualita;
            Label lblZoom;
            Label lblAudio;

            // Result of TrovaCategoriaDaEvento for the current event; a negative value is treated
            // as no category found.
            int catEvento = -1;
            int i;
            // Exactly ten events are read, video_events[0] to [9], matched to the name suffixes E1
            // to E10 through i + 1.
            for (i = 0; i < 10; i++)
            {
                // Any exception in one event, such as a name Find does not return or a value
                // outside a control's range, leaves that event's remaining controls unchanged, and
                // the loop goes on to the next event.
                try
                {
                    uceTargetCat =
                        (UltraComboEditor) tpEventi.Controls.Find("cmbCatEventi_E" + (i + 1), true)[0];

                    uceTarget =
                        (UltraComboEditor) tpEventi.Controls.Find("cmbEventi_E" + (i + 1), true)[0];

                    uceBiancoNero =
                        (UltraCheckEditor) tpEventi.Controls.Find("uceBiancoNero_E" + (i + 1), true)[0];

                    ucePreTrigger =
                        (UltraCheckEditor) tpEventi.Controls.Find("ucePreTrigger_E" + (i + 1), true)[0];

                    uceIlluminatore =
                        (UltraCheckEditor) tpEventi.Controls.Find("uceIlluminatore_E" + (i + 1), true)[0];

                    ucePostTrigger =
                        (UltraCheckEditor) tpEventi.Controls.Find("ucePostTrigger_E" + (i + 1), true)[0];

                    nudIntensitaIlluminatore =
                        (NumericUpDown) tpEventi.Controls.Find("nudIntensitaIlluminatore_E" + (i + 1), true)[0];

                    nudNFramesEvento =
                        (NumericUpDown) tpEventi.Controls.Find("nudNFrames_E" + (i + 1), true)[0];

                    nudFrameRateEvento =
                        (NumericUpDown) tpEventi.Controls.Find("nudFrameRate_E" + (i + 1), true)[0];

                    tbRisoluzioneEvento =
                        (TrackBar) tpEventi.Controls.Find("tbRisoluzione_E" + (i + 1), true)[0];

                    lblRisoluzione =
                        (Label) tpEventi.Controls.Find("lbl_tbRisoluzione_E" + (i + 1) + "_val", true)[0];

                    tbQualitaEvento =
                        (TrackBar) tpEventi.Controls.Find("tbQualita_E" + (i + 1), true)[0];

                    lblQualita =
                        (Label) tpEventi.Controls.Find("lbl_tbQualita_E" + (i + 1) + "_val", true)[0];

                    tbZoomEvento =
                        (TrackBar) tpEventi.Controls.Find("tbZoom_E" + (i + 1), true)[0];

                    lblZoom =
                        (Label) tpEventi.Controls.Find("lbl_tbZoom_E" + (i + 1) + "_val", true)[0];

                    tbAudioEvento =
                        (TrackBar) tpEventi.Controls.Find("tbAudio_E" + (i + 1), true)[0];

                    lblAudio =
                        (Label) tpEventi.Controls.Find("lbl_tbAudio_E" + (i + 1) + "_val", true)[0];

                    // The category is worked out from the stored event number together with the
                    // same firmware string that chose the category list.
                    catEvento = general.TrovaCategoriaDaEvento(_ram.SensoriVideo[_NSensore].video_events[i].num_evento,
                                                               _Cliente.Firmware);

                    // The category is set before the event. If cmbCatEventi_ValueChanged is
                    // attached to this combo's ValueChanged, the event combo is refilled for that
                    // category before its Value is assigned below. A negative result selects index
                    // 0, which is the 65535 placeholder.
                    if (catEvento >= 0) uceTargetCat.Value = catEvento;
                    else uceTargetCat.SelectedIndex = 0;

                    uceTarget.Value = Convert.ToInt32(_ram.SensoriVideo[_NSensore].video_events[i].num_evento);
                    // A null Value is taken to mean the stored event number is not among the event
                    // items; the category is then set to the 65535 placeholder.
                    if (uceTarget.Value == null) uceTargetCat.Value = 65535;

                    // As with the general options, each event flag is on only when its stored
                    // value is exactly 1.
                    uceBiancoNero.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero == 1;
                    ucePreTrigger.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger == 1;
                    uceIlluminatore.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore ==
                                              1;
                    ucePostTrigger.Checked = _ram.SensoriVideo[_NSensore].video_events[i].event_options.post_trigger ==
                                             1;

                    // Post-trigger values of each event mirror the general pre-trigger block, and
                    // each trackbar is again followed by its value label.
                    nudIntensitaIlluminatore.Value =
                        _ram.SensoriVideo[_NSensore].video_events[i].intensita_illuminatore;
                    nudNFramesEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames;
                    nudFrameRateEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.frames_rate;

                    tbRisoluzioneEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione;
                    lblRisoluzione.Text = tbRisoluzioneEvento.Value.ToString();

                    tbQualitaEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita;
                    lblQualita.Text = tbQualitaEvento.Value.ToString();

                    tbZoomEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.zoom;
                    lblZoom.Text = tbZoomEvento.Value.ToString();

                    tbAudioEvento.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.audio;
                    lblAudio.Text = tbAudioEvento.Value.ToString();
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
