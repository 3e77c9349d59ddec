/*
 * Sorts a flat event number into the category of the block that contains it. The numbering lays
 * fixed-size blocks end to end, each sized by a count from general: zones, zone doubling,
 * partitions, user codes, keys, keypads, readers, phone numbers and timers. The method walks the
 * blocks in a fixed order. It computes each block's bounds as running sums of those counts and
 * returns the matching IDX_ category at the first hit. It keeps no state and reads only the
 * general counts, so the same number maps to the same category for as long as those counts stay
 * the same.
 */
using Personal;
using myLib;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace Centrale7
{
	public partial class frmMacroSlink : Form
	{

        /// <summary>
        /// Maps a flat event number onto the category index of the block it falls in. The blocks
        /// are half-open ranges [x1, x2) laid end to end from zero in the fixed order below. The
        /// first range that holds the number decides the result, and a number outside every range
        /// is returned unchanged. So the result is a category index only when the input fell inside
        /// some block.
        /// </summary>
        private int DeterminaGruppoEvento_1_2(int IDEvento)
        {
            // x1 and x2 hold the lower and upper bound of the block under test. Every level
            // overwrites both before comparing, and each level's x1 equals the previous level's
            // x2.
            int x1 = 0;
            // x2 is exclusive: a block with x1 = 10 and x2 = 14 accepts 10, 11, 12 and 13 and
            // nothing else.
            int x2 = 0;

            // The first block starts at zero. While every count is zero or more, a negative number
            // matches no block and is returned unchanged.
            x1 = 0;
            // Each bound is summed from the general counts and passed through Convert.ToInt16. If
            // a sum goes above 32767, Convert.ToInt16 throws OverflowException instead of
            // returning, so the total of all blocks must stay within the Int16 range.
            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            // The upper bound is exclusive. For example, with 8 zones and 8 doubling zones, 0 to
            // 15 are zone alarms and 16 already belongs to the next block.
            if (IDEvento >= x1 && IDEvento < x2)
                return general.IDX_ALLARME_ZONA;
            else
            {

                // Every lower bound repeats the previous upper bound, so the blocks have no gaps
                // and no overlaps. Resizing or inserting a block shifts every block after it, and
                // both sums of every later block must be changed in step.
                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // This block is MAX_NUM_ZONE long, without MAX_NUM_ZONE_DOUBLING, unlike the
                // zone-alarm block before it. For example, with 8 zones and 8 doubling zones,
                // numbers 16 to 23 land here.
                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                // Failing the zone-alarm test can mean the number was below 0 as well as at or
                // above x2, so each level tests the lower bound again. With 8 zones and 8 doubling
                // zones, -1 fails x1 = 16 here and fails every later lower bound too, so it comes
                // back as -1.
                if (IDEvento >= x1 && IDEvento < x2)
                    return general.IDX_SABOTAGGIO_TERMINALE;
                else
                {

                    // This x1 is the previous block's x2 recomputed, 24 with the example counts.
                    // Only MAX_NUM_ZONE was added since the last bound, not MAX_NUM_ZONE_DOUBLING.
                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                    // The three partition-sized blocks start after 2·MAX_NUM_ZONE +
                    // MAX_NUM_ZONE_DOUBLING. For example, with 8 zones, 8 doubling zones and 4
                    // partitions, total-arming alarms are 24 to 27, perimeter-arming alarms are 28
                    // to 31 and partition tampers are 32 to 35.
                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                    // With 4 partitions this accepts 24 to 27. An event number of 27 returns
                    // IDX_ALLARME_PARTIZIONE_INS_TOTALE, and 28 fails the upper bound and moves
                    // on.
                    if (IDEvento >= x1 && IDEvento < x2)
                        return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
                    else
                    {

                        // The running sum grows by one MAX_NUM_PARTIZIONI, so with the example
                        // counts x1 is 28.
                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                        // With the example counts x2 is 32, so numbers 28 to 31 return
                        // IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE here.
                        if (IDEvento >= x1 && IDEvento < x2)
                            return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
                        else
                        {

                            // x1 is 32 with the example counts: three MAX_NUM_ZONE-or-doubling
                            // terms give 24, and two partition terms add 8.
                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            // Numbers 32 to 35 land here with the example counts, because x2 adds
                            // a third MAX_NUM_PARTIZIONI and reaches 36.
                            if (IDEvento >= x1 && IDEvento < x2)
                                return general.IDX_SABOTAGGIO_PARTIZIONE;
                            else
                            {

                                // The sum now holds two MAX_NUM_ZONE, one MAX_NUM_ZONE_DOUBLING
                                // and three MAX_NUM_PARTIZIONI, which is 8 + 8 + 8 + 12 = 36 with
                                // the example counts.
                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                // This block is again MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING long,
                                // like the zone-alarm block. With the same example counts it
                                // covers 36 to 51.
                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                // For example, 40 passes 40 >= 36 and 40 < 52 and returns
                                // IDX_ESCLUSIONE_ZONA, while 52 fails 52 < 52 and goes on to the
                                // next block.
                                if (IDEvento >= x1 && IDEvento < x2)
                                    return general.IDX_ESCLUSIONE_ZONA;
                                else
                                {

                                    // This x1 is 3·MAX_NUM_ZONE + 2·MAX_NUM_ZONE_DOUBLING +
                                    // 3·MAX_NUM_PARTIZIONI, which is 24 + 16 + 12 = 52 with the
                                    // example counts.
                                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                    // From here, eleven partition-sized blocks follow one another,
                                    // ending with the bell block. With 4 partitions they run from
                                    // 52 to 95: not ready 52 to 55, arm request 56 to 59 and so on
                                    // up to bell 92 to 95.
                                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                    // Numbers 52 to 55 return IDX_PARTIZIONE_NON_PRONTA_INS with 4
                                    // partitions. This is the first of the eleven partition-sized
                                    // blocks in a row.
                                    if (IDEvento >= x1 && IDEvento < x2)
                                        return general.IDX_PARTIZIONE_NON_PRONTA_INS;
                                    else
                                    {

                                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                        // Each of the eleven blocks adds one more
                                        // MAX_NUM_PARTIZIONI to x2. With 4 partitions this one
                                        // ends at 60, exclusive.
                                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                        // Numbers 56 to 59 return IDX_RICHIESTA_INS_PARTIZIONE. A
                                        // 60 fails 60 < 60 and is tested against the next block.
                                        if (IDEvento >= x1 && IDEvento < x2)
                                            return general.IDX_RICHIESTA_INS_PARTIZIONE;
                                        else
                                        {

                                            // x1 is 60 with the example counts, the x2 just used
                                            // one level up.
                                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                            // Numbers 60 to 63 return
                                            // IDX_RICHIESTA_INS_PARTIZIONE_STAY with 4 partitions.
                                            // Note that the input 60 first fails one test and only
                                            // then matches here.
                                            if (IDEvento >= x1 && IDEvento < x2)
                                                return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;
                                            else
                                            {

                                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                // With 4 partitions x1 is 64 and x2 is 68, so
                                                // numbers 64 to 67 return IDX_INSERIMENTO_EFF_PART.
                                                if (IDEvento >= x1 && IDEvento < x2)
                                                    return general.IDX_INSERIMENTO_EFF_PART;
                                                else
                                                {

                                                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // Numbers 68 to 71 return
                                                    // IDX_INSERIMENTO_EFF_PART_STAY with the example
                                                    // counts, since x2 is 72.
                                                    if (IDEvento >= x1 && IDEvento < x2)
                                                        return general.IDX_INSERIMENTO_EFF_PART_STAY;
                                                    else
                                                    {

                                                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // Numbers 72 to 75 return IDX_RESET_PARTIZIONE with
                                                        // 4 partitions. If MAX_NUM_PARTIZIONI were 0, this
                                                        // block and the other partition-sized blocks would
                                                        // be empty and would never match.
                                                        if (IDEvento >= x1 && IDEvento < x2)
                                                            return general.IDX_RESET_PARTIZIONE;
                                                        else
                                                        {

                                                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // Numbers 76 to 79 return
                                                            // IDX_TEMPO_DI_USCITA_PARTIZIONE with the example
                                                            // counts, x1 = 76 and x2 = 80.
                                                            if (IDEvento >= x1 && IDEvento < x2)
                                                                return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;
                                                            else
                                                            {

                                                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // Numbers 80 to 83 return
                                                                // IDX_TEMPO_DI_INGRESSO_PARTIZIONE with 4
                                                                // partitions.
                                                                if (IDEvento >= x1 && IDEvento < x2)
                                                                    return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
                                                                else
                                                                {

                                                                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // Numbers 84 to 87 return
                                                                    // IDX_TEMPO_DI_PREAVVISO_PARTIZIONE with the example
                                                                    // counts, x2 = 88.
                                                                    if (IDEvento >= x1 && IDEvento < x2)
                                                                        return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
                                                                    else
                                                                    {

                                                                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // Numbers 88 to 91 return
                                                                        // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE with 4
                                                                        // partitions.
                                                                        if (IDEvento >= x1 && IDEvento < x2)
                                                                            return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                                                                        else
                                                                        {

                                                                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // Numbers 92 to 95 return IDX_CAMPANELLO_PARTIZIONE
                                                                            // with the example counts. A number that gets this
                                                                            // far has already failed sixteen tests.
                                                                            if (IDEvento >= x1 && IDEvento < x2)
                                                                                return general.IDX_CAMPANELLO_PARTIZIONE;
                                                                            else
                                                                            {

                                                                                // A number that returns at an earlier level never
                                                                                // reaches the sums below, so a sum here that leaves
                                                                                // the Int16 range throws only for numbers that get
                                                                                // this deep. Numbers that matched earlier still
                                                                                // return normally.
                                                                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // User codes start at 3·MAX_NUM_ZONE +
                                                                                // 2·MAX_NUM_ZONE_DOUBLING + 14·MAX_NUM_PARTIZIONI
                                                                                // and span MAX_NUM_CODICI numbers. With the example
                                                                                // counts they start at 24 + 16 + 56 = 96.
                                                                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                // If MAX_NUM_CODICI were 32, x2 would be 128 and
                                                                                // numbers 96 to 127 would return
                                                                                // IDX_RICONOSCIMENTO_CODICE_UTENTE. For example, 100
                                                                                // fails seventeen tests before it matches here on
                                                                                // the eighteenth.
                                                                                if (IDEvento >= x1 && IDEvento < x2)
                                                                                    return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
                                                                                else
                                                                                {

                                                                                    // This x1 is the code block's x2 again, 128 if
                                                                                    // MAX_NUM_CODICI were 32 with the example zone and
                                                                                    // partition counts.
                                                                                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                    // The key block follows the codes and is sized by
                                                                                    // MAX_NUM_CHIAVI.
                                                                                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                    // If MAX_NUM_CHIAVI were also 32, numbers 128 to 159
                                                                                    // would return IDX_RICONOSCIMENTO_CHIAVE_VALIDA and
                                                                                    // 160 would move on.
                                                                                    if (IDEvento >= x1 && IDEvento < x2)
                                                                                        return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                                                                                    else
                                                                                    {

                                                                                        // Continuing that example, x1 is 160 here: 96 for
                                                                                        // all zone and partition blocks so far, plus 32
                                                                                        // codes and 32 keys.
                                                                                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                        // This block is sized by MAX_NUM_TASTIERE, so there
                                                                                        // is one number per keypad.
                                                                                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                        // If MAX_NUM_TASTIERE were 4, numbers 160 to 163
                                                                                        // would return
                                                                                        // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA.
                                                                                        if (IDEvento >= x1 && IDEvento < x2)
                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
                                                                                        else
                                                                                        {

                                                                                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                            // This block is sized by MAX_NUM_PROXI, so there is
                                                                                            // one number per reader.
                                                                                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                            // If MAX_NUM_PROXI were 4 too, x1 would be 164 and
                                                                                            // x2 168, so numbers 164 to 167 would return
                                                                                            // IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                                                                                            if (IDEvento >= x1 && IDEvento < x2)
                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
                                                                                            else
                                                                                            {

                                                                                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                // After the code, key, keypad and reader blocks, two
                                                                                                // more partition-sized blocks follow. The
                                                                                                // code-on-partition block comes first and the
                                                                                                // key-on-partition block second.
                                                                                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                // Continuing the same example, numbers 168 to 171
                                                                                                // return IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE.
                                                                                                // This block again depends on MAX_NUM_PARTIZIONI, so
                                                                                                // changing the partition count moves it along with
                                                                                                // every block before it.
                                                                                                if (IDEvento >= x1 && IDEvento < x2)
                                                                                                    return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
                                                                                                else
                                                                                                {

                                                                                                    x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                    x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                    // Numbers 172 to 175 return
                                                                                                    // IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE in the
                                                                                                    // same example, where x1 is 172 and x2 is 176.
                                                                                                    if (IDEvento >= x1 && IDEvento < x2)
                                                                                                        return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                                                                                                    else
                                                                                                    {

                                                                                                        // This x1 holds 3·MAX_NUM_ZONE +
                                                                                                        // 2·MAX_NUM_ZONE_DOUBLING + 16·MAX_NUM_PARTIZIONI
                                                                                                        // plus the code, key, keypad and reader counts,
                                                                                                        // which is 176 in the running example.
                                                                                                        x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                        // This block is sized by MAX_NUM_TELEFONO and starts
                                                                                                        // right after the key-on-partition block.
                                                                                                        x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                        // If MAX_NUM_TELEFONO were 8, numbers 176 to 183
                                                                                                        // would return IDX_TELEFONATA_FALLITA and 184 would
                                                                                                        // go on to the timer block.
                                                                                                        if (IDEvento >= x1 && IDEvento < x2)
                                                                                                            return general.IDX_TELEFONATA_FALLITA;
                                                                                                        else
                                                                                                        {

                                                                                                            // In the running example x1 is 184, the phone
                                                                                                            // block's upper bound.
                                                                                                            x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                            // This block is sized by MAX_NUM_TIMERS, so there is
                                                                                                            // one number per timer.
                                                                                                            x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                            // If MAX_NUM_TIMERS were 4, numbers 184 to 187 would
                                                                                                            // return IDX_TIMER.
                                                                                                            if (IDEvento >= x1 && IDEvento < x2)
                                                                                                                return general.IDX_TIMER;
                                                                                                            else
                                                                                                            {

                                                                                                                // This is the longest sum and the last bound
                                                                                                                // computed, so it is the one most likely to leave
                                                                                                                // the Int16 range. In the running example x1 is 188
                                                                                                                // and the fixed width of three makes x2 191, so 188,
                                                                                                                // 189 and 190 return IDX_SUPERTASTO and 191 comes
                                                                                                                // back as 191.
                                                                                                                x1 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                // This last block is three numbers wide by a literal
                                                                                                                // rather than by a general constant. Anything at or
                                                                                                                // above its upper bound matches nothing and is
                                                                                                                // returned unchanged.
                                                                                                                x2 = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + 3);
                                                                                                                // A zero count gives an empty range where x1 equals
                                                                                                                // x2, and no number ever matches it. The same holds
                                                                                                                // for every earlier block.
                                                                                                                if (IDEvento >= x1 && IDEvento < x2)
                                                                                                                    return general.IDX_SUPERTASTO;
                                                                                                                else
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
