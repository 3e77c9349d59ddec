/*
 * Maps a flat event ID to the index of its event group. It tests the ID against 34 adjacent
 * half-open ranges [start, end), laid out back to back from 0. Each range is as wide as one
 * MAX_NUM_* count, a sum of two counts, or a fixed literal, and each start spells out the sum of
 * every earlier width, so it equals the previous end. The first range that contains the ID decides
 * which IDX_* value is returned, and an ID past the last range gets IDX_TEST_PERIODICI + 1.
 * Nothing is kept between calls: every bound is recomputed from the MAX_NUM_* values on each call.
 */
using System;

namespace Centrale5
{
    public partial class general
    {


        //*************************************************************
        // FUNZIONE: DeterminaGruppoEvento_51()
        // DESCRIZIONE: determina il gruppo evento che viene visualizzato nella combo gruppi
        // PARAMETRI IN INPUT: ID dell'evento
        // PARAMETRI IN OUTPUT: indice del gruppo evento
        //
        //*************************************************************************************

        public static int DeterminaGruppoEvento_51(int IDEvento)
        {
            // Every range reuses these two bounds. IDXStart is the inclusive lower bound and
            // IDXEnd the exclusive upper bound of the range being tested. Each nested else
            // overwrites both before its own test, so after a failed test neither variable carries
            // meaning into the next branch.
            int IDXStart, IDXEnd;
            // The ID space starts at 0, so IDEvento 0 is the first ID of the first range. If the
            // MAX_NUM_* values are not negative, every later start is at least 0 too, so a
            // negative IDEvento fails every test and drops through to the final IDX_TEST_PERIODICI
            // + 1.
            IDXStart = 0;
            // The first range is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide. Convert.ToInt16 throws
            // OverflowException when its argument lies outside the Int16 range, so every bound in
            // this method, up to the last and largest one, must stay within -32768..32767 or the
            // call fails instead of returning. Running example used in the comments below:
            // MAX_NUM_ZONE 10, MAX_NUM_ZONE_DOUBLING 2 and MAX_NUM_PARTIZIONI 4, which make this
            // range [0, 12).
            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);

            // The upper test is strict, so each range is half-open. IDEvento equal to IDXEnd does
            // not match here and is the first ID of the next range. In the running example 11
            // returns IDX_ALLARME_ZONA, while 12 fails this test and moves on.
            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                return IDX_ALLARME_ZONA;

            else
            {
                //-----------------------------------------
                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                // The start just set repeats the first range's end, so the two ranges touch with
                // no gap and no overlap. This range adds MAX_NUM_ZONE alone, without the doubling
                // count. Running example: [12, 22). A new range can only be inserted here by
                // adding its width to the start and end of every range after it, because each
                // bound writes out the whole sum instead of reusing the previous end.
                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE);

                // In the running example, IDs 12 through 21 return IDX_SABOTAGGIO_TERMINALE. A
                // negative ID that reached this point still fails, because IDXStart is checked as
                // well as IDXEnd.
                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                    return IDX_SABOTAGGIO_TERMINALE;

                else
                {
                    //---------------------
                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE);
                    // This is the first of three ranges in a row that are each MAX_NUM_PARTIZIONI
                    // wide. Both bounds now carry two MAX_NUM_ZONE terms, so after this point the
                    // zone counts are counted twice in every bound. Running example: 12 + 10 = 22
                    // as start and 22 + 4 = 26 as end, giving [22, 26).
                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI);

                    // Running example: IDEvento 24 fails the two earlier tests, since 24 is not
                    // below 12 or below 22. It then lands here and returns
                    // IDX_ALLARME_PARTIZIONE_INS_TOTALE.
                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                        return IDX_ALLARME_PARTIZIONE_INS_TOTALE;

                    else
                    {
                        //---------------------
                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI);
                        // Second MAX_NUM_PARTIZIONI-wide range. The sum now holds
                        // MAX_NUM_PARTIZIONI twice after the two zone terms. Running example: [26,
                        // 30).
                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                        // If MAX_NUM_PARTIZIONI were 0, this range and every other
                        // MAX_NUM_PARTIZIONI-wide range would be empty, with start equal to end.
                        // Its IDX value could then never be returned, and every ID would pass
                        // straight on to the next range with unchanged bounds.
                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                            return IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;

