/*
 * Classifies a numeric event index into one of the event-group constants held by general by
 * testing it against a fixed sequence of adjacent index ranges. The widths of those ranges come
 * from the limit values in general. Each range test either returns at once or steps into the next
 * nested else, so control only moves forward down the chain and never back up. The method keeps no
 * state between calls and reads the limits fresh every time, so the same index can classify
 * differently if those limits change between two calls. Indexes that no range claims reach a fixed
 * fallback value at the bottom of the chain.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmMacroSlink : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps a raw event index to the group constant of the block that holds it. The index space
        /// is cut into consecutive half-open blocks [i, j), each starting where the previous one
        /// ends. The fixed order is: zone alarms, zone tampers, three partition blocks, zone
        /// exclusions, real-time zones, twelve partition blocks, codes, keys, keypads, proximity
        /// readers, two more partition blocks, phone numbers, timers, keypads again, scenarios, and
        /// a final three-index block. The first block whose range holds IDEvento wins and the
        /// method returns at once. Only the group comes back, never the offset inside the block.
        /// Nothing is written; only the limits in general are read. Changing the width or position
        /// of any block moves every later block, so an index produced under the old layout would
        /// map to a different group.
        /// </summary>
        private int DeterminaGruppoEvento_3(int IDEvento)
        {
            // i and j hold the bounds of the block being tested. Both are rebuilt from the full
            // sum for every block, so the starting values are never read. Each i must match the
            // previous j term for term. If they differ, indexes in a gap return the default, or
            // two blocks overlap and the earlier one wins.
            int i = 0;
            // Declared outside the nested blocks so the same two variables are reused at every
            // depth. Only the pair computed for the block currently under test is meaningful. Once
            // a test fails, its values are overwritten before they are read again.
            int j = 0;

            #region Eventi zone automatiche
            //eventi di zone automatiche
            {
                // The first block starts at zero. This is the only lower bound not taken from a
                // previous upper bound.
                i = 0;
                // Convert.ToInt16 throws OverflowException when a bound exceeds 32767, so the sum
                // of all limits must stay within the Int16 range. The result is then widened back
                // into the int j. Worked example with illustrative limits: MAX_NUM_ZONE 16,
                // MAX_NUM_ZONE_DOUBLING 8, MAX_NUM_PARTIZIONI 4, MAX_NUM_CODICI 32, MAX_NUM_CHIAVI
                // 16, MAX_NUM_TASTIERE 4, MAX_NUM_PROXI 4, MAX_NUM_TELEFONO 8, MAX_NUM_TIMERS 4,
                // MAX_NUM_MODI_INS 4. These give: zone alarms 0-23, zone tampers 24-39, three
                // partition blocks 40-51, exclusions 52-75, real-time zones 76-99, twelve
                // partition blocks 100-147, codes 148-179, keys 180-195, keypad codes 196-199,
                // reader keys 200-203, partition codes 204-207, partition keys 208-211, phones
                // 212-219, timers 220-223, keypad thermostats 224-227, scenarios 228-231, and the
                // final block 232-234. The last bound is 4*16 + 3*8 + 17*4 + 32 + 16 + 2*4 + 4 + 8
                // + 4 + 4 + 3 = 235.
                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // The lower bound is inclusive and the upper bound exclusive. An IDEvento equal to
                // j therefore belongs to the next block, never to this one. Every later block
                // repeats the same test.
                if ((IDEvento >= i) && (IDEvento < j))
                {
                    // With the example limits, IDEvento 0 and IDEvento 23 both return here, but 24
                    // does not because 24 equals j. This is the only test with a literal zero
                    // lower bound, so it is also the only check that compares IDEvento directly
                    // against zero.
                    return (general.IDX_ALLARME_ZONA);
                }
                else
                {
                    //eventi di tamper automatici
                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                    // The zone tamper block is MAX_NUM_ZONE wide, without MAX_NUM_ZONE_DOUBLING.
                    // It is therefore narrower than the alarm block before it by
                    // MAX_NUM_ZONE_DOUBLING indexes: 16 indexes (24-39) against 24 (0-23) in the
                    // example. Widening it would move every later block.
                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                    // For a non-negative index the lower half of this test cannot fail here,
                    // because the previous test already ruled out everything below its j. That
                    // half only matters for negative input. Example: IDEvento 30 gives 24 <= 30 <
                    // 40, so it passes.
                    if ((IDEvento >= i) && (IDEvento < j))
                    {
                        // IDEvento 30 ends here in the example, after two range tests. If
                        // MAX_NUM_ZONE were zero, this block would be empty: i and j would both
                        // equal the alarm block's end, and no index could ever reach this return.
                        return (general.IDX_SABOTAGGIO_TERMINALE);
                    }
                    else
                    {
                        // First of three partition blocks, each MAX_NUM_PARTIZIONI wide. It starts
                        // at 2*MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, which is 40 in the example,
                        // and spans 40-43.
                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                        // Written out in full rather than as i plus MAX_NUM_PARTIZIONI, so i and j
                        // are two independent sums. An edit to one must be mirrored in the other
                        // and in the next block's i. With the example limits, j evaluates to 16 +
                        // 8 + 16 + 4 = 44.
                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                        // A Convert.ToInt16 overflow in some later bound only affects indexes that
                        // get that far down the chain. An index that matches an earlier block
                        // returns before the failing conversion is ever evaluated. Example:
                        // IDEvento 40 through 43 pass this test.
                        if ((IDEvento >= i) && (IDEvento < j))
                        {
                            // Example: IDEvento 41 gives 16 + 8 + 16 = 40 <= 41 < 44. It returns
                            // here after three range tests and five Convert.ToInt16 calls, one for
                            // the first block and two for each block after it.
                            return (general.IDX_ALLARME_PARTIZIONE_INS_TOTALE);
                        }
                        else
                        {
                            //allarme perimetrale
                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                            // Second partition block, the same width as the one before it: 44-47
                            // in the example.
                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            // Covers 44-47 with the example limits. A zero MAX_NUM_PARTIZIONI
                            // would make this and every other partition-width block empty at once.
                            // All seventeen of those groups would become unreachable, and the
                            // remaining blocks would shift down to close the gap.
                            if ((IDEvento >= i) && (IDEvento < j))
                            {
                                // IDEvento 47, the last index of the block, returns here. IDEvento
                                // 48 fails the strict upper test and is tried against the third
                                // partition block.
                                return (general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE);
                            }
                            else
                            {
                                //tamper di partizione
                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                // Third partition block: 48-51 in the example. The next block
                                // switches back to zone width.
                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                // Here i holds two MAX_NUM_PARTIZIONI terms and j holds three. In
                                // the example, i is 16 + 8 + 16 + 4 + 4 = 48 and j is 48 + 4 = 52.
                                if ((IDEvento >= i) && (IDEvento < j))
                                {
                                    // IDEvento 50 returns here in the example, after five range
                                    // tests. Every index below 52 has been classified by this
                                    // point. Every later block therefore only sees indexes of 52
                                    // or more, or negative ones.
                                    return (general.IDX_SABOTAGGIO_PARTIZIONE);
                                }
                                else
                                {
                                    //esclusioni automatiche
                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                    // Exclusions are again MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
                                    // wide, the same as the alarm block and not the narrower
                                    // tamper block: 52-75 in the example.
                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                    // With the example limits, the test passes for 52 <= IDEvento
                                    // < 76. The width of 24 comes from adding both MAX_NUM_ZONE
                                    // and MAX_NUM_ZONE_DOUBLING to j. A change to either limit
                                    // therefore widens this block and shifts everything after it
                                    // by the same amount.
                                    if ((IDEvento >= i) && (IDEvento < j))
                                    {
                                        // IDEvento 75 is the last index that returns here, and
                                        // IDEvento 76 is tried against the real-time block. This
                                        // block and the alarm block have equal width, so their
                                        // indexes sit at matching offsets: 0 and 52, or 23 and 75,
                                        // in the example.
                                        return (general.IDX_ESCLUSIONE_ZONA);
                                    }
                                    else
                                    {
                                        //eventi di zone Tempo reale
                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                        // Real-time zones use the same width as exclusions: 76-99
                                        // in the example. After this block the zone terms in every
                                        // bound stop growing; there are four MAX_NUM_ZONE and
                                        // three MAX_NUM_ZONE_DOUBLING in all.
                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                        // In the example, the test passes for 76 <= IDEvento <
                                        // 100. This j is the fixed prefix carried by every later
                                        // bound: 4 * 16 + 3 * 8 + 3 * 4 = 100.
                                        if ((IDEvento >= i) && (IDEvento < j))
                                        {
                                            // IDEvento 99 returns here, and IDEvento 100 moves on
                                            // to the partition run. Reaching this return takes
                                            // seven range tests and thirteen Convert.ToInt16
                                            // calls. The cost grows by two conversions for each
                                            // block tried.
                                            return (general.IDX_TEMPOREALE_ZONE);
                                        }
                                        else
                                        {
                                            //eventi di inserimento di partizioni
                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                            // First of twelve consecutive blocks, each
                                            // MAX_NUM_PARTIZIONI wide. Each one adds one more
                                            // MAX_NUM_PARTIZIONI term to its bounds. In the
                                            // example this one spans 100-103 and the twelfth ends
                                            // at 147.
                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                            // Indexes 100-103 pass in the example. Until the codes
                                            // block, every step only appends one
                                            // MAX_NUM_PARTIZIONI to j. Block n of the run,
                                            // counting from 1, therefore spans from 100 + 4 * (n -
                                            // 1) up to, but not including, 100 + 4 * n in the
                                            // example.
                                            if ((IDEvento >= i) && (IDEvento < j))
                                            {
                                                // IDEvento 102 returns here in the example, after
                                                // eight range tests. The bounds are recomputed on
                                                // every call and never cached, so a change to a
                                                // limit in general takes effect on the very next
                                                // call.
                                                return (general.IDX_PARTIZIONE_NON_PRONTA_INS);
                                            }
                                            else
                                            {
                                                // Second of the twelve partition blocks: 104-107 in
                                                // the example.
                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                                // Evaluates to 100 + 4 + 4 = 108 with the example
                                                // limits. The i on the line above is the previous j,
                                                // 104, recomputed from the full sum rather than
                                                // copied from the variable.
                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                // For IDEvento 105, 104 <= 105 < 108 holds. The
                                                // method returns after nine range tests.
                                                if ((IDEvento >= i) && (IDEvento < j))
                                                {
                                                    // Like every return in this chain, the value comes
                                                    // straight from general with no arithmetic. Which
                                                    // group a block yields is fixed only by where its
                                                    // test sits in the chain, not by any lookup table.
                                                    return (general.IDX_RICHIESTA_INS_PARTIZIONE);
                                                }
                                                else
                                                {
                                                    // Third of the twelve partition blocks: 108-111 in
                                                    // the example.
                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // Evaluates to 108 + 4 = 112 in the example. It
                                                    // carries three of the twelve run terms on top of
                                                    // the fixed prefix of 100.
                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // IDEvento 110 passes here in the example, because
                                                    // 108 <= 110 < 112.
                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                    {
                                                        // Returned for 108-111 in the example, after ten
                                                        // range tests. IDEvento 112 moves on to the fourth
                                                        // block, whose i equals this j.
                                                        return (general.IDX_RICHIESTA_INS_PARTIZIONE_STAY);
                                                    }
                                                    else
                                                    {
                                                        // Fourth of the twelve partition blocks: 112-115 in
                                                        // the example.
                                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // With the example limits, this j is 100 + 4 * 4 =
                                                        // 116.
                                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // A negative IDEvento also reaches this test and
                                                        // fails it. As long as no limit in general is
                                                        // negative, it fails every test after the first, so
                                                        // it keeps descending until the final fallback.
                                                        if ((IDEvento >= i) && (IDEvento < j))
                                                        {
                                                            // Indexes 112-115 end here in the example. IDEvento
                                                            // 115 is the last of them, because 115 < 116.
                                                            return (general.IDX_INSERIMENTO_EFF_PART);
                                                        }
                                                        else
                                                        {
                                                            // Fifth of the twelve partition blocks: 116-119 in
                                                            // the example.
                                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // Evaluates to 100 + 5 * 4 = 120 in the example.
                                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // Matches 116-119 in the example, for instance
                                                            // IDEvento 118.
                                                            if ((IDEvento >= i) && (IDEvento < j))
                                                            {
                                                                // Reaching this return from IDEvento 118 takes
                                                                // twelve range tests, because block n of the run is
                                                                // the test numbered 7 + n along the chain.
                                                                return (general.IDX_INSERIMENTO_EFF_PART_STAY);
                                                            }
                                                            else
                                                            {
                                                                //reset delle partizioni
                                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // Sixth of the twelve partition blocks: 120-123 in
                                                                // the example.
                                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // The test passes for 120 <= IDEvento < 124 in the
                                                                // example. Here i holds five run terms and j holds
                                                                // six, on top of the prefix of 100.
                                                                if ((IDEvento >= i) && (IDEvento < j))
                                                                {
                                                                    // IDEvento 121 returns here in the example, after
                                                                    // thirteen range tests and twenty-five
                                                                    // Convert.ToInt16 calls.
                                                                    return (general.IDX_RESET_PARTIZIONE);
                                                                }
                                                                else
                                                                {
                                                                    //uscite
                                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // Seventh of the twelve partition blocks: 124-127 in
                                                                    // the example.
                                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // Covers 124-127 in the example. These bounds hold
                                                                    // ten MAX_NUM_PARTIZIONI terms in all: three from
                                                                    // the early partition blocks and seven from the run.
                                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                                    {
                                                                        // IDEvento 126 returns here in the example. If
                                                                        // MAX_NUM_PARTIZIONI is zero, i equals j and the
                                                                        // test can never pass. This return is then
                                                                        // unreachable, along with the other sixteen
                                                                        // partition-width returns.
                                                                        return (general.IDX_TEMPO_DI_USCITA_PARTIZIONE);
                                                                    }
                                                                    else
                                                                    {
                                                                        //ingressi
                                                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // Eighth of the twelve partition blocks: 128-131 in
                                                                        // the example.
                                                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // The test passes for 128 <= IDEvento < 132 in the
                                                                        // example. An index equal to 132 is not rejected: it
                                                                        // belongs to the ninth block and is resolved by the
                                                                        // next test.
                                                                        if ((IDEvento >= i) && (IDEvento < j))
                                                                        {
                                                                            // Indexes 128-131 end here in the example, after
                                                                            // fifteen range tests.
                                                                            return (general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Ninth of the twelve partition blocks: 132-135 in
                                                                            // the example.
                                                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // Evaluates to 100 + 9 * 4 = 136 in the example.
                                                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // Matches IDEvento 133 in the example, because 132
                                                                            // <= 133 < 136.
                                                                            if ((IDEvento >= i) && (IDEvento < j))
                                                                            {
                                                                                // Returned for 132-135 in the example. This is the
                                                                                // sixteenth range test along the chain.
                                                                                return (general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Tenth of the twelve partition blocks: 136-139 in
                                                                                // the example.
                                                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // Evaluates to 100 + 10 * 4 = 140 in the example.
                                                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // Indexes 136-139 pass here in the example.
                                                                                if ((IDEvento >= i) && (IDEvento < j))
                                                                                {
                                                                                    // IDEvento 139 returns here, and IDEvento 140 is
                                                                                    // passed on to the eleventh block.
                                                                                    return (general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Eleventh of the twelve partition blocks: 140-143
                                                                                    // in the example.
                                                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                    // Evaluates to 100 + 11 * 4 = 144 in the example.
                                                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                    // Matches 140-143 in the example.
                                                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                                                    {
                                                                                        // Returned after eighteen range tests for an index
                                                                                        // such as 142 in the example.
                                                                                        return (general.IDX_CAMPANELLO_PARTIZIONE);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Twelfth and last partition block of this run:
                                                                                        // 144-147 in the example. Its upper bound is the
                                                                                        // start of the codes block.
                                                                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                        // Evaluates to 100 + 12 * 4 = 148 in the example.
                                                                                        // The codes block reuses this sum as its i, so the
                                                                                        // two expressions must stay identical term for term.
                                                                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                        // Indexes 144-147 pass here in the example. This is
                                                                                        // the nineteenth range test.
                                                                                        if ((IDEvento >= i) && (IDEvento < j))
                                                                                        {
                                                                                            // This is the last return of the partition run. In
                                                                                            // the example, every index from 0 up to 147 has now
                                                                                            // been classified, and only indexes of 148 or more,
                                                                                            // or negative ones, continue.
                                                                                            return (general.IDX_FORZINS_PARTIZIONE);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // The codes block starts where the twelfth partition
                                                                                            // block ends and is MAX_NUM_CODICI wide: 148-179 in
                                                                                            // the example. It is the first block not sized by
                                                                                            // zones or partitions. From here every bound carries
                                                                                            // all fifteen MAX_NUM_PARTIZIONI terms used so far.
                                                                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                            // Evaluates to 148 + 32 = 180 in the example.
                                                                                            // MAX_NUM_CODICI enters the bounds only from here
                                                                                            // on. Changing it therefore moves the ten blocks
                                                                                            // after codes and none of the nineteen before it.
                                                                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                            // IDEvento 150 passes in the example, because 148 <=
                                                                                            // 150 < 180. A zero MAX_NUM_CODICI would empty this
                                                                                            // block, and the keys block would then start at 148.
                                                                                            if ((IDEvento >= i) && (IDEvento < j))
                                                                                            {
                                                                                                // Covers 148-179 in the example. With those limits
                                                                                                // this is the widest block, at 32 indexes, and it is
                                                                                                // the twentieth range test.
                                                                                                return (general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // The keys block is MAX_NUM_CHIAVI wide and sits
                                                                                                // right after the codes: 180-195 in the example.
                                                                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                                // Evaluates to 180 + 16 = 196 in the example.
                                                                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                                // Matches 180-195 in the example.
                                                                                                if ((IDEvento >= i) && (IDEvento < j))
                                                                                                {
                                                                                                    // IDEvento 190 returns here in the example, after
                                                                                                    // twenty-one range tests.
                                                                                                    return (general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // The keypad-code block is MAX_NUM_TASTIERE wide:
                                                                                                    // 196-199 in the example.
                                                                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                                    // Evaluates to 196 + 4 = 200 in the example.
                                                                                                    // MAX_NUM_TASTIERE first enters the bounds here, and
                                                                                                    // it enters a second time further down the chain.
                                                                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                                    // The test passes for 196 <= IDEvento < 200 in the
                                                                                                    // example.
                                                                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                                                                    {
                                                                                                        // Indexes 196-199 end here in the example, after
                                                                                                        // twenty-two range tests.
                                                                                                        return (general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // The reader-key block is MAX_NUM_PROXI wide:
                                                                                                        // 200-203 in the example.
                                                                                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                                        // Evaluates to 200 + 4 = 204 in the example. If
                                                                                                        // MAX_NUM_PROXI were zero, this j would equal i and
                                                                                                        // the reader block would be empty. The
                                                                                                        // partition-code block would then begin at 200
                                                                                                        // instead of 204.
                                                                                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                        // Matches 200-203 in the example.
                                                                                                        if ((IDEvento >= i) && (IDEvento < j))
                                                                                                        {
                                                                                                            // IDEvento 202 returns here in the example, on the
                                                                                                            // twenty-third range test.
                                                                                                            return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // The layout returns to MAX_NUM_PARTIZIONI width
                                                                                                            // after the device blocks. This block is 204-207 in
                                                                                                            // the example. It is the sixteenth partition-width
                                                                                                            // term.
                                                                                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                            // Evaluates to 204 + 4 = 208 in the example.
                                                                                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                            // Indexes 204-207 pass here in the example.
                                                                                                            if ((IDEvento >= i) && (IDEvento < j))
                                                                                                            {
                                                                                                                // IDEvento 205 returns here in the example, after
                                                                                                                // twenty-four range tests.
                                                                                                                return (general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Seventeenth and last partition-width block:
                                                                                                                // 208-211 in the example.
                                                                                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                                // Evaluates to 208 + 4 = 212 in the example. The
                                                                                                                // phone block reuses this sum as its i.
                                                                                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                                // Matches 208-211 in the example.
                                                                                                                if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                {
                                                                                                                    // This is the last partition-width return. Together
                                                                                                                    // the seventeen partition-width blocks take 17 * 4 =
                                                                                                                    // 68 indexes in the example.
                                                                                                                    return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    //eventi di telefonate
                                                                                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                                    // The phone block is MAX_NUM_TELEFONO wide: 212-219
                                                                                                                    // in the example.
                                                                                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                                    // The test passes for 212 <= IDEvento < 220 in the
                                                                                                                    // example, because MAX_NUM_TELEFONO adds 8.
                                                                                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                    {
                                                                                                                        // IDEvento 215 returns here in the example, after
                                                                                                                        // twenty-six range tests.
                                                                                                                        return (general.IDX_TELEFONATA_FALLITA);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        //eventi di timer
                                                                                                                        i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                                        // The timer block is MAX_NUM_TIMERS wide: 220-223 in
                                                                                                                        // the example.
                                                                                                                        j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                        // Covers 220-223 in the example, because 220 +
                                                                                                                        // MAX_NUM_TIMERS = 224.
                                                                                                                        if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                        {
                                                                                                                            // Returned for IDEvento 222 in the example, after
                                                                                                                            // twenty-seven range tests.
                                                                                                                            return (general.IDX_TIMER);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            //eventi di termostato
                                                                                                                            i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                            // MAX_NUM_TASTIERE is added a second time. This
                                                                                                                            // block (224-227 in the example) is separate from
                                                                                                                            // the keypad-code block (196-199), with the same
                                                                                                                            // width but a different range.
                                                                                                                            j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                                                                                                                            // Covers 224-227 in the example. Because
                                                                                                                            // MAX_NUM_TASTIERE sizes two blocks, raising it by
                                                                                                                            // one shifts every block from the reader block
                                                                                                                            // onward by one. It shifts every block from the
                                                                                                                            // scenario block onward by two.
                                                                                                                            if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                            {
                                                                                                                                // IDEvento 226 returns here in the example, after
                                                                                                                                // twenty-eight range tests.
                                                                                                                                return (general.IDX_TERMOSTATO_TASTIERA);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // The scenario block is MAX_NUM_MODI_INS wide:
                                                                                                                                // 228-231 in the example. It is the last block sized
                                                                                                                                // by a limit from general.
                                                                                                                                i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                                                                                                                                // Evaluates to 228 + 4 = 232 in the example. The
                                                                                                                                // final block reuses this sum as its i.
                                                                                                                                j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                                                                                                                                // Matches 228-231 in the example.
                                                                                                                                if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                                {
                                                                                                                                    // IDEvento 230 returns here, after twenty-nine range
                                                                                                                                    // tests and fifty-seven Convert.ToInt16 calls.
                                                                                                                                    return (general.IDX_SCENARIO);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    //eventi di comando multiplo
                                                                                                                                    i = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                                                                                                                                    // The final block is a fixed 3 indexes wide and is
                                                                                                                                    // not tied to any limit in general: 232-234 in the
                                                                                                                                    // example. Its upper bound is the end of the whole
                                                                                                                                    // layout, so anything at or above it falls through
                                                                                                                                    // to the default return.
                                                                                                                                    j = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + 3);
                                                                                                                                    // The test passes for 232 <= IDEvento < 235 in the
                                                                                                                                    // example. The literal 3 is the only width not read
                                                                                                                                    // from general, so this block keeps three indexes
                                                                                                                                    // whatever the limits are.
                                                                                                                                    if ((IDEvento >= i) && (IDEvento < j))
                                                                                                                                    {
                                                                                                                                        // IDEvento 232, 233 and 234 return here in the
                                                                                                                                        // example. This is the deepest successful return,
                                                                                                                                        // reached after thirty range tests.
                                                                                                                                        return (general.IDX_SUPERTASTO);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // This is the fallback for every index that no block
                                                                                                                                        // claimed. With the example limits, that means any
                                                                                                                                        // IDEvento of 235 or more. It also means any
                                                                                                                                        // negative IDEvento, as long as no limit in general
                                                                                                                                        // is negative, because every i is then zero or
                                                                                                                                        // above. The value is a bare literal rather than a
                                                                                                                                        // constant from general. Reaching it takes all
                                                                                                                                        // thirty range tests and fifty-nine Convert.ToInt16
                                                                                                                                        // calls.
                                                                                                                                        return (30);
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
            #endregion
        }
    }
}
