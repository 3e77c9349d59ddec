/*
 * Handles the output form's mask button, its activation-zone range combos and its group/trigger
 * list for the item picked by the `type` string and the nCent, nLoop, nScheda and index fields.
 * The mask button opens a modal FormMask seeded from that item's record in _SP_RAMGlobale and
 * copies the edited masks back into the same record when the dialog closes. The two zone combo
 * handlers stop a start value above the end value by moving one of the two selections, and both
 * set activationMask. Double-clicking the group/trigger list opens FormGruppi or FormTrigger on
 * the entry's number and then calls GroupEffettiLoopPunto. numGroup counts the enabled groups of
 * one panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using System.Linq;

namespace Centrale2
{
	public partial class FormOut : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each branch follows the same sequence: build FormMask, copy the item's masks into it,
        /// choose which mask sections are shown and editable, build the zone and range captions,
        /// show it modally, then copy the masks back and dispose the form. The copy-back does not
        /// look at the dialog result, so the record receives whatever values the form holds when it
        /// closes. A type string matching no branch does nothing.
        /// </summary>
        private void btMask_Click(object sender, System.EventArgs e)
        {
            // Object dimensioning section
            FormMask f;

            // Device is the only branch that shows and edits all four mask sections, the point
            // mask and the loop/point trigger pair.
            if (type == "Device")
            {
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel;
                f.maskZona = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B;
                f.maskZonaAll = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].PointMask;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = true;
                f.AttivaMaskZonaAll = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;

                f.nCent = nCent;
                f.PointMask = true;
                // Both trigger values are handed to the dialog for editing and are read back after
                // it closes, where PointTrigger depends on LoopTrigger.
                f.LoopTrigger = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].LoopTrigger;
                f.PointTrigger = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].PointTrigger;
                // The zone caption starts from a looked-up base string (table 15001, entry 101),
                // and the zone's own label is appended only when a zone is set.
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                // Zona_A is a 1-based index into the panel's zone table, with 255 meaning no zone:
                // Zona_A 3 appends Zona[2].Label.
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A != 255)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                // The range is appended only when both ends are set (neither is 255), and here it
                // is printed as stored in three digits: Zona_B 7 and Zona_C 12 give "007-012".
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_B != 255 && _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_C != 255)
                    f.labelRange = f.labelRange + " " + _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_B.ToString("000") + "-" + _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_C.ToString("000");
                // This branch also writes the all-zones caption straight onto the dialog's label
                // control, from table 15009, entry 101.
                f.lblAllZone.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 101, true);
                f.ShowDialog();
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = f.mask;
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = f.maskZona;
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = f.maskZonaSecondaria;
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].PointMask = f.maskZonaAll;
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].LoopTrigger = f.LoopTrigger;
                // A LoopTrigger of 255 forces PointTrigger to 255 whatever the dialog returned, so
                // a point trigger is stored only together with a loop trigger.
                if (f.LoopTrigger != 255)
                {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].PointTrigger = f.PointTrigger;
                }
                else
                {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].PointTrigger = 255;
                }
                // A form shown with ShowDialog is not disposed when it closes, so each branch
                // releases it here once its values have been read.
                f.Dispose();
            }
            else if (type == "Nac")
            {
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskPanel;
                f.maskZona = _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_B;
                // MaskPattern goes into the dialog here and is the first value copied back after
                // it closes.
                f.MaskPattern = _SP_RAMGlobale.Nacs[nCent].Nac[index].MaskPattern;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = false;
                f.AttivaMaskZonaAll = false;
                f.VisualizzaPattern = true;
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_A != 255)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_B != 255 && _SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_C != 255)
                    f.labelRange = f.labelRange + " " + _SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_B.ToString("000") + "-" + _SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_C.ToString("000");
                f.ShowDialog();
                _SP_RAMGlobale.Nacs[nCent].Nac[index].MaskPattern = f.MaskPattern;
                _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskPanel = f.mask;
                _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_A = f.maskZona;
                _SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_B = f.maskZonaSecondaria;
                f.Dispose();
            }
            else if (type == "StazAlim")
            {
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskPanel;
                f.maskZona = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_B;
                f.MaskPattern = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].MaskPattern;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = false;
                f.AttivaMaskZonaAll = false;
                f.VisualizzaPattern = true;
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                if (_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_A != 255)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                if (_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_B != 255 && _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_C != 255)
                    f.labelRange = f.labelRange + " " + _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_B.ToString("000") + "-" + _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_C.ToString("000");
                f.ShowDialog();
                _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].MaskPattern = f.MaskPattern;
                _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskPanel = f.mask;
                _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_A = f.maskZona;
                _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_B = f.maskZonaSecondaria;
                f.Dispose();
            }
            else if (type == "StazEsti")
            {
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskPanel;
                f.maskZona = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_B;
                f.MaskPattern = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].MaskPattern;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = false;
                f.AttivaMaskZonaAll = false;
                f.VisualizzaPattern = true;
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                if (_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_A != 255)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                if (_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_B != 255 && _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_C != 255)
                    f.labelRange = f.labelRange + " " + _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_B.ToString("000") + "-" + _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_C.ToString("000");
                f.ShowDialog();
                _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].MaskPattern = f.MaskPattern;
                _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskPanel = f.mask;
                _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_A = f.maskZona;
                _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_B = f.maskZonaSecondaria;
                f.Dispose();
            }
            else if (type == "ExpansionIO")
            {
                // Here the masks live on the ByNac record of program line index.
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel;
                f.maskZona = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B;
                f.MaskPattern = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.MaskPattern;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = false;
                f.AttivaMaskZonaAll = false;
                f.VisualizzaPattern = true;
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_A != 255)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                // Unlike the Device, Nac and station branches, the range ends are shown one higher
                // than stored: Zona_B 0 and Zona_C 4 give "001-005".
                if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_B != 255 && _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_C != 255)
                    f.labelRange = f.labelRange + " " + (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_B + 1).ToString("000") + "-" + (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_C + 1).ToString("000");
                f.ShowDialog();
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.MaskPattern = f.MaskPattern;
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = f.mask;
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = f.maskZona;
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = f.maskZonaSecondaria;
                f.Dispose();
            }
            else if (type == "Action")
            {
                // Action masks come from the phone action's activation logic; the point mask is
                // loaded and written back with all-zones editing on while its section is not
                // shown, and there is no pattern.
                f = new FormMask(ref _SP_RAMGlobale, ref _DatiGlobali);
                f.Icon = this.Icon;
                f.mask = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel;
                f.maskZona = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A;
                f.maskZonaSecondaria = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B;
                f.maskZonaAll = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.PointMask;
                f.VisualizzaMaskZona = true;
                f.VisualizzaMaskZonaSecondaria = true;
                f.AttivaMaskPanel = true;
                f.AttivaMaskZona = true;
                f.AttivaMaskZonaSecondaria = true;
                f.VisualizzaMaskZonaAll = false;
                f.AttivaMaskZonaAll = true;
                f.VisualizzaPattern = false;
                f.labelZona = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 101, true);
                // Here Zona_A 0 also counts as no zone alongside 255; otherwise the same 1-based
                // lookup applies, so Zona_A 1 uses Zona[0].Label.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A != 255 && _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A != 0)
                    f.labelZona = f.labelZona + " " + _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A - 1].Label;
                f.labelRange = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102, true);
                // Range ends are shown one higher than stored, as in the ExpansionIO branch.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_B != 255 && _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_C != 255)
                    f.labelRange = f.labelRange + " " + (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_B + 1).ToString("000") + "-" + (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_C + 1).ToString("000");
                f.ShowDialog();
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = f.mask;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = f.maskZona;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = f.maskZonaSecondaria;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.PointMask = f.maskZonaAll;
                f.Dispose();
            }
        }
        /// <summary>
        /// Checks a new start-of-range selection against the current end and pulls the start back
        /// below the end when it is higher.
        /// </summary>
        private void cmbZonaOutActivate_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for instance after SelectedIndex has
            // been set to -1.
            if (cmbZonaOutActivate.SelectedValue != null)
            {
                // While a combo is being bound to a data table, SelectedValue can be the
                // DataRowView item itself rather than its value member; its ToString gives the
                // type name, and such values are skipped.
                if (cmbZonaOutActivate.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // A start value of -1 or -2 disables the end combo; this handler does not
                    // enable it again.
                    if (cmbZonaOutActivate.SelectedValue.ToString() == "-1" ||
                        cmbZonaOutActivate.SelectedValue.ToString() == "-2")
                    {
                        cmbZonaOutActivateAl.Enabled = false;
                    }
                    if (cmbZonaOutActivateAl.SelectedValue != null)
                    {
                        if (cmbZonaOutActivateAl.SelectedValue.ToString() != "System.Data.DataRowView")
                        {
                            // An end value of -1 skips the order check.
                            if (cmbZonaOutActivateAl.SelectedValue.ToString() != "-1")
                            {
                                // Both values are compared as integers parsed from their string
                                // form; only a start higher than the end is rejected.
                                if (Convert.ToInt32(cmbZonaOutActivateAl.SelectedValue.ToString()) < Convert.ToInt32(cmbZonaOutActivate.SelectedValue.ToString()))
                                {
                                    MessageBox.Show(myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 172, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // The start moves to the item just before the current end, so
                                    // an end at index 5 gives a start at index 4. Setting
                                    // SelectedIndex raises this handler again with the new value.
                                    // An end at index 0 gives -1, which clears the start, and the
                                    // re-raised call then skips the checks because SelectedValue
                                    // is null.
                                    cmbZonaOutActivate.SelectedIndex = cmbZonaOutActivateAl.SelectedIndex - 1;
                                }
                            }
                        }
                    }
                }
            }
            // activationMask is set on every call, including binding-time calls and calls that
            // skip every check.
            activationMask = true;
        }
        /// <summary>
        /// Same check as for the start, but here the end is moved to the item just after the start,
        /// or to the last item when the start is already last.
        /// Changing SelectedIndex raises this handler again, and the value it sets passes the
        /// check.
        /// </summary>
        private void cmbZonaOutActivateAl_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Set before any check, so every call marks it, as the start handler does at its end.
            // Example: start at index 3 in a 10-item list moves the end to index 4; start at index
            // 9 gives Min(10, 9) = 9.
            activationMask = true;
            if (cmbZonaOutActivateAl.SelectedValue != null)
            {
                if (cmbZonaOutActivateAl.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // An end value of -1 skips the check, as in the start handler.
                    if (cmbZonaOutActivateAl.SelectedValue.ToString() != "-1")
                    {
                        if (Convert.ToInt32(cmbZonaOutActivateAl.SelectedValue.ToString()) < Convert.ToInt32(cmbZonaOutActivate.SelectedValue.ToString()))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 172, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmbZonaOutActivateAl.SelectedIndex = Math.Min(cmbZonaOutActivate.SelectedIndex + 1, cmbZonaOutActivateAl.Items.Count - 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The entry is tested with Contains, so a "G" anywhere sends it to the group branch before
        /// the "T" test. Both branches drop the first character and parse the rest as a byte: "G12"
        /// gives 12, while "G300" or "Gx" fails TryParse and the double-click does nothing.
        /// </summary>
        private void lBoxGruppiTrigger_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lBoxGruppiTrigger.SelectedValue != null)
            {
                // Holds the group number or the trigger number, depending on the branch taken.
                byte indexTrg;

                if (lBoxGruppiTrigger.SelectedValue.ToString().Contains("G"))
                {
                    if (byte.TryParse(lBoxGruppiTrigger.SelectedValue.ToString().Substring(1, lBoxGruppiTrigger.SelectedValue.ToString().Length - 1), out indexTrg))
                    {
                        // The group editor opens on an existing group: newGruppo is false and the
                        // current label is preloaded as the name.
                        FormGruppi frmGrp = new FormGruppi(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                        frmGrp.Icon = this.Icon;
                        frmGrp.nCent = nCent;
                        frmGrp.LoopPresenti = numLoopPresenti();
                        frmGrp.nGroup = indexTrg;
                        frmGrp.NomeGruppo = _SP_RAMGlobale.Gruppi[frmGrp.nCent].Gruppo[frmGrp.nGroup].Label;
                        frmGrp.newGruppo = false;
                        frmGrp.ShowDialog();
                        // Only when the dialog reports groupOk is the group marked enabled and its
                        // label replaced by the edited name; otherwise this handler leaves the
                        // group record unchanged.
                        if (frmGrp.groupOk)
                        {
                            _SP_RAMGlobale.Gruppi[frmGrp.nCent].Gruppo[frmGrp.nGroup].Flags.enabled = true;   // Acquisito
                            _SP_RAMGlobale.Gruppi[frmGrp.nCent].Gruppo[frmGrp.nGroup].Label = frmGrp.NomeGruppo;
                        }

                        // btNewGruppo's state is recomputed from createGroupDevice or
                        // createGroupNac after the edit; for any other type the button keeps its
                        // current state.
                        if (type == "Device")
                        {
                            btNewGruppo.Enabled = createGroupDevice(nCent, nLoop, index);
                        }
                        else if (type == "Nac")
                        {
                            btNewGruppo.Enabled = createGroupNac(nCent, index);
                        }
                        // Called after the group dialog whether or not it was confirmed, as the
                        // trigger branch does after its own dialog.
                        GroupEffettiLoopPunto(nCent, index, nLoop);
                    }
                }
                else if (lBoxGruppiTrigger.SelectedValue.ToString().Contains("T"))
                {
                    if (byte.TryParse(lBoxGruppiTrigger.SelectedValue.ToString().Substring(1, lBoxGruppiTrigger.SelectedValue.ToString().Length - 1), out indexTrg))
                    {
                        FormTrigger frmTrg = new FormTrigger(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                        frmTrg.Icon = this.Icon;

                        frmTrg.centraliPresenti = numCentralePresenti();
                        frmTrg.nCentSel = nCent;

                        // nLoopSel and type locate the point for FormTrigger: Device passes the
                        // real loop with type 0, Nac passes 8 with type 1, ExpansionIO passes 128
                        // with type 2, and any other type leaves both at FormTrigger's own values.
                        if (type == "Device")
                        {
                            frmTrg.nLoopSel = nLoop;
                            frmTrg.type = 0;

                        }
                        else if (type == "Nac")
                        {
                            frmTrg.nLoopSel = 8;
                            frmTrg.type = 1;
                        }
                        else if (type == "ExpansionIO")
                        {
                            frmTrg.nLoopSel = 128;
                            frmTrg.type = 2;
                        }
                        // Nothing is copied back after the trigger dialog closes; FormTrigger was
                        // given _SP_RAMGlobale in its constructor.
                        frmTrg.Trigger = indexTrg;
                        frmTrg.puntoSel = index;

                        frmTrg.ShowDialog();

                        GroupEffettiLoopPunto(nCent, index, nLoop);
                    }
                }
            }
        }
        /// <summary>
        /// Counts the enabled groups among the first 64 slots of panel nCent's group table; the
        /// parameter hides the form's nCent field. The count is at most 64, so it fits in a byte.
        /// </summary>
        private byte numGroup(byte nCent)
        {
            byte riga = 0;
            for (int i = 0; i < 64; i++)
            {
                if (_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Flags.enabled)
                {
                    riga++;
                }
            }
            return riga;
        }
       
    }
}
