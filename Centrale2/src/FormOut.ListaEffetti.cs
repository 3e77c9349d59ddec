/*
 * Edits and summarises output settings for the element the form is showing. The form fields
 * `type`, `nCent`, `nLoop`, `nScheda` and `index` pick an entry in the global `_SP_RAMGlobale`
 * tree. `btnOutSignal_Click` edits that entry's `FollowSignal` byte through a bit-mask dialog and
 * writes the result straight back into the shared tree. `setListEffettiPunti` sorts point numbers
 * into an active list and an inactive list. The two `disegnaListaEffetti` methods then use the
 * counts of those lists to decide whether to return a text line. `IsFastEvent` checks an event
 * range against a fixed table of pairs.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using myLib;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Summary description for FormOut.
    /// </summary>
    public partial class FormOut : System.Windows.Forms.Form

    {
        /// <summary>
        /// Opens a modal bit-mask editor on the `FollowSignal` byte of the element chosen by
        /// `type`, stores the edited mask back, then sets the button image to show whether any
        /// signal is active. The six branches differ only in where the byte lives and in how the
        /// image is chosen for `Action`.
        /// </summary>
        private void btnOutSignal_Click(object sender, System.EventArgs e)
        {
            // One dialog is created up front; each matching branch disposes it after reading the
            // mask back.
            FormByteMask theForm = new FormByteMask();

            // Assign the Icon from this form
            theForm.Icon = this.Icon;

            // The `type` comparison is exact and case-sensitive. A value matching no branch shows
            // no dialog and changes no data.
            if (type == "Device")
            {
                // The dialog is seeded with the stored mask so it opens on the current setting
                // rather than on zero.
                theForm.mask = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal;
                // Only bits 3 to 6 carry labels, looked up in reverse order: bit 3 gets string 118
                // and bit 6 gets string 115. Bits 0, 1, 2 and 7 get empty labels.
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                // `ShowDialog` blocks until the dialog closes. Its result is not checked, so the
                // mask is copied back however the dialog was closed.
                theForm.ShowDialog();
                // The write goes into the shared global tree, so other code reading this element
                // sees the new mask at once.
                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (!myLib.general.IsBitSet(theForm.mask, 3) && !myLib.general.IsBitSet(theForm.mask, 4) && !myLib.general.IsBitSet(theForm.mask, 5) && !myLib.general.IsBitSet(theForm.mask, 6))
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
            else if (type == "Nac")
            {
                // The same edit, on the panel-level Nac list, selected only by `nCent` and
                // `index`.
                theForm.mask = _SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal;
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                theForm.ShowDialog();
                _SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (!myLib.general.IsBitSet(theForm.mask, 3) && !myLib.general.IsBitSet(theForm.mask, 4) && !myLib.general.IsBitSet(theForm.mask, 5) && !myLib.general.IsBitSet(theForm.mask, 6))
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
            else if (type == "StazAlim")
            {
                // `nScheda` picks the station and `index` picks the Nac inside it.
                theForm.mask = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].FollowSignal;
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                theForm.ShowDialog();
                _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (!myLib.general.IsBitSet(theForm.mask, 3) && !myLib.general.IsBitSet(theForm.mask, 4) && !myLib.general.IsBitSet(theForm.mask, 5) && !myLib.general.IsBitSet(theForm.mask, 6))
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
            else if (type == "StazEsti")
            {
                // This has the same layout as the `StazAlim` branch, but reads the `StazEsti`
                // tree.
                theForm.mask = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].FollowSignal;
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                theForm.ShowDialog();
                _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (!myLib.general.IsBitSet(theForm.mask, 3) && !myLib.general.IsBitSet(theForm.mask, 4) && !myLib.general.IsBitSet(theForm.mask, 5) && !myLib.general.IsBitSet(theForm.mask, 6))
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
            else if (type == "ExpansionIO")
            {
                // Here the byte sits in the `ByNac` part of the line entry picked by `index`.
                theForm.mask = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal;
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                theForm.ShowDialog();
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (!myLib.general.IsBitSet(theForm.mask, 3) && !myLib.general.IsBitSet(theForm.mask, 4) && !myLib.general.IsBitSet(theForm.mask, 5) && !myLib.general.IsBitSet(theForm.mask, 6))
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
            else if (type == "Action")
            {
                // Unlike the other branches, the image test below checks the whole mask. With mask
                // 0x81 (bits 0 and 7) the other branches pick image 0, but this one picks image 1.
                theForm.mask = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal;
                theForm.etichette[0] = "";
                theForm.etichette[1] = "";
                theForm.etichette[2] = "";
                theForm.etichette[3] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 118, true);
                theForm.etichette[4] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 117, true);
                theForm.etichette[5] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 116, true);
                theForm.etichette[6] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 115, true);
                theForm.etichette[7] = "";
                theForm.TitleMask = "Segnali Uscita";
                theForm.ShowDialog();
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal = theForm.mask;

                // Change button image according with active signal
                if (theForm.mask == 0)
                    btnOutSignal.ImageIndex = 0;
                else
                    btnOutSignal.ImageIndex = 1;
                theForm.Dispose();
            }
        }

        // Get a byte array from a Bitmap object
        public byte[] BitmapDataFromBitmap(Bitmap objBitmap, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            // The bitmap is encoded in `imageFormat` into this in-memory stream, and the stream's
            // buffer is handed back as the byte array.
            MemoryStream MS = new MemoryStream();

            // Save the bitmap to the memory buffer.
            objBitmap.Save(MS, imageFormat);

            byte[] arrImage = MS.GetBuffer();

            return arrImage;

        }

        // Imposta la lista di Punti
        public void setListEffettiPunti(byte maschera, byte indice, byte posizione, byte LoopNum, byte AttivaDisattiva, ref System.Collections.Generic.List<UInt16> puntoAttivo, ref System.Collections.Generic.List<UInt16> puntoDisattivo)
        {
            // Nothing is added unless bit `posizione` of `maschera` is set. For example,
            // `maschera` 0x04 with `posizione` 2 passes, while `posizione` 3 does not.
            if (myLib.general.IsBitSet(maschera, posizione))
            {
                if (AttivaDisattiva == 0)
                {
                    // The point number is `indice` + 241 × `LoopNum`. For example, `indice` 5 on
                    // `LoopNum` 2 gives 5 + 482 = 487. With byte inputs the largest value is 255 +
                    // 61455 = 61710, which fits in `UInt16`.
                    puntoAttivo.Add(Convert.ToUInt16(indice + Convert.ToUInt16(241 * LoopNum)));
                }
                else if (AttivaDisattiva==1)
                {
                    // Any `AttivaDisattiva` value other than 0 or 1 adds the point to neither
                    // list.
                    puntoDisattivo.Add(Convert.ToUInt16(indice + Convert.ToUInt16(241 * LoopNum)));
                }
            }
        }

        // Visualizza la lista degli effetti sui dispositivi
        private string disegnaListaEffettiAttivi(byte nCent, byte LoopNum, byte LogicAdd, byte nGroup, ref System.Collections.Generic.List<UInt16> puntoAttivo, ref System.Collections.Generic.List<UInt16> puntoDisattivo)
        {
            // An empty string is what the callers receive when there is nothing to show.
            string textEffetti="";

            // Only the Device branch checks puntoAttivo.Count; every other type builds the text
            // even when the list is empty, but the text is returned only when the list holds at
            // least one point, except for Action, which collects no points.
            if (type == "Device")
            {
                // The description is indexed by `LoopNum` and `LogicAdd` only when at least one
                // active point exists.
                if (puntoAttivo.Count > 0)
                {
                    // Every branch builds the line as group label, looked-up string 165, then the
                    // element description. String 166 takes this place in the inactive-effects
                    // text.
                    textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                    textEffetti += _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Descrizione;
                }
            }
            else if (type == "Nac")
            {
                // For `Nac` and `ExpansionIO`, `LoopNum` is not used; `LogicAdd` alone picks the
                // entry.
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                textEffetti += _SP_RAMGlobale.Nacs[nCent].Nac[LogicAdd].Descrizione;
            }
            else if (type == "StazAlim")
            {
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                // For the station types, `LoopNum` is used as the station index, not as a loop
                // number.
                textEffetti += _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[LoopNum].Nac[LogicAdd].Descrizione;
            }
            else if (type == "StazEsti")
            {
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                textEffetti += _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[LoopNum].Nac[LogicAdd].Descrizione;
            }
            else if (type == "ExpansionIO")
            {
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                textEffetti += _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByNac.Descrizione;
            }

            else if (type == "Action")
            {
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 165, true) + " ";
                textEffetti += _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[LogicAdd].sw_descrizione;
                
            }
            // `Action` text is returned even with an empty `puntoAttivo`. Every other type with no
            // active points yields "", discarding any text built above.
            return (type == "Action" || puntoAttivo.Count > 0) ? textEffetti : "";
        }

        // Visualizza la lista degli effetti sui dispositivi
        private string disegnaListaEffettiDisattivi(byte nCent, byte LoopNum, byte LogicAdd, byte nGroup, ref System.Collections.Generic.List<UInt16> puntoAttivo, ref System.Collections.Generic.List<UInt16> puntoDisattivo)
        {

            // The result stays empty unless inactive points were collected.
            string textEffetti = "";

            // Here the count check comes first, so no lookups happen at all when `puntoDisattivo`
            // is empty.
            if (puntoDisattivo.Count > 0)
            {
                // The prefix is added before the type test. For `Action` or any other unmatched
                // type, the line ends after this prefix with no description.
                textEffetti += _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Label + " " + myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 166, true) + " ";
                // `LoopNum` and `LogicAdd` select the element here the same way as in the
                // active-effects method.
                if (type == "Device")
                    textEffetti += _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Descrizione;
                else if (type == "Nac")
                    textEffetti += _SP_RAMGlobale.Nacs[nCent].Nac[LogicAdd].Descrizione;
                else if (type == "StazAlim")
                    textEffetti += _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[LoopNum].Nac[LogicAdd].Descrizione;
                else if (type == "StazEsti")
                    textEffetti += _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[LoopNum].Nac[LogicAdd].Descrizione;
                else if (type == "ExpansionIO")
                    textEffetti += _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByNac.Descrizione;
            }

            return textEffetti;
        }

        /// <summary>
        /// Returns true only when `eventoDa` and `eventoA` together match one of seven fixed pairs
        /// exactly. A range that merely lies inside a pair, or spans two pairs, returns false.
        /// </summary>
        public bool IsFastEvent(byte eventoDa, byte eventoA)
        {
            bool res = false;

            // For example, (30, 39) returns true, while (30, 38) and (0, 39) both return false.
            if ((eventoDa == 0) && (eventoA == 29))
                res = true;
            else if ((eventoDa == 30) && (eventoA == 39))
                res = true;
            else if ((eventoDa == 40) && (eventoA == 49))
                res = true;
            else if ((eventoDa == 50) && (eventoA == 55))
                res = true;
            else if ((eventoDa == 56) && (eventoA == 110))
                res = true;
            else if ((eventoDa == 111) && (eventoA == 112))
                res = true;
            else if ((eventoDa == 113) && (eventoA == 114))
                res = true;

            // `res` stays false unless one of the seven tests matched.
            return res;
        }
    }
}
