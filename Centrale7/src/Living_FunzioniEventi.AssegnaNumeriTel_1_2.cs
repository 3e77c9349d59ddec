/*
 * Bulk-edits the event table held in _ram so the panel's event settings can be reset in one pass.
 * Two routines walk every event below general.MAX_NUM_EVENTI and clear one flag bit in each, and
 * drive toolStripProgressBar1 while they run. The first three characters of _Cliente.Firmware
 * decide which layout they write: evento4 (bits 6 or 7 of ev_opt.opzioni) or eventi
 * (mess_att_rip_auto). A third routine rebuilds the per-phone bit masks numtelOn_classCode and
 * numtelOff_loggable for every event. Bit j either comes from VerificaNumTel(j), which checks slot
 * j of _ram.NumeriTel, or is forced to false, depending on which index range or single index the
 * event falls in. All three only change the in-memory _ram copy.
 */
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_FunzioniEventi : Form
    {
        #region ELIMINA RIPRODUZIONE
        /// <summary>
        /// Clears one flag on every event and never sets one, so running it twice gives the same
        /// result as running it once. In the evento4 layout the flag is bit 6 of ev_opt.opzioni. In
        /// the eventi layout it is the EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE bit of
        /// mess_att_rip_auto.
        /// </summary>
        private void EliminaRiproduzioneON()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            // The bar advances one step per event, so Value reaches Maximum exactly as the loop
            // ends. Setting Value above Maximum throws ArgumentOutOfRangeException, so this bound
            // must stay equal to the loop bound below.
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            // Reset to zero before counting; otherwise a second run would start at the previous
            // Maximum and throw on its first increment.
            toolStripProgressBar1.Value = 0;
            // Only the first three characters are compared, so "5.1x" or "6.0.2" take the evento4
            // branch, while any other prefix, such as "5.2" or "3.9", falls to the eventi branch.
            // Substring(0, 3) throws if Firmware has fewer than three characters.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                for (int i = 0; i < general.MAX_NUM_EVENTI; ++i)
                {
                    // opzioni is passed to SetBit16 with position 6 and false, and the result is
                    // stored back into the same array element's nested field.
                    _ram.evento4[i].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[i].ev_opt.opzioni, 6, false);
                    ++toolStripProgressBar1.Value;
                }
            else
                for (int i = 0; i < general.MAX_NUM_EVENTI; ++i)
                {
                    // The eventi layout uses SetBit rather than SetBit16, and it takes the bit
                    // position from a named constant instead of a literal.
                    _ram.eventi[i].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[i].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, false);
                    ++toolStripProgressBar1.Value;
                }
            // If Substring above threw, this line would never run and the bar would stay visible.
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Works like EliminaRiproduzioneON, with the same progress handling and firmware test, but
        /// it clears bit 7 of opzioni in the evento4 layout and the
        /// EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE bit in the eventi layout. The two methods
        /// touch different bits, so calling both, in either order, clears both flags on every
        /// event.
        /// </summary>
        private void EliminaRiproduzioneOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = (int)general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            // The firmware prefix list is written out again here. A prefix added to only one of
            // the two methods would make them write different layouts for the same panel.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                for (int i = 0; i < general.MAX_NUM_EVENTI; ++i)
                {
                    // Bit 7 pairs with bit 6 in EliminaRiproduzioneON; both live in the same
                    // opzioni word of each evento4 entry.
                    _ram.evento4[i].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[i].ev_opt.opzioni, 7, false);
                    ++toolStripProgressBar1.Value;
                }
            else
                for (int i = 0; i < general.MAX_NUM_EVENTI; ++i)
                {
                    // Same mess_att_rip_auto field as in EliminaRiproduzioneON, but at the bit
                    // position named by the RIPRISTINO constant.
                    _ram.eventi[i].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[i].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, false);
                    ++toolStripProgressBar1.Value;
                }
            toolStripProgressBar1.Visible = false;
        }
        #endregion

        #region Numeri TEL
        /// <summary>
        /// Returns true only when slot quale of _ram.NumeriTel has data.tipo equal to 7 and a
        /// numero that differs from the empty string; every other slot yields false. quale is used
        /// directly as an index, so it must be below the length of NumeriTel.
        /// </summary>
        private bool VerificaNumTel(byte quale)
        {
            // The nested ifs act as a logical and: a slot whose tipo is 7 but whose numero is ""
            // still returns false. The test is a plain string inequality, so a numero made only of
            // spaces counts as present.
            if (_ram.NumeriTel[quale].data.tipo == 7)
                if (_ram.NumeriTel[quale].numero != "")   return true;
            // Reached for any tipo other than 7, and for a tipo-7 slot with an empty numero.
            return false;
        }

        /// <summary>
        /// Rewrites the low MAX_NUM_TELEFONO bits of numtelOn_classCode and numtelOff_loggable for
        /// events in _ram.eventi. Each event index is matched against a series of half-open ranges
        /// [A, B) built from consecutive general constants, then against single-index checks. For a
        /// matching event, each phone bit j is either copied from VerificaNumTel(j) or forced to
        /// false. Only the eventi layout is written; unlike the methods above, there is no firmware
        /// test.
        /// </summary>
        private void AssegnaNumeriTel_1_2()
        {
            // j is a byte because VerificaNumTel takes a byte index; the same j is also the bit
            // position passed to SetBit16.
            byte j;
            // Each block that reads b assigns it first, so this initial false never reaches an
            // event.
            bool b = false;
            // Every condition below is tested separately rather than in an if/else chain, so if
            // two conditions ever matched the same index, the later block's writes would win. An
            // index that matches no condition keeps its current masks.
            for (int i = 0; i < general.MAX_NUM_EVENTI; ++i)
            {
                // The ranges rely on the general constants rising in the order used here. Each
                // range's upper bound is the next range's lower bound, so with half-open bounds an
                // index falls into at most one range. Example: an index equal to
                // SABOTAGGIO_TERMINALE fails i < SABOTAGGIO_TERMINALE here and is handled by the
                // next block.
                if ((i >= general.ALLARME_ZONA) && (i < general.SABOTAGGIO_TERMINALE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        // VerificaNumTel depends only on j, so every event in a copying block gets
                        // the same per-phone pattern. Example: if MAX_NUM_TELEFONO were 4 and only
                        // slots 0 and 2 held tipo 7 with a number, bits 0 and 2 would be set and
                        // bits 1 and 3 cleared, giving 0101 (5) in the low bits of both masks.
                        b = VerificaNumTel(j);
                        // Only positions 0 to MAX_NUM_TELEFONO - 1 are passed to SetBit16, so
                        // higher bits of numtelOn_classCode are not written by this loop.
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        // The Off mask receives the same b, so in this block both masks end up
                        // identical in their low bits.
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copies the phone pattern into both masks, like the block above. Each range has
                // its own loop, so the rule for one range can change without moving another
                // range's bounds.
                if ((i >= general.SABOTAGGIO_TERMINALE) && (i < general.ALLARME_PARTIZIONE_INS_TOTALE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copying block: bit j of both masks becomes VerificaNumTel(j) for every index
                // from ALLARME_PARTIZIONE_INS_TOTALE up to, but not including, the perimeter
                // constant.
                if ((i >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (i < general.ALLARME_PARTIZIONE_INS_PERIMETRALE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copying block; its upper bound SABOTAGGIO_PARTIZIONE is the lower bound of the
                // next range.
                if ((i >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (i < general.SABOTAGGIO_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copying block for the range that starts at SABOTAGGIO_PARTIZIONE.
                if ((i >= general.SABOTAGGIO_PARTIZIONE) && (i < general.ESCLUSIONE_ZONA))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Last copying range before the first run of clearing blocks.
                if ((i >= general.ESCLUSIONE_ZONA) && (i < general.PARTIZIONE_NON_PRONTA_INS))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // The first block that forces every phone bit to false in both masks, whatever
                // NumeriTel holds. Events in this range end with their low bits cleared even when
                // valid numbers exist.
                if ((i >= general.PARTIZIONE_NON_PRONTA_INS) && (i < general.RICHIESTA_INS_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block; VerificaNumTel is not called, so b is neither read nor written
                // here.
                if ((i >= general.RICHIESTA_INS_PARTIZIONE) && (i < general.RICHIESTA_INS_PARTIZIONE_STAY))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block for the range that ends at INSERIMENTO_EFF_PART, where copying
                // resumes.
                if ((i >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (i < general.INSERIMENTO_EFF_PART))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Copying block: both masks take VerificaNumTel(j).
                if ((i >= general.INSERIMENTO_EFF_PART) && (i < general.INSERIMENTO_EFF_PART_STAY))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Split rule: the On mask copies VerificaNumTel(j) but the Off mask is always
                // cleared. With the four-phone example above, this range ends with 0101 in
                // numtelOn_classCode and 0000 in numtelOff_loggable.
                if ((i >= general.INSERIMENTO_EFF_PART_STAY) && (i < general.RESET_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        // Passing false instead of b here is the only place in this method where
                        // the two masks differ for the same event.
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block; it begins a run of three consecutive clearing ranges that ends
                // at TEMPO_DI_PREAVVISO_PARTIZIONE.
                if ((i >= general.RESET_PARTIZIONE) && (i < general.TEMPO_DI_USCITA_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block; both masks lose every phone bit.
                if ((i >= general.TEMPO_DI_USCITA_PARTIZIONE) && (i < general.TEMPO_DI_INGRESSO_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block; its upper bound is where copying resumes.
                if ((i >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (i < general.TEMPO_DI_PREAVVISO_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Copying block: both masks take VerificaNumTel(j).
                if ((i >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (i < general.RICHIESTA_STRAORDINARIO_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copying block that ends at CAMPANELLO_PARTIZIONE.
                if ((i >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (i < general.CAMPANELLO_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Clearing block for the single range starting at CAMPANELLO_PARTIZIONE.
                if ((i >= general.CAMPANELLO_PARTIZIONE) && (i < general.RICONOSCIMENTO_CODICE_UTENTE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Copying block: both masks take VerificaNumTel(j).
                if ((i >= general.RICONOSCIMENTO_CODICE_UTENTE) && (i < general.RICONOSCIMENTO_CHIAVE_VALIDA))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Copying block; the range after it starts a run of five clearing ranges that ends
                // at TIMER.
                if ((i >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (i < general.RICONOSCIMENTO_CODICE_SU_TASTIERA))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Clearing block.
                if ((i >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (i < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block.
                if ((i >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (i < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block.
                if ((i >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (i < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block.
                if ((i >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (i < general.TELEFONATA_FALLITA))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Clearing block; TIMER, its upper bound, starts the last two copying ranges.
                if ((i >= general.TELEFONATA_FALLITA) && (i < general.TIMER))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                // Copying block: both masks take VerificaNumTel(j).
                if ((i >= general.TIMER) && (i < general.SUPERTASTO))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // The last range. Its exclusive upper bound is SABOTAGGIO_CENTRALE_ANTIAPERTURA,
                // so that index is left to the single-index check below.
                if ((i >= general.SUPERTASTO) && (i < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA))
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // From here on, each check matches one exact index instead of a range. Because
                // this constant was excluded from the SUPERTASTO range above, the index is handled
                // once.
                if (i == general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block. An index that lies between two of these constants
                // but equals none of them, and falls in no earlier range, keeps its masks
                // unchanged.
                if (i == general.SABOTAGGIO_CENTRALE_ANTISTRAPPO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block: both masks take VerificaNumTel(j).
                if (i == general.GUASTO_FUSIBILE_ZONE)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.GUASTO_FUSIBILE_IBUS)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.BATTERIA_INEFF)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.MANCANZA_RETE)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SABOTAGGIO_EXPANDER)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SABOTAGGIO_TASTIERA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SABOTAGGIO_LETTORE)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SCOMPARSA_EXPANDER)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SCOMPARSA_TASTIERA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SCOMPARSA_LETTORE)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.OSCURAMENTO_RADIO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.BATTERIA_BASSA_ZONA_WIRELESS)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block.
                if (i == general.SCOMPARSA_ZONA_WIRELESS)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                // Single-index copying block; the for statement after it is the whole body of this
                // if.
                if (i == general.RICONOSCIMENTO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // The deeper indentation from here on nests nothing: each if is still a
                    // separate statement at loop level and is tested for every i.
                    if (i == general.CODICE_FALSO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Single-index copying block.
                    if (i == general.CHIAVE_FALSA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Single-index copying block.
                    if (i == general.GUASTO_LINEA_TELEFONICA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Single-index copying block.
                    if (i == general.EVENTO_TEST_PERIODICO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Single-index copying block.
                    if (i == general.PERDITA_DATARIO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Single-index copying block.
                    if (i == general.LOGGER_70)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Unlike the single indices around it, TELEFONATA_OK is cleared in both masks.
                    if (i == general.TELEFONATA_OK)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                    // Single-index copying block.
                    if (i == general.INGRESSO_IN_PROGRAMMAZIONE)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
                    // Like TELEFONATA_OK and the range starting at TELEFONATA_FALLITA, this index
                    // gets no phone bits in either mask.
                    if (i == general.TELEFONATA_IN_CORSO)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, false);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, false);
                    }
                    // The last check. _ram.eventi[i] is indexed for every i below MAX_NUM_EVENTI
                    // that matches a condition, so eventi must hold at least that many entries.
                    if (i == general.MALFUNZIONAMENTO_USCITA)
                    for (j = 0; j < general.MAX_NUM_TELEFONO; ++j)
                    {
                        b = VerificaNumTel(j);
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, j, b);
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, j, b);
                    }
            }
        }
        #endregion
    }
}
