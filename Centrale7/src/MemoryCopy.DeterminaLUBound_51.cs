/*
 * Maps an event-category index to the start and end positions of that category's block inside one
 * flat table whose blocks sit end to end. DeterminaLUBound_51 compares dettaglio with each IDX_
 * constant from general in turn. On a match, it writes both bounds through its ref parameters,
 * each as a sum of size constants from general, with the literal widths 3, 15 and 4 at the end.
 * Every block's LBound is the same sum as the previous block's UBound, so the order of the
 * branches is the table's layout. Changing any one width means changing every later sum. Nothing
 * is kept between calls: the only inputs are dettaglio and the constants.
 */
namespace Centrale7
{
    /// <summary>
    /// Only the range lookup for event categories is handled here. The table it indexes is a run of
    /// consecutive blocks, one per category. Block sizes come from the MAX_NUM_ constants in
    /// general, plus three fixed widths at the end.
    /// </summary>
    public partial class MemoryCopy
    {
        /// <summary>
        /// dettaglio is matched by plain equality, one separate if per category rather than an
        /// else-if chain. Every test runs on every call, even after a match. If two IDX_ constants
        /// ever held the same value, the later branch would overwrite the earlier one's bounds and
        /// win. When dettaglio matches no constant, neither ref parameter is assigned and the
        /// caller keeps whatever values it passed in. A caller that needs a defined result for
        /// unknown codes has to preset both.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
            // This is the first test and the only block whose start needs no sum. If MAX_NUM_ZONE
            // and MAX_NUM_ZONE_DOUBLING were both zero, this branch would give LBound and UBound
            // both 0. The next block would then also start at 0, because its LBound is the same
            // two-term sum. Every bound in the method is an ordinary sum, so zero-sized blocks
            // simply collapse to a single position and do not shift anything else.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // The only bound that is a literal rather than a sum of constants; everything else
                // in the table is placed after this block.
                LBound = 0;
                // The first block is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide. For example, if
                // MAX_NUM_ZONE were 10 and MAX_NUM_ZONE_DOUBLING 2, it would span 0 to 12. The
                // same example numbers are carried through the rest of this method.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // This block is only MAX_NUM_ZONE wide, without the doubling count that the zone alarm
            // block includes. In the example it spans 12 to 22.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Must stay the same expression as the zone alarm UBound above, or the two blocks
                // stop meeting.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // Adds a second MAX_NUM_ZONE to the shared start, giving 2 × MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING. With the example numbers that is 10 + 2 + 10 = 22. The
                // next branch's LBound repeats these three terms exactly. So 22 is both this
                // block's UBound and the total-arming block's LBound, and that meeting point is
                // what every later pair of branches also keeps.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE));
            }
            // This opens a run of three blocks (total arming, perimeter arming and partition
            // tamper), each MAX_NUM_PARTIZIONI wide. Adding MAX_NUM_PARTIZIONI = 4 to the example,
            // this one spans 22 to 26.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Same three terms as the terminal tamper UBound, in the same order: two
                // MAX_NUM_ZONE and one MAX_NUM_ZONE_DOUBLING, giving 22 in the example. Any term
                // added to or removed from that UBound has to be mirrored here, or the two blocks
                // overlap or leave a gap.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE));
                // Appends one MAX_NUM_PARTIZIONI to the start sum, so 22 + 4 = 26 in the example.
                // From this point on, each partition-wide block grows its UBound by exactly one
                // MAX_NUM_PARTIZIONI relative to its LBound. That makes counting those terms the
                // quickest way to check a branch.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI));
            }
            // Second of the three partition-wide blocks; 26 to 30 in the example.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                // Matches the total-arming UBound term for term: two MAX_NUM_ZONE, one
                // MAX_NUM_ZONE_DOUBLING and one MAX_NUM_PARTIZIONI, which is 26 in the example.
                // The sum is written across two lines, but only the terms count, not how they are
                // wrapped.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI));
                // Now holds two MAX_NUM_PARTIZIONI: 22 + 4 + 4 = 30 in the example. The perimeter
                // block's width is therefore UBound − LBound = MAX_NUM_PARTIZIONI, the same as the
                // total-arming block before it.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Third of the three; 30 to 34 in the example. The next block goes back to a
            // zone-sized width.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                // Equal to the perimeter UBound: two MAX_NUM_ZONE, one MAX_NUM_ZONE_DOUBLING and
                // two MAX_NUM_PARTIZIONI, giving 30 in the example. This is the last LBound that
                // holds fewer than three partition terms.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Three MAX_NUM_PARTIZIONI now, giving 34 in the example. From here on, the second
                // line of every sum stays fixed as MAX_NUM_ZONE followed by three
                // MAX_NUM_PARTIZIONI, and later blocks only append terms after it.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Width is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING again, so after this block the sum
            // holds MAX_NUM_ZONE three times and the doubling count twice. In the example it spans
            // 34 to 46.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // Six-term start of 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + 3 ×
                // MAX_NUM_PARTIZIONI, which is 20 + 2 + 12 = 34 in the example. It matches the
                // partition tamper UBound exactly.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Appends MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING to the previous total, so 34 + 10 +
                // 2 = 46 in the example. In every later sum, this pair is moved onto its own third
                // line; the terms are the same, only the wrapping differs.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // Same zone-plus-doubling width as the exclusion block; 46 to 58 in the example. From
            // here on the zone terms stop growing: every later bound holds MAX_NUM_ZONE four times
            // and MAX_NUM_ZONE_DOUBLING three times.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // The same eight terms as the exclusion UBound, now split over three lines: 3 ×
                // MAX_NUM_ZONE + 2 × MAX_NUM_ZONE_DOUBLING + 3 × MAX_NUM_PARTIZIONI, which is 30 +
                // 4 + 12 = 46 in the example.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // The fourth line adds one more MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, so 46 + 12 =
                // 58. That fourth zone pair is the last one. From here to the end of the method,
                // the first four lines of every sum carry 4 × MAX_NUM_ZONE, 3 ×
                // MAX_NUM_ZONE_DOUBLING and 3 × MAX_NUM_PARTIZIONI and stay unchanged.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // Opens a run of thirteen blocks, each MAX_NUM_PARTIZIONI wide, that lasts through the
            // failed-arming block further down. Each one adds one more MAX_NUM_PARTIZIONI to both
            // bounds. In the example this one spans 58 to 62.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // Identical to the real-time zone UBound at 58 in the example. This fixed
                // four-line prefix is the base that all thirteen partition-wide blocks in the
                // following run build on.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
                // Adds one MAX_NUM_PARTIZIONI at the end of the fourth line, so 58 + 4 = 62 in the
                // example. The total partition count in this UBound is four: three from the second
                // line and one here.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 62 to 66 in the example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                // Same as the not-ready UBound: the four-line prefix plus one MAX_NUM_PARTIZIONI
                // on the fourth line, giving 62 in the example and four partition terms in all.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI));
                // Two MAX_NUM_PARTIZIONI on the fourth line now, five in total, giving 62 + 4 = 66
                // in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 66 to 70 in the example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                // Five partition terms in total, matching the arming request UBound at 66 in the
                // example.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The fourth line now ends with three MAX_NUM_PARTIZIONI, six partition terms in
                // all, giving 66 + 4 = 70 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 70 to 74 in the example. From here the partition terms spread over
            // more lines of the sum. When checking that an LBound matches the UBound above it,
            // count the MAX_NUM_PARTIZIONI terms rather than comparing line layout.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                // Six partition terms, 70 in the example. The layout differs from the UBound
                // above, but the terms are the same: the prefix's three on the second line plus
                // three on the fourth.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Seven partition terms: two left on the fourth line and two more on a new fifth
                // line, added to the three on the second line. That gives 70 + 4 = 74 in the
                // example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 74 to 78 in the example.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                // Same seven-term partition count as the effective arming UBound, 74 in the
                // example. The fifth line starts with two MAX_NUM_PARTIZIONI here.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The fifth line now carries three MAX_NUM_PARTIZIONI, eight in total, giving 74 +
                // 4 = 78 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 78 to 82 in the example.
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                // Eight partition terms, equal to the stay effective arming UBound at 78 in the
                // example.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The fifth line carries four MAX_NUM_PARTIZIONI, nine in total, giving 78 + 4 =
                // 82 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 82 to 86 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                // Nine partition terms, 82 in the example, matching the reset UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The fifth line carries five MAX_NUM_PARTIZIONI, ten in total, giving 82 + 4 = 86
                // in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 86 to 90 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                // Ten partition terms, 86 in the example, written with five on the fifth line just
                // like the exit-time UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Eleven partition terms: the fifth line is trimmed back to four and a sixth line
                // adds two. The total rises by one to 86 + 4 = 90 in the example. The fifth line
                // stays at four terms in every later sum.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 90 to 94 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                // Eleven partition terms, 90 in the example, the same split as the entry-time
                // UBound: four on the fifth line and two on the sixth.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The sixth line carries three MAX_NUM_PARTIZIONI, twelve in total, giving 90 + 4
                // = 94 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 94 to 98 in the example.
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                // Twelve partition terms, equal to the warning-time UBound at 94 in the example.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The sixth line is full with four MAX_NUM_PARTIZIONI, thirteen in total, giving
                // 94 + 4 = 98 in the example. Later sums keep these four and continue on a seventh
                // line.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 98 to 102 in the example.
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                // Thirteen partition terms, 98 in the example, matching the overtime request
                // UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // A seventh line starts with one MAX_NUM_PARTIZIONI, fourteen in total, giving 98
                // + 4 = 102 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI));
            }
            // Partition-wide; 102 to 106 in the example.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                // Fourteen partition terms, 102 in the example, with the single MAX_NUM_PARTIZIONI
                // on the seventh line just as in the chime UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI));
                // The seventh line carries two MAX_NUM_PARTIZIONI, fifteen in total, giving 102 +
                // 4 = 106 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Last of the thirteen partition-wide blocks in this run. Its UBound holds
            // MAX_NUM_PARTIZIONI sixteen times in all: three from the earlier run plus thirteen
            // here. In the example it spans 106 to 110.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                // Fifteen partition terms, 106 in the example, equal to the forced arming UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // The seventh line carries three MAX_NUM_PARTIZIONI, sixteen in total, giving 106
                // + 4 = 110 in the example. These seven lines, 4 × MAX_NUM_ZONE + 3 ×
                // MAX_NUM_ZONE_DOUBLING + 16 × MAX_NUM_PARTIZIONI, are copied unchanged into every
                // remaining bound in the method.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Width is MAX_NUM_CODICI. This and the next three blocks are sized by device counts
            // rather than by partitions, and each constant stays in every later bound once it
            // enters. If MAX_NUM_CODICI were 8, this block would span 110 to 118.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // The full seven-line prefix with sixteen partition terms, 40 + 6 + 64 = 110 in
                // the example. It is identical to the failed-arming UBound. Inserting a new block
                // anywhere above would mean adding its width here and in every later sum.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // An eighth line begins with MAX_NUM_CODICI, so 110 + 8 = 118 in the example. If
                // MAX_NUM_CODICI were zero, this block's LBound and UBound would both be 110, and
                // the next block would start at 110.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI));
            }
            // Width is MAX_NUM_CHIAVI. With MAX_NUM_CHIAVI = 6 it spans 118 to 124.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                // The seven-line prefix plus MAX_NUM_CODICI, 118 in the example. It matches the
                // user code UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI));
                // Adds MAX_NUM_CHIAVI after MAX_NUM_CODICI on the eighth line, so 118 + 6 = 124 in
                // the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI));
            }
            // Width is MAX_NUM_TASTIERE. This is the first of two blocks sized by that constant;
            // the keypad thermostat block further down is the second. With MAX_NUM_TASTIERE = 3 it
            // spans 124 to 127.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // The prefix plus MAX_NUM_CODICI and MAX_NUM_CHIAVI, 124 in the example, equal to
                // the valid key UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI));
                // Appends MAX_NUM_TASTIERE, so 124 + 3 = 127 in the example. This is the first
                // MAX_NUM_TASTIERE term; the second only appears in the keypad thermostat UBound.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE));
            }
            // Width is MAX_NUM_PROXI. With MAX_NUM_PROXI = 2 it spans 127 to 129.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                // Eighth line ends with MAX_NUM_TASTIERE, 127 in the example, matching the keypad
                // code UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE));
                // Appends MAX_NUM_PROXI, completing the eighth line as MAX_NUM_CODICI +
                // MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI. That gives 127 + 2 = 129 in
                // the example. This line stays fixed in all later sums.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI));
            }
            // Back to MAX_NUM_PARTIZIONI wide. Because it comes after the device-count blocks, it
            // does not sit next to the other partition blocks in the table. In the example it
            // spans 129 to 133.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // The full eight-line sum, 129 in the example, identical to the reader key UBound.
                // Its partition count is still sixteen.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI));
                // A ninth line adds one MAX_NUM_PARTIZIONI, making seventeen in total, so 129 + 4
                // = 133 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI));
            }
            // Also MAX_NUM_PARTIZIONI wide, bringing the partition count in every later bound to
            // eighteen. In the example it spans 133 to 137.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // Eight lines plus one MAX_NUM_PARTIZIONI on the ninth, 133 in the example,
                // matching the partition code UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI));
                // A second MAX_NUM_PARTIZIONI on the ninth line, so 133 + 4 = 137 in the example.
                // This is the eighteenth and last partition term.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
            }
            // Width is MAX_NUM_TELEFONO. With MAX_NUM_TELEFONO = 4 it spans 137 to 141.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // Eighteen partition terms, 137 in the example, equal to the partition key UBound.
                // Every later sum keeps both ninth-line MAX_NUM_PARTIZIONI terms.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI));
                // Appends MAX_NUM_TELEFONO to the ninth line, so 137 + 4 = 141 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO));
            }
            // Width is MAX_NUM_TIMERS. With MAX_NUM_TIMERS = 2 it spans 141 to 143.
            if (dettaglio == general.IDX_TIMER)
            {
                // Ninth line ends in MAX_NUM_TELEFONO, 141 in the example, matching the failed
                // call UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO));
                // Adds MAX_NUM_TIMERS on a tenth line, so 141 + 2 = 143 in the example. Later sums
                // move this term up onto the ninth line; only the layout changes.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO
                                                 + general.MAX_NUM_TIMERS));
            }
            // Width is MAX_NUM_TASTIERE again, so that constant is counted twice in every later
            // bound. In the example it spans 143 to 146.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // MAX_NUM_TIMERS sits on the ninth line here, giving the same total as the timer
                // UBound, 143 in the example. This LBound holds MAX_NUM_TASTIERE only once, on the
                // eighth line.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS));
                // Adds the second MAX_NUM_TASTIERE, so 143 + 3 = 146 in the example. Both
                // keypad-sized blocks grow if that constant grows, and everything after this point
                // moves by twice the change.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO
                                                 + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE));
            }
            // Width is MAX_NUM_MODI_INS. With MAX_NUM_MODI_INS = 4 it spans 146 to 150.
            if (dettaglio == general.IDX_SCENARIO)
            {
                // The second MAX_NUM_TASTIERE now sits on the ninth line, 146 in the example. It
                // has the same terms as the thermostat UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE));
                // Appends MAX_NUM_MODI_INS, so 146 + 4 = 150 in the example.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO
                                                 + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS));
            }
            // Width is MAX_NUM_PROGRAMMABILE, and this is the last block sized by a constant from
            // general. With MAX_NUM_PROGRAMMABILE = 2 it spans 150 to 152.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                // Ends with MAX_NUM_TASTIERE + MAX_NUM_MODI_INS on a tenth line, 150 in the
                // example, matching the scenario UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS));
                // Appends MAX_NUM_PROGRAMMABILE, so 150 + 2 = 152 in the example. This is the last
                // sum made only of constants from general.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE));
            }
            // Fixed width of 3, written as a literal instead of taken from general. In the example
            // it spans 152 to 155. The 3 reappears in both bounds of every later block, so all of
            // them must change together.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // The constants-only sum from the programmable UBound, 152 in the example. From
                // here on, each bound also adds integer literals after MAX_NUM_PROGRAMMABILE.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE));
                // The trailing 3 is this block's width. Changing it here without matching the
                // LBound below leaves the next block out of step.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3));
            }
            // Fixed width of 15, again a literal. In the example it spans 155 to 170.
            if (dettaglio == general.IDX_PANICO)
            {
                // The general-constant sum plus the literal 3, so 152 + 3 = 155 in the example. It
                // equals the super-key UBound.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3));
                // The trailing 15 is this block's width. The 3 before it belongs to the block
                // above and must match that block's UBound.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15));
            }
            // Last block, with a fixed width of 4; in the example it spans 170 to 174. Its UBound
            // is the end of the table: 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 18 ×
            // MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + 2 × MAX_NUM_TASTIERE +
            // MAX_NUM_PROXI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_MODI_INS +
            // MAX_NUM_PROGRAMMABILE + 22. With the example numbers that is 40 + 6 + 72 + 8 + 6 + 6
            // + 2 + 4 + 2 + 4 + 2 + 22 = 174.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                // The general-constant sum plus 3 + 15, so 152 + 18 = 170 in the example. It
                // equals the panic UBound. LBound and UBound are ref parameters, and this one is
                // written before the UBound conversion runs. So if that conversion throws, the
                // caller's LBound has already changed while its UBound keeps the old value.
                LBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15));
                // This is the largest value the method ever produces, so this sum is the first to
                // throw OverflowException in Convert.ToInt16 if the constants grow past what a
                // short holds.
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING
                                                 + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI
                                                 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI
                                                 + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS
                                                 + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4));
            }
        }
    }
}
