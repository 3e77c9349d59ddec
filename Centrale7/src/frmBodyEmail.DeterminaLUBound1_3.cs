/*
 * Returns the start and end of one event category's run of entries in a flat table, through two
 * ref shorts. It is one method made of independent equality checks on dettaglio, with no loop,
 * lookup table or early return. Each match writes both bounds as a sum of MAX_NUM_* constants from
 * Centrale7.general, narrowed with Convert.ToInt16. Nothing else in the file holds state. C#
 * requires both ref arguments to be assigned before the call. Those starting values come back
 * unchanged when dettaglio matches none of the checked constants, so a caller can only spot an
 * unknown index by comparing the bounds before and after.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmBodyEmail : Form
    {
        #region Metodi di utilita'

        /// <summary>
        /// Maps an event category index to its slice of the flat event table. LBound receives the
        /// first index of the slice. UBound receives the index just past the last one, so the slice
        /// holds UBound - LBound entries. The categories sit back to back, starting at index 0, in
        /// the order of the checks below. Each UBound is therefore exactly the LBound of the next
        /// category, and no index falls between two slices. Every offset is recomputed from zero as
        /// a sum of MAX_NUM_* terms. Resizing a category or inserting a new one shifts every later
        /// slice, so the same term has to be added to every LBound and UBound expression that
        /// follows it.
        /// </summary>
        private void DeterminaLUBound1_3(int dettaglio, ref short LBound, ref short UBound)
        {

            // These are separate ifs, not an else-if chain, so every check runs on every call. If
            // two of the IDX constants compared here ever had the same value, the later block
            // would silently overwrite the bounds set by the earlier one.
            if (dettaglio == Centrale7.general.IDX_ALLARME_ZONA)
            {
                // Zone alarms open the table, so their slice is the only one whose start is a
                // literal rather than a sum.
                LBound = 0;
                // One entry per zone plus one per doubled zone. With, for example, MAX_NUM_ZONE =
                // 8 and MAX_NUM_ZONE_DOUBLING = 8, the slice is 0..16 and the next category starts
                // at 16. The same example values are carried through the comments below.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper has one entry per zone only, with no room for the doubled zones. Its
            // slice is MAX_NUM_ZONE wide, not MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING.
            if (dettaglio == Centrale7.general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Starts where the zone alarm slice ends. In the example this is 16..24.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
                // ZONE + DOUBLING + ZONE gives 8 + 8 + 8 = 24 in the example. The first two terms
                // are the zone alarm slice and the third is this slice's own width. These three
                // terms reappear, in the same order, at the head of every later expression. So the
                // order of terms also records which slices sit earlier in the table.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE);
            }

            // This and the next two categories (perimeter arming alarm and partition tamper) are
            // each MAX_NUM_PARTIZIONI wide. With MAX_NUM_PARTIZIONI = 4 they take 24..28, 28..32
            // and 32..36.
            if (dettaglio == Centrale7.general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Term for term the same as the terminal tamper UBound above, 24 in the example.
                // If this line and that one ever drift apart, the table gets a gap or an overlap
                // at this boundary. No check anywhere in the method would report either.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE);
                // Adding a single MAX_NUM_PARTIZIONI gives 24 + 4 = 28. The slice therefore has
                // one entry per partition. Counting from zero, the k-th partition's entry is at
                // LBound + k, for k from 0 to MAX_NUM_PARTIZIONI - 1.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Identical in width to the total arming block above. Only the one extra
            // MAX_NUM_PARTIZIONI term in its LBound tells them apart.
            if (dettaglio == Centrale7.general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                // Equal to the total-arming UBound, 28 in the example. The perimeter slice starts
                // exactly where the total-arming slice stops.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Two MAX_NUM_PARTIZIONI terms give 32 in the example. If MAX_NUM_PARTIZIONI were
                // 0, LBound would equal UBound here and in the two neighbouring blocks. All three
                // categories would then return the same empty pair, and a loop from LBound to
                // UBound would not run at all.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Last of the three partition blocks. Its UBound closes the partition run, and the
            // next slice starts there.
            if (dettaglio == Centrale7.general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                // Carries the two partition terms of the blocks before it, 32 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Three partition terms give 36 in the example. This value opens the zone
                // exclusion slice that follows, and the three partition terms stay in every
                // expression below.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Zone exclusion goes back to the zone-plus-doubling width used by the zone alarm
            // block, not the zone-only width used by terminal tamper. In the example this is
            // 36..52.
            if (dettaglio == Centrale7.general.IDX_ESCLUSIONE_ZONA)
            {
                // Repeats the partition tamper UBound, 36 in the example. The prefix now holds two
                // ZONE terms, one DOUBLING term and three MAX_NUM_PARTIZIONI terms.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Adds ZONE + DOUBLING once more: 36 + 8 + 8 = 52. After this line, a change to
                // MAX_NUM_ZONE_DOUBLING moves every later slice by twice the change, since the
                // pair has been counted for two slices before them, and by three times from the
                // next slice on.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
            }

            // Real-time zone events take another zone-plus-doubling slice, 52..68 in the example.
            // From here on each LBound repeats the previous category's UBound term for term.
            if (dettaglio == Centrale7.general.IDX_TEMPOREALE_ZONE)
            {
                // Same value as the zone exclusion UBound, 52 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
                // This sum, four ZONE, three DOUBLING and three PARTIZIONI terms, is 32 + 24 + 12
                // = 68 in the example. Every remaining expression starts with exactly this prefix
                // and then adds terms, so editing any term in it means editing every line below.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
            }

            // Twelve partition-wide slices follow in a row, from this one down to forced arming.
            // Because they all have the same width, each category is identified only by how many
            // MAX_NUM_PARTIZIONI terms come before it. Miscounting the terms while editing one of
            // them makes two categories share a slice, and nothing in this method would reveal it.
            // In the example this one is 68..72.
            if (dettaglio == Centrale7.general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // Equal to the fixed prefix, 68 in the example. No partition term follows it yet.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING);
                // Prefix plus one partition term, 72 in the example. In this run, the number of
                // trailing MAX_NUM_PARTIZIONI terms in a UBound equals the slice's position among
                // the twelve.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Ordinary arming request, 72..76 in the example. The stay variant follows as its own
            // slice.
            if (dettaglio == Centrale7.general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                // Prefix plus one partition term, 72 in the example, matching the not-ready
                // UBound.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus two partition terms, 76 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Stay-mode arming request, 76..80 in the example. It is kept separate from the
            // ordinary request even though the widths match.
            if (dettaglio == Centrale7.general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                // Prefix plus two partition terms, 76 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus three partition terms, 80 in the example. The ordinary and stay
                // request slices together cover 72..80 with no gap.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Effective arming, 80..84 in the example. It is followed by its own stay variant, in
            // the same pattern as the request pair above.
            if (dettaglio == Centrale7.general.IDX_INSERIMENTO_EFF_PART)
            {
                // Prefix plus three partition terms, 80 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus four partition terms, 84 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Stay variant of effective arming, 84..88 in the example, the fifth of the twelve
            // partition-wide slices. It is matched on its own constant, just as the stay request
            // is matched separately from the ordinary request.
            if (dettaglio == Centrale7.general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                // Prefix plus four partition terms, 84 in the example, equal to the effective
                // arming UBound just above.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus five partition terms, 88 in the example. This closes the pair of
                // effective arming slices.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Partition reset, 88..92 in the example.
            if (dettaglio == Centrale7.general.IDX_RESET_PARTIZIONE)
            {
                // Prefix plus five partition terms, 88 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus six partition terms, 92 in the example. This is the midpoint of the
                // twelve-slice run: six partition-wide slices before this point and six after.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // The exit, entry and pre-warning time blocks follow in that order, at 92..96, 96..100
            // and 100..104 in the example.
            if (dettaglio == Centrale7.general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                // Prefix plus six partition terms, 92 in the example, where the partition reset
                // slice ends.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus seven partition terms, 96 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Entry time, the middle one of the three time blocks, sitting between exit time and
            // pre-warning time.
            if (dettaglio == Centrale7.general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                // Prefix plus seven partition terms, 96 in the example, equal to the exit time
                // UBound.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus eight partition terms, 100 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Pre-warning time, the third time block and the ninth of the twelve partition-wide
            // slices.
            if (dettaglio == Centrale7.general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                // Prefix plus eight partition terms, 100 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus nine partition terms, 104 in the example, the start of the
                // straordinario slice below.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }
            // 104..108 in the example.
            if (dettaglio == Centrale7.general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                // Prefix plus nine partition terms, 104 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus ten partition terms, 108 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // 108..112 in the example.
            if (dettaglio == Centrale7.general.IDX_CAMPANELLO_PARTIZIONE)
            {
                // Prefix plus ten partition terms, 108 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus eleven partition terms, 112 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Last of the twelve partition-wide slices, 112..116 in the example. Its UBound is the
            // base for the recognition categories that follow.
            if (dettaglio == Centrale7.general.IDX_FORZINS_PARTIZIONE)
            {
                // Prefix plus eleven partition terms, 112 in the example, equal to the campanello
                // UBound.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Prefix plus twelve partition terms, fifteen MAX_NUM_PARTIZIONI in all. In the
                // example that is 4·8 + 3·8 + 15·4 = 32 + 24 + 60 = 116. From here on each change
                // to MAX_NUM_PARTIZIONI moves later slices by fifteen times the change, and by
                // more once the two recognition partition slices are passed.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // User code recognition is sized per user code (MAX_NUM_CODICI), not per partition. In
            // the example it starts at 116.
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // Same sum as the forced arming UBound, 116 in the example. This whole expression
                // is the base that the recognition categories build on.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Adds MAX_NUM_CODICI. With, for example, MAX_NUM_CODICI = 32, the user code slice
                // is 116..148, and the entry for code k counted from zero is at 116 + k.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI);
            }

            // Valid key recognition follows the user code slice and holds MAX_NUM_CHIAVI entries.
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                // Equal to the user code UBound, 148 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI);
                // Adds MAX_NUM_CHIAVI. With, for example, MAX_NUM_CHIAVI = 16, the valid key slice
                // is 148..164.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI);
            }

            // Code-on-keypad recognition holds one entry per keypad (MAX_NUM_TASTIERE).
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // Carries both the code and key terms, 164 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI);
                // Adds MAX_NUM_TASTIERE. With, for example, MAX_NUM_TASTIERE = 4, the slice is
                // 164..168. This is the first of the two places where the keypad count enters the
                // table.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE);
            }

            // Key-on-reader recognition holds MAX_NUM_PROXI entries, placed right after the keypad
            // slice.
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                // Equal to the code-on-keypad UBound, 168 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE);
                // Adds MAX_NUM_PROXI. With, for example, MAX_NUM_PROXI = 4, the reader slice is
                // 168..172.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI);
            }

            // This category and the next go back to MAX_NUM_PARTIZIONI entries each. They sit
            // after the reader slice, not inside the earlier run of partition blocks, so their
            // offsets also carry the code, key, keypad and reader terms.
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // Same sum as the reader UBound, 172 in the example. The code, key, keypad and
                // reader terms sit between the fifteen earlier partition terms and the partition
                // terms this slice adds.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI);
                // One more MAX_NUM_PARTIZIONI, sixteen in all, gives 176 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Same width as the code-on-partition slice before it. Again, only the count of
            // trailing MAX_NUM_PARTIZIONI terms separates the two.
            if (dettaglio == Centrale7.general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // Equal to the code-on-partition UBound, 176 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // A seventeenth MAX_NUM_PARTIZIONI term gives 180 in the example. These two
                // trailing partition terms stay in every remaining expression, after the reader
                // term.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
            }

            // Failed call events take MAX_NUM_TELEFONO entries.
            if (dettaglio == Centrale7.general.IDX_TELEFONATA_FALLITA)
            {
                // Same sum as the key-on-partition UBound, 180 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI);
                // Adds MAX_NUM_TELEFONO. With, for example, MAX_NUM_TELEFONO = 8, the failed call
                // slice is 180..188.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO);
            }

            // Timer events take MAX_NUM_TIMERS entries, starting where the failed call slice ends.
            if (dettaglio == Centrale7.general.IDX_TIMER)
            {
                // Equal to the failed call UBound, 188 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO);
                // Adds MAX_NUM_TIMERS. With, for example, MAX_NUM_TIMERS = 4, the timer slice is
                // 188..192.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS);
            }

            // The keypad thermostat reuses MAX_NUM_TASTIERE as its width. This gives a second
            // keypad-sized slice, separate from the code-on-keypad one earlier in the table.
            if (dettaglio == Centrale7.general.IDX_TERMOSTATO_TASTIERA)
            {
                // Equal to the timer UBound, 192 in the example. From here MAX_NUM_TASTIERE
                // appears twice in the prefix. A change to the keypad count resizes both
                // keypad-sized slices and shifts everything after the thermostat slice by twice
                // the change.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS);
                // Adds the second MAX_NUM_TASTIERE term, 192 + 4 = 196 in the example.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE);
            }

            // The scenario slice width follows MAX_NUM_MODI_INS. Changing that constant resizes
            // this slice and moves the two slices after it.
            if (dettaglio == Centrale7.general.IDX_SCENARIO)
            {
                // Equal to the thermostat UBound, 196 in the example.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE);
                // Adds MAX_NUM_MODI_INS. With, for example, MAX_NUM_MODI_INS = 4, the scenario
                // slice is 196..200.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_MODI_INS);
            }


            // The supertasto slice has a fixed width of 3, written as a literal rather than taken
            // from a MAX_NUM constant. Changing its width means changing the 3 here and in the
            // LBound of the next category.
            if (dettaglio == Centrale7.general.IDX_SUPERTASTO)
            {
                // Same sum as the scenario UBound, 200 in the example. With the literal 3 added in
                // the UBound below, the supertasto slice is 200..203, and the category after it
                // starts at 203.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_MODI_INS);
                // The trailing 3 is this slice's whole width. With that literal left out, this
                // UBound would equal the LBound.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_MODI_INS + 3);
            }

            // The category after supertasto has no constant of its own and is matched as
            // IDX_SUPERTASTO + 1. It therefore depends on that value not being used by any other
            // IDX constant. If it were, this check runs last and its bounds would win.
            if (dettaglio == Centrale7.general.IDX_SUPERTASTO + 1)
            {
                // Starts where the supertasto slice ends, so it carries the same literal 3 as the
                // UBound above.
                LBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_MODI_INS + 3);
                // This is the last slice, MAX_NUM_EVENTI_LIBERI entries wide, and its UBound is
                // the total length of the table. It is the largest sum in the method, so it is the
                // first to reach the Int16 limit. Once the sum passes 32767, Convert.ToInt16
                // throws instead of returning a bound.
                UBound = Convert.ToInt16(Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_ZONE + Centrale7.general.MAX_NUM_ZONE_DOUBLING + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_CODICI + Centrale7.general.MAX_NUM_CHIAVI + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_PROXI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_PARTIZIONI + Centrale7.general.MAX_NUM_TELEFONO + Centrale7.general.MAX_NUM_TIMERS + Centrale7.general.MAX_NUM_TASTIERE + Centrale7.general.MAX_NUM_MODI_INS + 3 + Centrale7.general.MAX_NUM_EVENTI_LIBERI);
            }
        }
        #endregion
    }
}
