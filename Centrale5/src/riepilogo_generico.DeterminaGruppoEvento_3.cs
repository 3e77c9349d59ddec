/*
 * Maps a flat event number to the group index of the event it belongs to, inside the
 * riepilogo_generico form. Event numbers are laid out as consecutive half-open blocks whose widths
 * come from the sizing counts on general: zones, doubled zones, partitions, codes, keys, keypads,
 * proximity readers, phone numbers, timers, insertion modes, and a fixed three.
 * DeterminaGruppoEvento_3 walks those blocks in a fixed order and recomputes each block's Start
 * and Stop from the counts as it goes. It returns the matching general.IDX_ constant at the first
 * hit, and an ID that falls in no block comes back unchanged. The method reads only its argument
 * and the general counts and keeps no state, so no particular call order is needed.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using System.Xml.Xsl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Resources;
using onvif;
using System.ServiceModel;
using System.Security.Cryptography;

namespace Centrale5
{
    /// <summary>
    /// Summary description for riepilogo.
    /// </summary>
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tests IDEvento against 30 consecutive half-open blocks [Start, Stop), each block's Start
        /// equal to the Stop of the block before it, and returns the IDX_ constant of the first
        /// block that contains the ID. Past the last block, or for a negative ID while all counts
        /// are non-negative, the ID itself is returned. The position inside the block (IDEvento −
        /// Start) is not returned. Worked numbers below use illustrative counts: MAX_NUM_ZONE 32,
        /// MAX_NUM_ZONE_DOUBLING 16, MAX_NUM_PARTIZIONI 8, MAX_NUM_CODICI 64, MAX_NUM_CHIAVI 64,
        /// MAX_NUM_TASTIERE 8, MAX_NUM_PROXI 8, MAX_NUM_TELEFONO 8, MAX_NUM_TIMERS 8,
        /// MAX_NUM_MODI_INS 4.
        /// </summary>
        private int DeterminaGruppoEvento_3(int IDEvento)
        {
            // Start is inclusive and Stop is exclusive in every test. An ID equal to a block's
            // Stop is therefore not in that block. It is the first ID of the next block, whose
            // Start is computed from the same sum.
            int Start = 0;
            // Start and Stop are int, but each bound is produced by Convert.ToInt16 and then
            // widened back, so every bound must fit in the Int16 range. A sum above 32767 makes
            // Convert.ToInt16 throw OverflowException rather than return a wrapped value, and the
            // later bounds, being the largest sums, reach that limit first.
            int Stop = 0;
            Start = 0;
            // The first block spans all zones plus the doubled zones. With the sample counts its
            // width is 32 + 16 = 48, so IDs 0 through 47 map to IDX_ALLARME_ZONA and 48 is the
            // first ID passed on to the next block.
            Stop = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            // The single & evaluates both comparisons every time, and for two bool operands it
            // gives the same result as &&. Since Start is 0 here, a negative IDEvento fails this
            // first test and goes on to the later blocks.
            if (IDEvento >= Start & IDEvento < Stop)
            {
                // zona in allrme
                return general.IDX_ALLARME_ZONA;
            }
            else
            {
                // Every Start below repeats, term for term, the Stop expression of the block just
                // checked, which is what keeps the blocks contiguous with no gap and no overlap.
                // To add or widen a block, add the same term to the Start and Stop of every block
                // after it. If that is skipped, later IDs shift into the wrong group.
                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // This block is MAX_NUM_ZONE wide, without the MAX_NUM_ZONE_DOUBLING term that the
                // first block has. With the sample counts it runs from 48 up to 48 + 32 = 80, so
                // IDs 48 through 79 land here and ID 50 returns IDX_SABOTAGGIO_TERMINALE.
                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                // A zero count makes Start equal Stop, and then no ID can satisfy both
                // comparisons. That block is skipped without notice and the search falls through
                // to the next one, and this holds for every block in the chain.
                if (IDEvento >= Start & IDEvento < Stop)
                {
                    // sabotaggio zona
                    return general.IDX_SABOTAGGIO_TERMINALE;
                }
                else
                {
                    // The first partition-sized block starts where the second zone block ends, at
                    // 48 + 32 = 80 with the sample counts.
                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                    // Stop adds one MAX_NUM_PARTIZIONI to Start, giving 80 + 8 = 88 with the
                    // sample counts, so IDs 80 through 87 return
                    // IDX_ALLARME_PARTIZIONE_INS_TOTALE.
                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                    // Sample trace: ID 85 fails the first block (85 ≥ 48) and the second (85 ≥
                    // 80), then passes here because 80 ≤ 85 < 88.
                    if (IDEvento >= Start & IDEvento < Stop)
                    {
                        // allarme di partizione area
                        return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
                    }
                    else
                    {
                        // Start equals the previous Stop, 88 with the sample counts. The whole sum
                        // is recomputed from the counts instead of being taken from the Stop
                        // variable, so each level evaluates its own copy of the expression.
                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                        // This is the second partition-wide block in a row, and Stop carries a
                        // second MAX_NUM_PARTIZIONI term. With the sample counts it covers [88,
                        // 96).
                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                        // Sample trace: ID 90 is at or beyond the Stop of the three earlier blocks
                        // (48, 80, 88) and below 96. It matches here and returns
                        // IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE.
                        if (IDEvento >= Start & IDEvento < Stop)
                        {
                            // allarme partizione  perimetrale
                            return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
                        }
                        else
                        {
                            // Start now holds the two zone blocks and two MAX_NUM_PARTIZIONI
                            // terms: 48 + 32 + 8 + 8 = 96 with the sample counts.
                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            // This is the third partition-wide block, [96, 104) with the sample
                            // counts.
                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            // This is the last partition-wide block before the layout returns to
                            // zone-sized blocks. With the sample counts, ID 103 is its final
                            // member and ID 104 moves on.
                            if (IDEvento >= Start & IDEvento < Stop)
                            {
                                // sabotaggio partizione
                                return general.IDX_SABOTAGGIO_PARTIZIONE;
                            }
                            else
                            {
                                // Start sums the first five blocks: MAX_NUM_ZONE +
                                // MAX_NUM_ZONE_DOUBLING, then MAX_NUM_ZONE, then three
                                // MAX_NUM_PARTIZIONI. That is 48 + 32 + 24 = 104 with the sample
                                // counts.
                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                // This block is zone-sized again and includes the doubling term,
                                // so it is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide like the
                                // first block. With the sample counts it covers [104, 152).
                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                // Sample trace: ID 120 is at or past the Stop of every earlier
                                // block, the largest being 104, and under 152, so
                                // IDX_ESCLUSIONE_ZONA is returned.
                                if (IDEvento >= Start & IDEvento < Stop)
                                {
                                    // esclusione zona
                                    return general.IDX_ESCLUSIONE_ZONA;
                                }
                                else
                                {
                                    // Start equals the Stop of the exclusion block just above, 152
                                    // with the sample counts.
                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                    // A second zone-plus-doubling block follows directly. Stop
                                    // adds another MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, giving
                                    // 152 + 48 = 200 with the sample counts.
                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                    // With the sample counts, IDs 152 through 199 return
                                    // IDX_TEMPOREALE_ZONE. ID 200 is the first ID of the run of
                                    // partition blocks that follows.
                                    if (IDEvento >= Start & IDEvento < Stop)
                                    {
                                        // tempo reale zona
                                        return general.IDX_TEMPOREALE_ZONE;
                                    }
                                    else
                                    {
                                        // Twelve partition-sized blocks follow back to back from
                                        // here, each Stop carrying one more MAX_NUM_PARTIZIONI
                                        // than its Start. Start is 200 with the sample counts.
                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                        // With the sample counts this block is [200, 208), so IDs
                                        // 200 through 207 return IDX_PARTIZIONE_NON_PRONTA_INS.
                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                        // Inside any partition-sized block, IDEvento − Start runs
                                        // from 0 to MAX_NUM_PARTIZIONI − 1. This method drops that
                                        // offset and returns only the group constant.
                                        if (IDEvento >= Start & IDEvento < Stop)
                                        {
                                            // partizione non pronta all'inserimento
                                            return general.IDX_PARTIZIONE_NON_PRONTA_INS;
                                        }
                                        else
                                        {
                                            // Start now holds four MAX_NUM_PARTIZIONI terms in
                                            // total, 208 with the sample counts.
                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                            // With the sample counts the block for
                                            // IDX_RICHIESTA_INS_PARTIZIONE is [208, 216).
                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                            // Sample trace: ID 215 is the last member here because
                                            // 215 < 216. ID 216 fails this test and is checked
                                            // against the next block.
                                            if (IDEvento >= Start & IDEvento < Stop)
                                            {
                                                // richiesta ins di partizione
                                                return general.IDX_RICHIESTA_INS_PARTIZIONE;
                                            }
                                            else
                                            {
                                                // Start equals the Stop just above, 216 with the
                                                // sample counts.
                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                // With the sample counts the block for
                                                // IDX_RICHIESTA_INS_PARTIZIONE_STAY is [216, 224).
                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                // The request block and its _STAY block are adjacent
                                                // and equally wide, so one count sizes both.
                                                // Changing MAX_NUM_PARTIZIONI resizes every
                                                // partition block at once and shifts every block
                                                // after the first of them.
                                                if (IDEvento >= Start & IDEvento < Stop)
                                                {
                                                    // richiesta ins di partizione stay                  
                                                    return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;
                                                }
                                                else
                                                {
                                                    // Start is 224 with the sample counts, the sum of
                                                    // everything checked so far.
                                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // With the sample counts the
                                                    // IDX_INSERIMENTO_EFF_PART block is [224, 232).
                                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // Sample trace: ID 230 fails every earlier block
                                                    // because each earlier Stop is at most 224, then
                                                    // passes 224 ≤ 230 < 232.
                                                    if (IDEvento >= Start & IDEvento < Stop)
                                                    {
                                                        // ins partizione effettuato
                                                        return general.IDX_INSERIMENTO_EFF_PART;
                                                    }
                                                    else
                                                    {
                                                        // Start is 232 with the sample counts.
                                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // With the sample counts this block is [232, 240)
                                                        // and returns IDX_INSERIMENTO_EFF_PART_STAY.
                                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // IDX_INSERIMENTO_EFF_PART and its _STAY block sit
                                                        // side by side and are each MAX_NUM_PARTIZIONI wide,
                                                        // the same pairing as the two request blocks above.
                                                        if (IDEvento >= Start & IDEvento < Stop)
                                                        {
                                                            // ins partizione effettuato stay
                                                            return general.IDX_INSERIMENTO_EFF_PART_STAY;
                                                        }
                                                        else
                                                        {
                                                            // Start is 240 with the sample counts.
                                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // With the sample counts the IDX_RESET_PARTIZIONE
                                                            // block is [240, 248).
                                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // Sample trace: ID 247 matches here as the last
                                                            // member. ID 248, equal to Stop, is left for the
                                                            // next block.
                                                            if (IDEvento >= Start & IDEvento < Stop)
                                                            {
                                                                // reset partizione 
                                                                return general.IDX_RESET_PARTIZIONE;
                                                            }
                                                            else
                                                            {
                                                                // Start is 248 with the sample counts.
                                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // With the sample counts this block is [248, 256).
                                                                // It opens three timing blocks in a row, each
                                                                // MAX_NUM_PARTIZIONI wide.
                                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // Sample trace: ID 250 is at or past every earlier
                                                                // Stop, the largest being 248, and under 256, so
                                                                // IDX_TEMPO_DI_USCITA_PARTIZIONE is returned.
                                                                if (IDEvento >= Start & IDEvento < Stop)
                                                                {
                                                                    // tempo di uscita della partizione
                                                                    return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;
                                                                }
                                                                else
                                                                {
                                                                    // Start is 256 with the sample counts.
                                                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // With the sample counts the
                                                                    // IDX_TEMPO_DI_INGRESSO_PARTIZIONE block is [256,
                                                                    // 264).
                                                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // Sample trace: ID 256 fails the block above because
                                                                    // it equals that block's Stop, then matches here as
                                                                    // the first member.
                                                                    if (IDEvento >= Start & IDEvento < Stop)
                                                                    {
                                                                        // tempo di ingresso della partizione
                                                                        return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Start is 264 with the sample counts.
                                                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // With the sample counts this block is [264, 272),
                                                                        // the third timing block.
                                                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // Sample trace: ID 270 gives 264 ≤ 270 < 272 and
                                                                        // returns IDX_TEMPO_DI_PREAVVISO_PARTIZIONE.
                                                                        if (IDEvento >= Start & IDEvento < Stop)
                                                                        {
                                                                            // tempo di preavviso della partizione
                                                                            return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Start is 272 with the sample counts.
                                                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // With the sample counts the
                                                                            // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE block is
                                                                            // [272, 280).
                                                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // Sample trace: ID 279 is the last member here. ID
                                                                            // 280 goes on to the next block.
                                                                            if (IDEvento >= Start & IDEvento < Stop)
                                                                            {
                                                                                // richiesta straordinario di partizione
                                                                                return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Start is 280 with the sample counts.
                                                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // With the sample counts the
                                                                                // IDX_CAMPANELLO_PARTIZIONE block is [280, 288).
                                                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // Sample trace: ID 283 fails all seventeen earlier
                                                                                // tests and passes here.
                                                                                if (IDEvento >= Start & IDEvento < Stop)
                                                                                {
                                                                                    // campanello abilitato di partizione
                                                                                    return general.IDX_CAMPANELLO_PARTIZIONE;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Start is 288 with the sample counts.
                                                                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                    // This is the twelfth and last block of the
                                                                                    // partition run. With the sample counts it is [288,
                                                                                    // 296) and returns IDX_FORZINS_PARTIZIONE.
                                                                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                    // After this test, the last twelve checks use blocks
                                                                                    // sized by codes, keys, keypads, proximity readers,
                                                                                    // phone numbers, timers and insertion modes, with
                                                                                    // partitions mixed in.
                                                                                    if (IDEvento >= Start & IDEvento < Stop)
                                                                                    {
                                                                                        // forzatura inserimento di partizione
                                                                                        return general.IDX_FORZINS_PARTIZIONE;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Start sums MAX_NUM_ZONE four times,
                                                                                        // MAX_NUM_ZONE_DOUBLING three times and
                                                                                        // MAX_NUM_PARTIZIONI fifteen times. That is 128 + 48
                                                                                        // + 120 = 296 with the sample counts.
                                                                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                        // This block is MAX_NUM_CODICI wide, the first one
                                                                                        // sized by neither zones nor partitions. With the
                                                                                        // sample counts it is [296, 360).
                                                                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                        // Sample trace: ID 300 is past every earlier Stop,
                                                                                        // the largest being 296, and under 360, so
                                                                                        // IDX_RICONOSCIMENTO_CODICE_UTENTE is returned.
                                                                                        if (IDEvento >= Start & IDEvento < Stop)
                                                                                        {
                                                                                            // riconoscimento codice utente
                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Start adds MAX_NUM_CODICI to the previous Start,
                                                                                            // giving 360 with the sample counts.
                                                                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                            // This block is MAX_NUM_CHIAVI wide. With the sample
                                                                                            // counts it is [360, 424).
                                                                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                            // Sample trace: ID 400 passes 360 ≤ 400 < 424 and
                                                                                            // returns IDX_RICONOSCIMENTO_CHIAVE_VALIDA.
                                                                                            if (IDEvento >= Start & IDEvento < Stop)
                                                                                            {
                                                                                                // riconoscimento chiave valida con password
                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Start is 424 with the sample counts.
                                                                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                                // This block is MAX_NUM_TASTIERE wide, [424, 432)
                                                                                                // with the sample counts.
                                                                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                                // Sample trace: ID 431 is the last member here. ID
                                                                                                // 432, equal to Stop, falls to the next block.
                                                                                                if (IDEvento >= Start & IDEvento < Stop)
                                                                                                {
                                                                                                    // riconoscimento codice su tastiera
                                                                                                    return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Start is 432 with the sample counts.
                                                                                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                                    // This block is MAX_NUM_PROXI wide, [432, 440) with
                                                                                                    // the sample counts.
                                                                                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                    // Sample trace: ID 435 returns
                                                                                                    // IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                                                                                                    if (IDEvento >= Start & IDEvento < Stop)
                                                                                                    {
                                                                                                        // riconoscimento chiave su lettore
                                                                                                        return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Start is 440 with the sample counts, the sum that
                                                                                                        // closes the MAX_NUM_PROXI block.
                                                                                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                        // The partition count is the width again here,
                                                                                                        // giving [440, 448) with the sample counts for
                                                                                                        // IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE.
                                                                                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                        // Since these later partition blocks also use
                                                                                                        // MAX_NUM_PARTIZIONI, a change to that count moves
                                                                                                        // them twice: once for the earlier partition run and
                                                                                                        // once for their own width.
                                                                                                        if (IDEvento >= Start & IDEvento < Stop)
                                                                                                        {
                                                                                                            // riconoscimento codice di partizione
                                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Start is 448 with the sample counts.
                                                                                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                            // This is a second partition-wide block, [448, 456)
                                                                                                            // with the sample counts.
                                                                                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                            // Sample trace: ID 450 returns
                                                                                                            // IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE.
                                                                                                            if (IDEvento >= Start & IDEvento < Stop)
                                                                                                            {
                                                                                                                // riconoscimento chiave valida su partizione
                                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Start is 456 with the sample counts.
                                                                                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                                // This block is MAX_NUM_TELEFONO wide, [456, 464)
                                                                                                                // with the sample counts.
                                                                                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                                // Sample trace: ID 460 passes 456 ≤ 460 < 464 and
                                                                                                                // returns IDX_TELEFONATA_FALLITA.
                                                                                                                if (IDEvento >= Start & IDEvento < Stop)
                                                                                                                {
                                                                                                                    // telefonata fallita
                                                                                                                    return general.IDX_TELEFONATA_FALLITA;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Start is 464 with the sample counts.
                                                                                                                    Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                                    // This block is MAX_NUM_TIMERS wide, [464, 472) with
                                                                                                                    // the sample counts.
                                                                                                                    Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                    // Sample trace: ID 471 is the last timer ID. ID 472
                                                                                                                    // goes on to the next block.
                                                                                                                    if (IDEvento >= Start & IDEvento < Stop)
                                                                                                                    {
                                                                                                                        // timer scaduto
                                                                                                                        return general.IDX_TIMER;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Start is 472 with the sample counts.
                                                                                                                        Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                        // MAX_NUM_TASTIERE sizes a second, separate block
                                                                                                                        // here, so changing that count resizes both
                                                                                                                        // keypad-sized blocks. With the sample counts this
                                                                                                                        // one is [472, 480).
                                                                                                                        Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                                                                                                                        // Sample trace: ID 475 returns
                                                                                                                        // IDX_TERMOSTATO_TASTIERA.
                                                                                                                        if (IDEvento >= Start & IDEvento < Stop)
                                                                                                                        {
                                                                                                                            // termostato in gestione a tastiera
                                                                                                                            return general.IDX_TERMOSTATO_TASTIERA;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Start is 480 with the sample counts.
                                                                                                                            Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                                                                                                                            // This block is MAX_NUM_MODI_INS wide, [480, 484)
                                                                                                                            // with the sample counts.
                                                                                                                            Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                                                                                                                            // Sample trace: ID 482 passes 480 ≤ 482 < 484 and
                                                                                                                            // returns IDX_SCENARIO.
                                                                                                                            if (IDEvento >= Start & IDEvento < Stop)
                                                                                                                            {
                                                                                                                                // scenario
                                                                                                                                return general.IDX_SCENARIO;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Start is 484 with the sample counts, the Stop of
                                                                                                                                // the MAX_NUM_MODI_INS block.
                                                                                                                                Start = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                                                                                                                                // The last block has a fixed width of 3, written as
                                                                                                                                // a literal rather than taken from a general count,
                                                                                                                                // so its size does not follow any configuration
                                                                                                                                // value. With the sample counts it is [484, 487).
                                                                                                                                Stop = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + 3);
                                                                                                                                // With the sample counts, IDs 484 through 486 return
                                                                                                                                // IDX_SUPERTASTO. Every ID from 487 up, and any ID
                                                                                                                                // below 0, reaches the else branch and is returned
                                                                                                                                // unchanged, so callers receive the raw ID as its
                                                                                                                                // group. Whether that raw value can coincide with an
                                                                                                                                // IDX constant depends on the values defined in
                                                                                                                                // general.
                                                                                                                                if (IDEvento >= Start & IDEvento < Stop)
                                                                                                                                {
                                                                                                                                    // supertasto
                                                                                                                                    return general.IDX_SUPERTASTO;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // disponibile per nuovi eventi
                                                                                                                                    return IDEvento;
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
    }

}