                        else
                        {
                            //---------------------
                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                            // Third and last of this run of MAX_NUM_PARTIZIONI-wide ranges.
                            // Running example: [30, 34).
                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                            // Running example: IDs 30 to 33 return IDX_SABOTAGGIO_PARTIZIONE. ID
                            // 34 fails here and is the first ID of the next, wider range.
                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                return IDX_SABOTAGGIO_PARTIZIONE;

                            else
                            {
                                //---------------------
                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                // This range is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide again,
                                // exactly as wide as the first range. Both terms are appended at
                                // the end of the sum, after the three MAX_NUM_PARTIZIONI terms.
                                // Running example: [34, 46).
                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);

                                // Running example: ID 40 returns IDX_ESCLUSIONE_ZONA. Only which
                                // range matched is returned. The offset IDEvento - IDXStart, here
                                // 40 - 34 = 6, is computed nowhere in this method.
                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                    return IDX_ESCLUSIONE_ZONA;

                                else
                                {
                                    //------------------------
                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                                    // Third range of width MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                                    // appended right after the previous one. Running example: 46 +
                                    // 12 = 58 as end, giving [46, 58).
                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);

                                    // Running example: IDs 46 to 57 return IDX_TEMPOREALE_ZONE,
                                    // and 58 begins the next range. Because the ranges are tested
                                    // from lowest to highest and touch, at most one test in the
                                    // whole chain can succeed for a given ID.
                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                        return IDX_TEMPOREALE_ZONE;

                                    else
                                    {
                                        //------------------------
                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                                        // Thirteen consecutive ranges start here, each
                                        // MAX_NUM_PARTIZIONI wide, so each end adds one more
                                        // MAX_NUM_PARTIZIONI term. For range k of this run,
                                        // counting from 0, start = 3*(MAX_NUM_ZONE +
                                        // MAX_NUM_ZONE_DOUBLING) + MAX_NUM_ZONE + (3 +
                                        // k)*MAX_NUM_PARTIZIONI. Running example, k = 0: 36 + 10 +
                                        // 12 = 58, giving [58, 62).
                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI);

                                        // Running example: ID 60 fails the seven earlier tests and
                                        // returns IDX_PARTIZIONE_NON_PRONTA_INS.
                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                            return IDX_PARTIZIONE_NON_PRONTA_INS;

                                        else
                                        {
                                            //------------------------
                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI);
                                            // Second of the thirteen, k = 1 in the closed form
                                            // above. Running example: [62, 66).
                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                            // Running example: IDs 62 to 65 return
                                            // IDX_RICHIESTA_INS_PARTIZIONE.
                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                return IDX_RICHIESTA_INS_PARTIZIONE;

                                            else
                                            {
                                                //------------------------
                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                // Third of the thirteen, k = 2. Running example:
                                                // start 36 + 10 + 5*4 = 66, end 70.
                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                // Running example: IDs 66 to 69 return
                                                // IDX_RICHIESTA_INS_PARTIZIONE_STAY.
                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                    return IDX_RICHIESTA_INS_PARTIZIONE_STAY;

                                                else
                                                {
                                                    //------------------------
                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                    // Fourth of the thirteen, k = 3. Running example:
                                                    // start 46 + 6*4 = 70, end 74.
                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                    // Running example: IDs 70 to 73 return
                                                    // IDX_INSERIMENTO_EFF_PART.
                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                        return IDX_INSERIMENTO_EFF_PART;

                                                    else
                                                    {
                                                        //------------------------
                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                        // Fifth of the thirteen. Running example: [74, 78).
                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                        // Running example: IDs 74 to 77 return
                                                        // IDX_INSERIMENTO_EFF_PART_STAY.
                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                            return IDX_INSERIMENTO_EFF_PART_STAY;

                                                        else
                                                        {
                                                            //------------------------
                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                            // Sixth of the thirteen. Running example: [78, 82).
                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                            // Running example: IDs 78 to 81 return
                                                            // IDX_RESET_PARTIZIONE.
                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                return IDX_RESET_PARTIZIONE;

                                                            else
                                                            {
                                                                //------------------------
                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                // Seventh of the thirteen. Running example: [82,
                                                                // 86). Each level of nesting adds one term to both
                                                                // bounds and one more test, so the work per call
                                                                // grows with the position of the matching range. An
                                                                // ID in a late range first evaluates and rejects
                                                                // every earlier pair of bounds.
                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                // Running example: IDs 82 to 85 return
                                                                // IDX_TEMPO_DI_USCITA_PARTIZIONE.
                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                    return IDX_TEMPO_DI_USCITA_PARTIZIONE;

                                                                else
                                                                {
                                                                    //------------------------
                                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                    // Eighth of the thirteen. Running example: [86, 90).
                                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                    // Running example: IDs 86 to 89 return
                                                                    // IDX_TEMPO_DI_INGRESSO_PARTIZIONE.
                                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                        return IDX_TEMPO_DI_INGRESSO_PARTIZIONE;

                                                                    else
                                                                    {
                                                                        //------------------------
                                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                        // Ninth of the thirteen. Running example: [90, 94).
                                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                        // Running example: IDs 90 to 93 return
                                                                        // IDX_TEMPO_DI_PREAVVISO_PARTIZIONE.
                                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                            return IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;

                                                                        else
                                                                        {
                                                                            //------------------------
                                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                            // Tenth of the thirteen. Running example: [94, 98).
                                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                            // Running example: IDs 94 to 97 return
                                                                            // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
                                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                return IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;

                                                                            else
                                                                            {
                                                                                //------------------------
                                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                                // Eleventh of the thirteen. Running example: [98,
                                                                                // 102).
                                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                                // Running example: IDs 98 to 101 return
                                                                                // IDX_CAMPANELLO_PARTIZIONE.
                                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                    return IDX_CAMPANELLO_PARTIZIONE;

                                                                                else
                                                                                {
                                                                                    //------------------------
                                                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                                    // Twelfth of the thirteen. Running example: [102,
                                                                                    // 106).
                                                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                                    // Running example: IDs 102 to 105 return
                                                                                    // IDX_FORZINS_PARTIZIONE.
                                                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                        return IDX_FORZINS_PARTIZIONE;

                                                                                    else
                                                                                    {
                                                                                        //------------------------
                                                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                                        // Last of the thirteen, k = 12. The end now holds
                                                                                        // sixteen MAX_NUM_PARTIZIONI terms in all. Running
                                                                                        // example check: 3*12 + 10 + 16*4 = 110, giving
                                                                                        // [106, 110).
                                                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                                        // Running example: IDs 106 to 109 return
                                                                                        // IDX_MANCATO_INS_AREA. Every range after this one
                                                                                        // is sized by other counts, except the two
                                                                                        // MAX_NUM_PARTIZIONI ranges further on.
                                                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                            return IDX_MANCATO_INS_AREA;

                                                                                        else
                                                                                        {
                                                                                            //------------------------
                                                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                                            // This range is MAX_NUM_CODICI wide, added after the
                                                                                            // sixteen MAX_NUM_PARTIZIONI terms. The running
                                                                                            // example goes on with assumed counts MAX_NUM_CODICI
                                                                                            // 16, MAX_NUM_CHIAVI 16, MAX_NUM_TASTIERE 4,
                                                                                            // MAX_NUM_PROXI 4, MAX_NUM_TELEFONO 8,
                                                                                            // MAX_NUM_TIMERS 4, MAX_NUM_MODI_INS 4 and
                                                                                            // MAX_NUM_PROGRAMMABILE 8. Here that gives [110,
                                                                                            // 126).
                                                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI);

                                                                                            // Running example: IDs 110 to 125 return
                                                                                            // IDX_RICONOSCIMENTO_CODICE_UTENTE. Changing any
                                                                                            // MAX_NUM_* value moves every later bound, so the
                                                                                            // same IDEvento can then map to a different group.
                                                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                return IDX_RICONOSCIMENTO_CODICE_UTENTE;
                                                                                            else
                                                                                            {
                                                                                                //------------------------
                                                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI);
                                                                                                // This range is MAX_NUM_CHIAVI wide. Running
                                                                                                // example: [126, 142).
                                                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI);

                                                                                                // Running example: IDs 126 to 141 return
                                                                                                // IDX_RICONOSCIMENTO_CHIAVE_VALIDA.
                                                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                    return IDX_RICONOSCIMENTO_CHIAVE_VALIDA;

                                                                                                else
                                                                                                {
                                                                                                    //------------------------
                                                                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI);
                                                                                                    // This range is MAX_NUM_TASTIERE wide.
                                                                                                    // MAX_NUM_TASTIERE also sets the width of a later
                                                                                                    // range, so changing it shifts both that later range
                                                                                                    // and every range between the two. Running example:
                                                                                                    // [142, 146).
                                                                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE);

                                                                                                    // Running example: IDs 142 to 145 return
                                                                                                    // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA.
                                                                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                        return IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;

                                                                                                    else
                                                                                                    {
                                                                                                        //------------------------
                                                                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE);
                                                                                                        // This range is MAX_NUM_PROXI wide. Running example:
                                                                                                        // [146, 150).
                                                                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI);

                                                                                                        // Running example: IDs 146 to 149 return
                                                                                                        // IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE.
                                                                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                            return IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;

                                                                                                        else
                                                                                                        {
                                                                                                            //------------------------
                                                                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI);
                                                                                                            // The width goes back to MAX_NUM_PARTIZIONI for two
                                                                                                            // ranges. Their terms come after the MAX_NUM_PROXI
                                                                                                            // term, not among the earlier sixteen, so they are
                                                                                                            // not part of the closed form above. Running
                                                                                                            // example: [150, 154).
                                                                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI);

                                                                                                            // Running example: IDs 150 to 153 return
                                                                                                            // IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE.
                                                                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                return IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;

                                                                                                            else
                                                                                                            {
                                                                                                                //------------------------
                                                                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI);
                                                                                                                // Second of the two late MAX_NUM_PARTIZIONI ranges.
                                                                                                                // Running example: [154, 158).
                                                                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);

                                                                                                                // Running example: IDs 154 to 157 return
                                                                                                                // IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE.
                                                                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                    return IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;

                                                                                                                else
                                                                                                                {
                                                                                                                    //------------------------
                                                                                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                                                                                                                    // This range is MAX_NUM_TELEFONO wide. Running
                                                                                                                    // example: [158, 166).
                                                                                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO);

                                                                                                                    // Running example: IDs 158 to 165 return
                                                                                                                    // IDX_TELEFONATA_FALLITA.
                                                                                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                        return IDX_TELEFONATA_FALLITA;

                                                                                                                    else
                                                                                                                    {
                                                                                                                        //------------------------
                                                                                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO);
                                                                                                                        // This range is MAX_NUM_TIMERS wide. Running
                                                                                                                        // example: [166, 170).
                                                                                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS);

                                                                                                                        // Running example: IDs 166 to 169 return IDX_TIMER.
                                                                                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                            return IDX_TIMER;

                                                                                                                        else
                                                                                                                        {
                                                                                                                            //------------------------
                                                                                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS);
                                                                                                                            // This range is MAX_NUM_TASTIERE wide, the second
                                                                                                                            // range sized by that count. Running example: [170,
                                                                                                                            // 174).
                                                                                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE);

                                                                                                                            // Running example: IDs 170 to 173 return
                                                                                                                            // IDX_TERMOSTATO_TASTIERA.
                                                                                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                return IDX_TERMOSTATO_TASTIERA;

                                                                                                                            else
                                                                                                                            {
                                                                                                                                //------------------------
                                                                                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE);
                                                                                                                                // This range is MAX_NUM_MODI_INS wide. Running
                                                                                                                                // example: [174, 178).
                                                                                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS);

                                                                                                                                // Running example: IDs 174 to 177 return
                                                                                                                                // IDX_SCENARIO.
                                                                                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                    return IDX_SCENARIO;

                                                                                                                                else
                                                                                                                                {
                                                                                                                                    //------------------------
                                                                                                                                    IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS);
                                                                                                                                    // This range is MAX_NUM_PROGRAMMABILE wide, the last
                                                                                                                                    // one sized by a MAX_NUM_* count. Running example:
                                                                                                                                    // [178, 186).
                                                                                                                                    IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE);

                                                                                                                                    // Running example: IDs 178 to 185 return
                                                                                                                                    // IDX_PROGRAMMABILE.
                                                                                                                                    if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                        return IDX_PROGRAMMABILE;

                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        //------------------------
                                                                                                                                        IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE);
                                                                                                                                        // From here the widths are the literals 3, 15 and 4,
                                                                                                                                        // not counts, so these three ranges keep their sizes
                                                                                                                                        // whatever the configuration. Their starts still
                                                                                                                                        // move with every count above. Running example: 186
                                                                                                                                        // + 3 gives [186, 189).
                                                                                                                                        IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3);

                                                                                                                                        // Running example: only IDs 186, 187 and 188 return
                                                                                                                                        // IDX_SUPERTASTO.
                                                                                                                                        if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                            return IDX_SUPERTASTO;

                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            //------------------------
                                                                                                                                            IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3);
                                                                                                                                            // This range is 15 wide. Running example: 189 + 15
                                                                                                                                            // gives [189, 204).
                                                                                                                                            IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3 + 15);

                                                                                                                                            // Running example: IDs 189 to 203 return IDX_PANICO.
                                                                                                                                            if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                                return IDX_PANICO;

                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                //------------------------
                                                                                                                                                IDXStart = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3 + 15);
                                                                                                                                                // This range is 4 wide. Its end is the top of the
                                                                                                                                                // whole ID space, equal to the sum of all 34 widths.
                                                                                                                                                // Running example: [204, 208), so valid IDs run from
                                                                                                                                                // 0 to 207.
                                                                                                                                                IDXEnd = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);

                                                                                                                                                // Running example: IDs 204 to 207 return
                                                                                                                                                // IDX_TEST_PERIODICI. Any ID at or above the final
                                                                                                                                                // end, such as 208, gets IDX_TEST_PERIODICI + 1
                                                                                                                                                // rather than an exception or -1. So do negative
                                                                                                                                                // IDs, as long as the counts are not negative. A
                                                                                                                                                // caller that needs to spot IDs outside every range
                                                                                                                                                // can compare the result with that value.
                                                                                                                                                if ((IDEvento >= IDXStart) && (IDEvento < IDXEnd))
                                                                                                                                                    return IDX_TEST_PERIODICI;

                                                                                                                                                else
                                                                                                                                                    return IDX_TEST_PERIODICI + 1;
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
        }
    }
}
