/*
 * Copies output address settings between the `_ram` arrays and the combo editors inside
 * `ugbImpostazioniUscite`. `StructToForm` loads `OutAddrOff` into eight restore combos and
 * `OutAddrOn` into sixteen activation combos. `FormToStruct` reads them back into `_ram` when the
 * form closes. Both skip everything when the firmware prefix is 1.0, 2.0 or 2.1.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinEditors;
using System.Resources;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class Living_FunzioniEventi : Form
    {
        private void StructToForm()
        {
            // `Firmware` needs at least three characters for `Substring(0, 3)`; the prefix check
            // must match the one in `FormToStruct` so the same combos are loaded and saved.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (byte i = 0; i < 16; i++)
                {
                    // Only the first eight outputs have a restore combo: for i = 0 this fills
                    // `uceRipristinoUscita1` and `uceAttivazioneUscita1`, while for i = 8 it fills
                    // only `uceAttivazioneUscita9`.
                    if (i < 8)
                    {
                        // `Find` with false searches only direct children of the group box, and
                        // `[0]` requires the named control to exist there.
                        UltraComboEditor ucExt1 = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceRipristinoUscita" + (i + 1), false)[0];
                        CaricaComboUscite(ref ucExt1, _ram.OutAddrOff[i]);
                        ucExt1 = null;
                    }
                    UltraComboEditor ucExt2 = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceAttivazioneUscita" + (i + 1), false)[0];
                    CaricaComboUscite(ref ucExt2, _ram.OutAddrOn[i]);
                    ucExt2 = null;
                }
            }
        }

        private void FormToStruct()
        {
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (byte i = 0; i < 16; i++)
                {
                    if (i < 8)
                    {
                        UltraComboEditor ucExt1 = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceRipristinoUscita" + (i + 1), false)[0];
                        // `Convert.ToByte` turns a null `Value` into 0 and throws if the value is
                        // outside 0–255.
                        _ram.OutAddrOff[i] = Convert.ToByte(ucExt1.Value);
                        ucExt1 = null;
                    }
                    UltraComboEditor ucExt2 = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceAttivazioneUscita" + (i + 1), false)[0];
                    _ram.OutAddrOn[i] = Convert.ToByte(ucExt2.Value);
                    ucExt2 = null;
                }
            }
        }

        private void Living_FunzioniEventi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close writes the combo selections back into `_ram`.
            FormToStruct();
        }

        private void btnRipristinaSIA_Click(object sender, EventArgs e)
        {
            RipristinaDefaultSIA();
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, altrimenti false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
