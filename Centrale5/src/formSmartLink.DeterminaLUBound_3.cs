/*
 * Computes, for one status-detail code, the first and end row of its block in a table made of
 * consecutive blocks whose sizes come from the general constants. The one method compares the code
 * with each general.IDX_ constant in turn. On a match it writes both bounds through its ref
 * parameters. Nothing is kept between calls and no other state is shared.
 */
using System;
using System.Timers;
using System.Windows.Forms;

using System.Security;
using Microsoft.Web.Services3;


namespace Centrale5
{
    public partial class formSmartLink : Form
    {

        /// <summary>
        /// Maps a status detail to the range of rows it occupies in the shared status table. The
        /// blocks are laid end to end in the order of the if statements below. Each block's LBound
        /// is the sum of the sizes of every block before it, and its UBound is that LBound plus the
        /// block's own size. The LBound of one detail always equals the UBound of the detail before
        /// it, so adjacent ranges meet at that shared value with no gap.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            // The zone alarm block starts the table at row 0. It spans MAX_NUM_ZONE +
            // MAX_NUM_ZONE_DOUBLING rows. For example, with MAX_NUM_ZONE = 100 and
            // MAX_NUM_ZONE_DOUBLING = 20, the range is 0..120.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // When dettaglio matches none of the IDX constants, no assignment runs and the
                // caller's LBound and UBound come back unchanged. C# requires the caller to
                // initialise ref arguments, so those values are always defined. This is the only
                // literal bound, and every other bound is an absolute row number counted from it.
                LBound = 0;
                // Convert.ToInt16 narrows each sum to short and throws OverflowException above
                // 32767. The constants must therefore keep the whole table, up to the final
                // UBound, inside that range.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // The terminal tamper block spans MAX_NUM_ZONE rows only, without the doubling rows,
            // so it is narrower than the zone blocks around it. In the example above it runs
            // 120..220.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // This LBound repeats the zone alarm UBound expression term for term. Every later
                // LBound likewise copies the previous block's UBound, and that copying is what
                // keeps the blocks adjacent.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // Appending one more MAX_NUM_ZONE term, with no doubling term, is what gives this
                // block its MAX_NUM_ZONE width.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE));
            }
            // Three consecutive blocks follow, each MAX_NUM_PARTIZIONI wide: total-arm alarm,
            // perimeter-arm alarm, then partition tamper. With MAX_NUM_PARTIZIONI = 8 they cover
            // 220..228, 228..236 and 236..244.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Starts at 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, the combined size of the two
                // zone-indexed blocks above.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE));
                // A single MAX_NUM_PARTIZIONI term sets the width, so the table holds one row per
                // partition for this detail.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI));
            }
            // No else joins these tests, so every comparison runs on each call. If two IDX
            // constants ever had the same value, the later block's bounds would overwrite the
            // earlier ones.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                // Equals the total-arm UBound, 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING +
                // MAX_NUM_PARTIZIONI.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI));
                // A second partition term is appended. The closed form is 2 × MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING + 2 × MAX_NUM_PARTIZIONI.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                // Two partition terms now come before this LBound, one for each partition block so
                // far.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // This UBound, 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + 3 × MAX_NUM_PARTIZIONI,
                // is the prefix that every later expression in the method starts with.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // The zone exclusion block returns to the zone width, MAX_NUM_ZONE +
            // MAX_NUM_ZONE_DOUBLING. With the example values it runs 244..364.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // From here on the sums mix zone and partition terms. To check a bound, count the
                // terms by kind: this LBound is 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + 3 ×
                // MAX_NUM_PARTIZIONI.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The appended MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING pair moves the end by a whole
                // zone block rather than a partition block. The result is 3 × MAX_NUM_ZONE + 2 ×
                // MAX_NUM_ZONE_DOUBLING + 3 × MAX_NUM_PARTIZIONI.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // The real-time zone block is also MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide and
            // directly follows the exclusions. With the example values it runs 364..484.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // In closed form this is 3 × MAX_NUM_ZONE + 2 × MAX_NUM_ZONE_DOUBLING + 3 ×
                // MAX_NUM_PARTIZIONI, the exclusion block's end.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // This gives 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 3 ×
                // MAX_NUM_PARTIZIONI. It is the last zone-sized term in the table, since every
                // later width is a partition count, a device count or the final literal.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // From here through IDX_FORZINS_PARTIZIONE come twelve consecutive blocks, each
            // MAX_NUM_PARTIZIONI wide. With the example values this first one, partition not
            // ready, runs 484..492. Each later block shifts up by another 8.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // Call this value the base. Every block up to IDX_FORZINS_PARTIZIONE starts at
                // base + n × MAX_NUM_PARTIZIONI, with n counted from 0 in the order of the tests.
                // This block is n = 0.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // The closed form is 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 4 ×
                // MAX_NUM_PARTIZIONI.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI));
            }
            // The arm-request block and its stay variant on the next if are separate, adjacent
            // partition-sized blocks. The stay variant always comes second.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                // Block n = 1 of the partition run. With the example values it covers 492..500.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI));
                // Base plus two partition terms. Its width, UBound − LBound, is one
                // MAX_NUM_PARTIZIONI, like every block in this run.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                // Block n = 2, covering 500..508 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus three partition terms, 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING +
                // 6 × MAX_NUM_PARTIZIONI in closed form.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // The effective-arming block and its stay variant follow the same pattern as the
            // requests: normal first, then stay, each MAX_NUM_PARTIZIONI wide.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                // Block n = 3, covering 508..516 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus four partition terms.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                // Block n = 4, covering 516..524 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus five partition terms, 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 8
                // × MAX_NUM_PARTIZIONI in closed form.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                // Block n = 5, the partition reset rows, covering 524..532 with the example
                // values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus six partition terms. Inserting a new partition block before this point
                // would require one more term in this bound and in every bound after it.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Exit time, entry time and warning time are three adjacent partition-sized blocks, in
            // that order.
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                // Block n = 6, exit time, covering 532..540 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus seven partition terms.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                // Block n = 7, entry time, covering 540..548 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus eight partition terms, 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING +
                // 11 × MAX_NUM_PARTIZIONI in closed form.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                // Block n = 8, warning time, covering 548..556 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus nine partition terms.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                // Block n = 9, covering 556..564 with the example values.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus ten partition terms.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                // Block n = 10, covering 564..572 with the example values. It sits directly before
                // the block that closes the run.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Base plus eleven partition terms, 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING +
                // 14 × MAX_NUM_PARTIZIONI in closed form.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // This is the last of the twelve partition blocks. With the example values it runs
            // 572..580, because 484 + 12 × 8 = 580. The block after it starts at 580.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                // Block n = 11. Its LBound is base plus eleven partition terms, matching the
                // UBound just above.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The closed form is 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 15 ×
                // MAX_NUM_PARTIZIONI. Every remaining expression starts with this value.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // The user code recognition block is MAX_NUM_CODICI wide, one row per code. It is the
            // first block whose width does not come from zone or partition counts.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // Same value as the forced-arm UBound. From here each appended term is a different
                // device count, so the order of the terms in these sums follows the order of the
                // blocks.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Extending the example with MAX_NUM_CODICI = 32, MAX_NUM_CHIAVI = 32,
                // MAX_NUM_TASTIERE = 8, MAX_NUM_PROXI = 8, MAX_NUM_TELEFONO = 16, MAX_NUM_TIMERS =
                // 8 and MAX_NUM_MODI_INS = 4, this block covers 580..612, one row per user code.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI));
            }
            // The valid key block is MAX_NUM_CHIAVI wide and starts where the user code block
            // ends.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                // Starts after the user codes, at 612 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI));
                // Adds MAX_NUM_CHIAVI, so in the extended example the block covers 612..644, one
                // row per key.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI));
            }
            // The keypad code block is MAX_NUM_TASTIERE wide, one row per keypad.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // The start includes both the code and key counts, 644 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI));
                // Adds MAX_NUM_TASTIERE, so the block covers 644..652 in the extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE));
            }
            // The reader key block is MAX_NUM_PROXI wide, one row per reader.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                // Starts after the keypad rows, at 652 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE));
                // Adds MAX_NUM_PROXI, so the block covers 652..660 in the extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI));
            }
            // Code on partition and key on partition, in the next if, are two more adjacent
            // MAX_NUM_PARTIZIONI-wide blocks, in that order.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // The width returns to the partition count here. The start is 660 in the extended
                // example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI));
                // One more partition term, so the block covers 660..668 in the extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // Equal to the code-on-partition UBound, 668 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI));
                // Ends at 676 in the extended example. This is the last partition-sized block in
                // the table.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // The failed call block is MAX_NUM_TELEFONO wide.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // Starts after every zone, partition and device block, at 676 in the extended
                // example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Adds MAX_NUM_TELEFONO, so the block covers 676..692 in the extended example, one
                // row per telephone entry.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO));
            }
            // The timer block is MAX_NUM_TIMERS wide.
            if (dettaglio == general.IDX_TIMER)
            {
                // Starts where the failed call rows end, at 692 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO));
                // Adds MAX_NUM_TIMERS, so the block covers 692..700 in the extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS));
            }
            // The keypad thermostat block reuses MAX_NUM_TASTIERE for its width. This is the
            // second keypad-sized block in the table, after the keypad code block, so changing
            // MAX_NUM_TASTIERE moves every block from the keypad code block onward.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // Starts after the timers, at 700 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS));
                // Adds MAX_NUM_TASTIERE a second time, so the block covers 700..708 in the
                // extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE));
            }
            // The scenario block is MAX_NUM_MODI_INS wide.
            if (dettaglio == general.IDX_SCENARIO)
            {
                // Starts after the keypad thermostat rows, at 708 in the extended example.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE));
                // Adds MAX_NUM_MODI_INS, so the block covers 708..712 in the extended example.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS));
            }
            // This is the final block. Its width is the literal 3 rather than a constant from
            // general, so a change to it must be made here. Its UBound is the largest value this
            // method returns and therefore marks the end of all the ranges it lays out.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // Equal to the scenario UBound, 712 in the extended example, so the final block
                // covers 712..715.
                LBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS));
                // A block added after this one must use this whole expression as its LBound, 715
                // in the extended example, and must keep its own UBound within the short range.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + 3));
            }
        }
    }
}
