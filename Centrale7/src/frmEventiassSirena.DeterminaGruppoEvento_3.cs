/*
 * Maps a numeric event ID to the index of the event group it belongs to. The ID space is read as a
 * chain of back-to-back half-open ranges. Their widths come from the general.MAX_NUM_* sizes in a
 * fixed order: zone blocks, partition blocks, then user codes, keys, keypads, proximity readers,
 * phone numbers, timers, insertion modes and a final block of three IDs. Nested if/else tests walk
 * this chain, recomputing each range's start as the sum of all earlier widths. The first range
 * that holds the ID decides the general.IDX_* constant returned, and an ID outside every range
 * comes back unchanged.
 */
using System.Windows.Forms;
namespace Centrale7
{
    /// <summary>
    /// Descrizione di riepilogo per frmEventiassSirena.
    /// </summary>
    public partial class frmEventiassSirena : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tests IDEvento against 30 contiguous ranges in ascending order and returns at the first
        /// hit, so later bounds are never computed for an early ID. Each test is IDEvento &gt;= j
        /// &amp;&amp; IDEvento &lt; bound, so a range includes its start and excludes its end.
        /// Because every start repeats the previous end, the ranges neither overlap nor leave gaps
        /// while all sizes are non-negative. Only the group is reported. The ID's position inside
        /// its range (IDEvento - j) is dropped, so the result alone does not say which zone,
        /// partition, code or device matched.
        /// </summary>
        private int DeterminaGruppoEvento_3(int IDEvento)
        {
            // Inclusive start of the range under test. It is reassigned before every test as the
            // total width of all ranges that come before it, never carried over by adding to its
            // old value.
            int j;
            // Used only by the first two tests, where it holds the exclusive end of the range.
            // From the third test on, MaxIDEvento takes that role.
            int MinIDEvento;
            // Exclusive end of each range from the third test onward. Within every block it equals
            // j plus that block's width, and the next block's j is set to the same sum.
            int MaxIDEvento;

            //==============================
            // ZONE
            //==============================
            j = 0;
            // Zone-alarm range: [0, MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING). Take, for example,
            // MAX_NUM_ZONE as 8 and MAX_NUM_ZONE_DOUBLING as 4: IDs 0 to 11 fall here and ID 12
            // does not. The casts wrap the finished sum, so the additions run in the constants'
            // own type before the result is brought to int for comparison with IDEvento. The same
            // sizes are used in the examples further down.
            MinIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
            // The lower bound of 0 rejects negative IDs. With non-negative sizes every later start
            // is at least 0 too, so a negative ID fails all 30 tests and is returned as is at the
            // end.
            if ((IDEvento >= j) && (IDEvento < MinIDEvento))
            {
                // Every zone slot and every doubled-zone slot shares this one group index.
                return general.IDX_ALLARME_ZONA;
            }
            else
            {
                // Second range starts exactly where the zone-alarm range ended, so this sum must
                // match the previous bound term for term. Adding a term to one but not the other
                // would leave IDs belonging to no range or to two.
                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
                // Terminal-tamper range is MAX_NUM_ZONE wide, with no MAX_NUM_ZONE_DOUBLING part,
                // unlike the range before it. With the example sizes it runs from 12 to 20
                // exclusive, that is IDs 12 to 19.
                MinIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE)));
                // If MAX_NUM_ZONE were 0, j would equal MinIDEvento, the test could never succeed,
                // and every ID would fall through to the partition ranges. This holds for each
                // range below: a zero size leaves that range empty and its group index is never
                // returned.
                if ((IDEvento >= j) && (IDEvento < MinIDEvento))
                {
                    // IDs 12 to 19 in the example end here. An ID of exactly 20 fails this upper
                    // bound and moves on to the first partition range.
                    return general.IDX_SABOTAGGIO_TERMINALE;
                }
                else
                {
                    //==============================
                    // PARTIZIONI
                    //==============================

                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE)));
                    // First partition-sized range, MAX_NUM_PARTIZIONI wide, placed after the two
                    // zone blocks. Taking MAX_NUM_PARTIZIONI as 2 with the example zone sizes, it
                    // starts at 12 + 8 = 20 and covers IDs 20 and 21. Two more partition ranges
                    // follow it back to back.
                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI)));
                    // An ID equal to MaxIDEvento, 22 in the example, belongs to the next range
                    // because the upper bound is exclusive.
                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                    {//PART_TOT	F1	allarme partizione inserzione totale
                        // Every partition slot in this range shares a single group index. The
                        // matched partition number is not passed back.
                        return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
                    }
                    else
                    {
                        // Start of the second partition range is the previous end. It has one more
                        // MAX_NUM_PARTIZIONI term than the previous start, which is the pattern
                        // every later start follows with its own size.
                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI)));
                        // Width MAX_NUM_PARTIZIONI again. In the example it covers IDs 22 and 23.
                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                        // Reached only when IDEvento is 22 or more, since anything lower already
                        // returned or, if negative, fails this lower bound too.
                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                        {//PART_TOT	G1	allarme partizione inserzione perimetrale
                            // The three partition ranges are told apart only by position. Swapping
                            // their order would change which IDX constant an ID receives, even
                            // though the widths stay the same.
                            return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
                        }
                        else
                        {
                            // Third partition range starts after three zone-or-partition blocks: Z
                            // + ZD + Z + P + P, which is 24 in the example.
                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                            // Covers IDs 24 and 25 in the example. After this range the layout
                            // switches back to blocks as wide as the zone-alarm range.
                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                            // A partition ID here is the range offset: with the example sizes, ID
                            // 25 sits at offset 25 - 24 = 1, the second partition slot. This
                            // method only returns the group for it.
                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                            {//PART_TOT	H1	allarme sabotaggio partizione
                                // Last of the three partition ranges that directly follow the zone
                                // blocks.
                                return general.IDX_SABOTAGGIO_PARTIZIONE;
                            }
                            else
                            {
                                //==============
                                // PARTIZIONI (cont.) - 2017/04/13
                                //==============
                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                // Zone-exclusion range is the full zone width again, MAX_NUM_ZONE
                                // + MAX_NUM_ZONE_DOUBLING, appended after the three partition
                                // ranges. Example: it starts at 20 + 3 × 2 = 26 and ends at 26 +
                                // 12 = 38, so IDs 26 to 37 land here.
                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
                                // Same half-open test. Since the zone blocks are larger than the
                                // partition blocks in the example, this and the next range take up
                                // 24 of the first 50 IDs.
                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                {//PART_TOT		Reinserimento zona
                                    // All doubled-zone slots count towards this range as well, so
                                    // its width tracks MAX_NUM_ZONE_DOUBLING as well as
                                    // MAX_NUM_ZONE.
                                    return general.IDX_ESCLUSIONE_ZONA;
                                }
                                else
                                {
                                    // Start of the real-time zone range is the zone-exclusion end:
                                    // three partition blocks and three zone-sized blocks so far,
                                    // 38 in the example.
                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
                                    // Another full zone-width block. Example: IDs 38 to 49.
                                    // Changing MAX_NUM_ZONE_DOUBLING shifts this range and every
                                    // range after it by three times the change, because the term
                                    // appears in three blocks up to here.
                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
                                    // From this point MAX_NUM_ZONE has appeared four times and
                                    // MAX_NUM_ZONE_DOUBLING three times in every bound below.
                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                    {//PART_TOT		Rientro zona in tempo reale
                                        // Last zone-sized range in the chain; everything after it
                                        // is sized by partitions or by other device counts.
                                        return general.IDX_TEMPOREALE_ZONE;
                                    }
                                    else
                                    {
                                        // Start of the partition-not-ready range. Twelve
                                        // partition-sized ranges follow in a row from here, each
                                        // start adding one more MAX_NUM_PARTIZIONI term to the
                                        // previous one.
                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING)));
                                        // Example: start 50, width 2, so IDs 50 and 51.
                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI)));
                                        // An ID of 52 or more keeps descending. The nesting depth
                                        // grows with each range, so a high ID is checked against
                                        // every earlier bound first.
                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                        {//PART_TOT	NUM_ZONE	PART_TOT	E2	partizione non pronta per l'inserimento
                                            // First of the twelve consecutive partition groups.
                                            return general.IDX_PARTIZIONE_NON_PRONTA_INS;
                                        }
                                        else
                                        {
                                            // Start is the not-ready range's end, with two
                                            // MAX_NUM_PARTIZIONI terms after the last zone block.
                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI)));
                                            // Example: IDs 52 and 53.
                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                            {//PART_TOT	NUM_ZONE	PART_TOT	NUM_PARTIZIONI	G2	richiesta inserimento partizione
                                                // Partition arming-request group for IDs 52 and 53
                                                // in the example.
                                                return general.IDX_RICHIESTA_INS_PARTIZIONE;
                                            }
                                            else
                                            {
                                                // Three partition terms after the zone blocks; 54 in
                                                // the example.
                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                // Example: IDs 54 and 55, the stay variant of the
                                                // preceding request range.
                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                {//PART_TOT	NUM_ZONE	PART_TOT	NUM_PARTIZIONI	H2	richiesta inserimento partizione e stay
                                                    // Kept separate from the preceding range only by
                                                    // position in the chain.
                                                    return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;
                                                }
                                                else
                                                {
                                                    // Fourth partition term after the zone blocks; start
                                                    // 56 in the example.
                                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                    // Example: IDs 56 and 57.
                                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                    {//PART_TOT	NUM_ZONE	PART_TOT	NUM_PARTIZIONI	NUM_PARTIZIONI	I2	inserimento partizione in corso
                                                        // Returned for any partition offset inside this
                                                        // block.
                                                        return general.IDX_INSERIMENTO_EFF_PART;
                                                    }
                                                    else
                                                    {
                                                        // Start 58 in the example, five partition terms
                                                        // after the zone blocks.
                                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                        // Example: IDs 58 and 59.
                                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                        {//PART_TOT	NUM_ZONE	PART_TOT	NUM_PARTIZIONI	NUM_PARTIZIONI	F3	inserimento partizione in corso stay
                                                            // The stay counterpart of the previous range, again
                                                            // distinguished only by its position.
                                                            return general.IDX_INSERIMENTO_EFF_PART_STAY;
                                                        }
                                                        else
                                                        {
                                                            // Start 60 in the example.
                                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                            // Example: IDs 60 and 61.
                                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                            {//PART_TOT	NUM_ZONE	PART_TOT	Q3	reset partizione
                                                                // Partition-reset group.
                                                                return general.IDX_RESET_PARTIZIONE;
                                                            }
                                                            else
                                                            {
                                                                // Start 62 in the example; seven partition terms
                                                                // after the zone blocks.
                                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                // Example: IDs 62 and 63.
                                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	R3	tempo di uscita sta scorrendo
                                                                    // Exit-time group for this partition block.
                                                                    return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;
                                                                }
                                                                else
                                                                {
                                                                    // Start 64 in the example.
                                                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                    // Example: IDs 64 and 65.
                                                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                    {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	S3	tempo di ingresso
                                                                        // Entry-time group for this partition block.
                                                                        return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Start 66 in the example, nine partition terms
                                                                        // after the zone blocks.
                                                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                        // Example: IDs 66 and 67.
                                                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                        {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	T3	tempo di preavviso
                                                                            // Pre-warning group for this partition block.
                                                                            return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Start 68 in the example.
                                                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                            // Example: IDs 68 and 69.
                                                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                            {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZ	EC3	inserimento anomalia
                                                                                // Group returned for the tenth partition block after
                                                                                // the zone ranges.
                                                                                return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                                                                            }
                                                                            else
                                                                            {
                                                                                //==============
                                                                                // CHIAMA CAMPANELLO
                                                                                //==============
                                                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                // Bell-call range, eleventh partition block after
                                                                                // the zone ranges. Its start (the preceding j line)
                                                                                // is 70 in the example, so it covers IDs 70 and 71.
                                                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                // Still the same half-open test; the nested form
                                                                                // means this is the eighteenth comparison an ID in
                                                                                // this range goes through.
                                                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	ED3	chiamata campanello
                                                                                    // Bell-call group for the matched partition block.
                                                                                    return general.IDX_CAMPANELLO_PARTIZIONE;
                                                                                }
                                                                                else
                                                                                {
                                                                                    //==============
                                                                                    // FORZA INSERIMENTO - 2017/04/13
                                                                                    //==============
                                                                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                    // Forced-insertion range, the twelfth and last
                                                                                    // partition block in this run. In the example it
                                                                                    // starts at 72 and covers IDs 72 and 73. Up to here
                                                                                    // the layout holds 4 zone terms, 3 doubled-zone
                                                                                    // terms and 15 partition terms.
                                                                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                    // A range added between here and the zone blocks
                                                                                    // would have to be added to every j and MaxIDEvento
                                                                                    // sum below, or all later groups would shift.
                                                                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                    {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	FD3	inserimento forzato
                                                                                        // Forced-insertion group.
                                                                                        return general.IDX_FORZINS_PARTIZIONE;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Start of the first range that is sized by
                                                                                        // something other than zones or partitions; 74 in
                                                                                        // the example.
                                                                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                        // Width MAX_NUM_CODICI. Taking it as 10 in the
                                                                                        // example, user-code recognition covers IDs 74 to
                                                                                        // 83.
                                                                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI)));
                                                                                        // An ID in 74 to 83 matches here; its offset from j
                                                                                        // would pick out the code, but only the group is
                                                                                        // returned.
                                                                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                        {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	x	riconoscimento di codice utente
                                                                                            // User-code recognition group.
                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Start is the user-code end, 84 in the example.
                                                                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI)));
                                                                                            // Width MAX_NUM_CHIAVI. Taking it as 6, the
                                                                                            // valid-key range covers IDs 84 to 89.
                                                                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI)));
                                                                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                            {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	riconoscimento di chiave valida
                                                                                                // Valid-key recognition group.
                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Start 90 in the example.
                                                                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI)));
                                                                                                // Width MAX_NUM_TASTIERE. Taking it as 3, keypad
                                                                                                // code recognition covers IDs 90 to 92.
                                                                                                // MAX_NUM_TASTIERE appears a second time further
                                                                                                // down, so a change to it shifts two places in the
                                                                                                // layout.
                                                                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE)));
                                                                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NB3	riconoscimento di codice su tastiera
                                                                                                    // Code-on-keypad recognition group.
                                                                                                    return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Start 93 in the example.
                                                                                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE)));
                                                                                                    // Width MAX_NUM_PROXI. Taking it as 2, IDs 93 and 94
                                                                                                    // fall here.
                                                                                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)));
                                                                                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                    {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	riconoscimento di chiave su lettore prox
                                                                                                        // Key-on-reader recognition group.
                                                                                                        return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Start 95 in the example, after the proximity
                                                                                                        // readers.
                                                                                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)));
                                                                                                        // Back to a partition-sized block: IDs 95 and 96 in
                                                                                                        // the example. This is the sixteenth
                                                                                                        // MAX_NUM_PARTIZIONI term in the layout.
                                                                                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI)));
                                                                                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                        {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	rd3	riconoscimento di codice su partizione
                                                                                                            // Code recognised on a partition.
                                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Start 97 in the example.
                                                                                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI)));
                                                                                                            // Seventeenth and last partition-sized block;
                                                                                                            // example IDs 97 and 98.
                                                                                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                            {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	NUM_PARTIZIONI	vd3	riconoscimento di chiave su partizione
                                                                                                                // Key recognised on a partition.
                                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Start 99 in the example.
                                                                                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI)));
                                                                                                                // Width MAX_NUM_TELEFONO. Taking it as 4, the
                                                                                                                // failed-call range covers IDs 99 to 102.
                                                                                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO)));
                                                                                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                                {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_TELEFONO	RC3	telefonata fallita
                                                                                                                    // Failed phone call group.
                                                                                                                    return general.IDX_TELEFONATA_FALLITA;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Start 103 in the example.
                                                                                                                    j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO)));
                                                                                                                    // Width MAX_NUM_TIMERS. Taking it as 5, timer IDs
                                                                                                                    // are 103 to 107.
                                                                                                                    MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS)));
                                                                                                                    if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                                    {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_TELEFONO	NUM_TIMERS	Pd3	timer
                                                                                                                        // Timer group.
                                                                                                                        return general.IDX_TIMER;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Start 108 in the example.
                                                                                                                        j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS)));
                                                                                                                        // Second MAX_NUM_TASTIERE block. With 3 keypads it
                                                                                                                        // covers IDs 108 to 110, separate from the keypad
                                                                                                                        // code range at 90 to 92.
                                                                                                                        MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE)));
                                                                                                                        if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                                        {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_TELEFONO	NUM_TIMERS	NUM_TASTIERE	Pd3	termostato di tastiera
                                                                                                                            // Keypad thermostat group.
                                                                                                                            return general.IDX_TERMOSTATO_TASTIERA;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Start 111 in the example.
                                                                                                                            j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE)));
                                                                                                                            // Width MAX_NUM_MODI_INS. Taking it as 4, scenario
                                                                                                                            // IDs are 111 to 114.
                                                                                                                            MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS)));
                                                                                                                            if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                                            {//PART_TOT	NUM_ZONE	PART_TOT	Q3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONE	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_PARTIZIONI	FD3	NUM_CODICI	WB3	NUM_TASTIERE	NUM_TASTIERE	RB3	NUM_PARTIZIONI	NUM_PARTIZIONI	NUM_TELEFONO	NUM_TIMERS	NUM_TASTIERE	NUM_MODI_INS	Pd3	scenario
                                                                                                                                // Scenario group.
                                                                                                                                return general.IDX_SCENARIO;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Start of the last range. In general it is 4 ×
                                                                                                                                // MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 17 ×
                                                                                                                                // MAX_NUM_PARTIZIONI + MAX_NUM_CODICI +
                                                                                                                                // MAX_NUM_CHIAVI + 2 × MAX_NUM_TASTIERE +
                                                                                                                                // MAX_NUM_PROXI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS
                                                                                                                                // + MAX_NUM_MODI_INS, which is 115 in the example.
                                                                                                                                j = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS)));
                                                                                                                                // The only width given as a literal rather than a
                                                                                                                                // general constant: three IDs, 115 to 117 in the
                                                                                                                                // example. The last ID this method maps to a group
                                                                                                                                // is therefore this bound minus one.
                                                                                                                                MaxIDEvento = (int)((long)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + 3)));
                                                                                                                                // Final range test; failing it means the ID lies
                                                                                                                                // below 0 or at or beyond the end of the whole
                                                                                                                                // layout.
                                                                                                                                if ((IDEvento >= j) && (IDEvento < MaxIDEvento))
                                                                                                                                {
                                                                                                                                    // Group for the last three IDs.
                                                                                                                                    return general.IDX_SUPERTASTO;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // No range matched, so the raw ID is returned rather
                                                                                                                                    // than an IDX_ constant. In the example, IDs of 118
                                                                                                                                    // and above and all negative IDs take this path.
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
