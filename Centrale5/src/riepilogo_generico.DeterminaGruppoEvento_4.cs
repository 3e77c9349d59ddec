using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        //Determina il gruppo di appartenenza dell'evento come tipo riepilogo
        //per inserire gli eventi in array separati tramite conteggio
        private int DeterminaGruppoEvento_4(int IDEvento)
        {
            //ALLARME ZONA
            int idx_min = 0;
            int idx_max = System.Convert.ToInt16(
            +general.MAX_NUM_ZONE     //Zone
            + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // The lower bound is inclusive, so index 0 is the first zone alarm. A negative
            // IDEvento fails here, and as long as every limit is non-negative every later lower
            // bound is at least 0, so it ends at the default return. Example: 0 to 14.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_ALLARME_ZONA;

            //SABOTAGGIO TERMINALE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // This width is MAX_NUM_ZONE alone, without the doubled zones the zone alarm range
            // includes. In the example it is 10 wide, not 15, and the upper bound is 25.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
            );
            // Example: indices 15 to 24 return IDX_SABOTAGGIO_TERMINALE. When a limit is 0,
            // idx_min equals idx_max, no index passes both tests, that group is never returned,
            // and the next range starts at the same value.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_SABOTAGGIO_TERMINALE;

            //ALLARME PARTIZIONE - INSERITO TOTALE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
            );
            // This is the first of three partition-sized ranges in a row: total insertion,
            // perimeter insertion and partition sabotage. Each is MAX_NUM_PARTIZIONI wide. Example
            // upper bound: 29.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 25 to 28. A change to MAX_NUM_PARTIZIONI moves every bound from here on,
            // because the later sums hold it many times, 18 times in the last bounds.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;

            //ALLARME PARTIZIONE - INSERITO PERIMETRALE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // A second MAX_NUM_PARTIZIONI term, giving an example upper bound of 33.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 29 to 32. The ranges are disjoint, so the order of these if tests does not
            // affect the result. Only the bounds and the constant each test returns decide it.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;

            //SABOTAGGIO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // A third MAX_NUM_PARTIZIONI term, giving an example upper bound of 37.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 33 to 36 return IDX_SABOTAGGIO_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_SABOTAGGIO_PARTIZIONE;

            //ESCLUSIONE ZONA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // This range is zone-sized again, and unlike the terminal sabotage range it includes
            // the doubled zones: MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING, 15 wide in the example,
            // ending at 52.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // Example: 37 to 51. The zone-sized blocks alternate between the 15-wide and 10-wide
            // forms, so later sums carry MAX_NUM_ZONE four times but MAX_NUM_ZONE_DOUBLING only
            // three times.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_ESCLUSIONE_ZONA;

            //TEMPOREALE ZONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // The last zone-sized block, again MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING. From here
            // on every bound holds 4 MAX_NUM_ZONE and 3 MAX_NUM_ZONE_DOUBLING. Example upper
            // bound: 67.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // Example: 52 to 66 return IDX_TEMPOREALE_ZONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TEMPOREALE_ZONE;

            //PARTIZIONE NON PRONTA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
            );
            // This opens a run of thirteen partition-sized ranges in a row. The n-th range of the
            // run ends at 4 MAX_NUM_ZONE + 3 MAX_NUM_ZONE_DOUBLING + (3 + n) MAX_NUM_PARTIZIONI.
            // Here n is 1, ending at 71 in the example.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 67 to 70.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_PARTIZIONE_NON_PRONTA_INS;

            //RICHIESTA INSERIMENTO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The fifth MAX_NUM_PARTIZIONI term overall. Example upper bound: 75.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 71 to 74 return IDX_RICHIESTA_INS_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICHIESTA_INS_PARTIZIONE;

            //RICHIESTA INSERIMENTO PARTIZIONE - STAY
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The stay request follows the plain request directly, with the same width. The sixth
            // partition term gives an example upper bound of 79.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 75 to 78.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;

            //INSERIMENTO EFFETTUATO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The seventh partition term. Example upper bound: 83.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 79 to 82 return IDX_INSERIMENTO_EFF_PART.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_INSERIMENTO_EFF_PART;

            //INSERIMENTO EFFETTUATO PARTIZIONE - STAY
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The eighth partition term, for the stay variant of the insertion done. Example upper
            // bound: 87.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 83 to 86.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_INSERIMENTO_EFF_PART_STAY;

            //RESET PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The ninth partition term. Example upper bound: 91.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 87 to 90 return IDX_RESET_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RESET_PARTIZIONE;

            //TEMPO DI USCITA PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The tenth partition term. Example upper bound: 95.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 91 to 94.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;


            //TEMPO DI INGRESSO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The eleventh partition term. Example upper bound: 99.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 95 to 98 return IDX_TEMPO_DI_INGRESSO_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;

            //TEMPO DI PREAVVISO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The twelfth partition term. Example upper bound: 103.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 99 to 102.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;


            //RICHIESTA INSERIMENTO STRAORDINARIO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The thirteenth partition term. Example upper bound: 107.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 103 to 106 return IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;

            //CAMPANELLO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The fourteenth partition term. Example upper bound: 111.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 107 to 110.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_CAMPANELLO_PARTIZIONE;

            //FORZA INSERIMENTO PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The fifteenth partition term. Example upper bound: 115.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 111 to 114 return IDX_FORZINS_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_FORZINS_PARTIZIONE;

            //MANCATO INSERIMENTO AREA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // The sixteenth partition term closes the partition-only run. The example upper bound
            // is 119, which is 4 times 10 plus 3 times 5 plus 16 times 4.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // Example: 115 to 118. Every lower bound from here on is 4 MAX_NUM_ZONE + 3
            // MAX_NUM_ZONE_DOUBLING + 16 MAX_NUM_PARTIZIONI plus the limits added after it.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_MANCATO_INS_AREA;

            //RICONOSCIMENTO CODICE UTENTE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
            );
            // This range is MAX_NUM_CODICI wide, the first range sized by something other than
            // zones or partitions. Example upper bound: 139.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI    //utenti
            );
            // Example: 119 to 138. With MAX_NUM_CODICI at 0 this group is never returned and the
            // key range starts at 119.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;

            //RICONOSCIMENTO CHIAVE VALIDA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
            );
            // This range is MAX_NUM_CHIAVI wide. Example upper bound: 147.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
            );
            // Example: 139 to 146 return IDX_RICONOSCIMENTO_CHIAVE_VALIDA.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;

            //RICONOSCIMENTO CODICE SU TASTIERA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
            );
            // This range is MAX_NUM_TASTIERE wide. Example upper bound: 150.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE   //tastiere
            );
            // Example: 147 to 149. MAX_NUM_TASTIERE is added again later for the keypad thermostat
            // range, so a keypad count change widens two ranges and shifts everything after each.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;

            //RICONOSCIMENTO CHIAVE SU LETTORE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
            );
            // This range is MAX_NUM_PROXI wide. Example upper bound: 152.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI   //Proxi
            );
            // Example: 150 to 151 return IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;

            //RICONOSCIMENTO CODICE SU PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
            );
            // A partition-sized range again, after the device ranges. It makes 17
            // MAX_NUM_PARTIZIONI terms in total. Example upper bound: 156.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI   //partizioni
            );
            // Example: 152 to 155.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;

            //RICONOSCIMENTO CHIAVE SU PARTIZIONE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI   //partizioni
            );
            // The eighteenth and last partition term. Every bound after this holds
            // MAX_NUM_PARTIZIONI 18 times. Example upper bound: 160.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
            );
            // Example: 156 to 159 return IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;

            //TELEFONATA FALLITA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
            );
            // This range is MAX_NUM_TELEFONO wide. Example upper bound: 162.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
            );
            // Example: 160 to 161.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TELEFONATA_FALLITA;

            //TIMER
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
            );
            // This range is MAX_NUM_TIMERS wide. Example upper bound: 166.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
            );
            // Example: 162 to 165 return IDX_TIMER.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TIMER;

            //TERMOSTATO TASTIERA
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
            );
            // The second MAX_NUM_TASTIERE term, the same width as the keypad code range. Example
            // upper bound: 169.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
            );
            // Example: 166 to 168 return IDX_TERMOSTATO_TASTIERA.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_TERMOSTATO_TASTIERA;


            //SCENARIO
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
            );
            // The scenario range is sized by MAX_NUM_MODI_INS, not by a scenario count of its own.
            // Example upper bound: 173.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
                + general.MAX_NUM_MODI_INS   //modi
            );
            // Example: 169 to 172.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_SCENARIO;

            //PROGRAMMABILE
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
                + general.MAX_NUM_MODI_INS   //modi
            );
            // This range is MAX_NUM_PROGRAMMABILE wide. Example upper bound: 179.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
                + general.MAX_NUM_MODI_INS   //modi
                + general.MAX_NUM_PROGRAMMABILE   //programmabili
            );
            // Example: 173 to 178 return IDX_PROGRAMMABILE.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_PROGRAMMABILE;

            //SUPERTASTO
            idx_min = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
                + general.MAX_NUM_MODI_INS   //modi
                + general.MAX_NUM_PROGRAMMABILE   //programmabili
            );
            // This is the only range with a literal width, 3, so it does not follow any general
            // limit. The sum is the total span of all groups: 4 MAX_NUM_ZONE + 3
            // MAX_NUM_ZONE_DOUBLING + 18 MAX_NUM_PARTIZIONI + codes + keys + 2 keypads + proxi +
            // phone + timers + modes + programmables + 3, which is 182 in the example. With
            // non-negative limits it is the largest bound, so it is the first to reach the Int16
            // limit of Convert.ToInt16 as limits grow.
            idx_max = System.Convert.ToInt16(
                +general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_ZONE     //Zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_ZONE   //+ zone
                + general.MAX_NUM_ZONE_DOUBLING  //+ zone doppiate
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_CODICI     //utenti
                + general.MAX_NUM_CHIAVI     //chiavi
                + general.MAX_NUM_TASTIERE     //tastiere
                + general.MAX_NUM_PROXI     //Proxi
                + general.MAX_NUM_PARTIZIONI     //partizioni
                + general.MAX_NUM_PARTIZIONI   //partizioni
                + general.MAX_NUM_TELEFONO   //TELEFONO
                + general.MAX_NUM_TIMERS   //timers
                + general.MAX_NUM_TASTIERE   //tastiere
                + general.MAX_NUM_MODI_INS   //modi
                + general.MAX_NUM_PROGRAMMABILE   //programmabili
                + 3   //3
            );
            // Example: 179 to 181 return IDX_SUPERTASTO.
            if (IDEvento >= idx_min && IDEvento < idx_max) return general.IDX_SUPERTASTO;


            // Reached only when no range held the index. With non-negative limits that means a
            // negative index or one at or past the total span, so in the example anything below 0
            // or from 182 up gets 32.
            return 32;
        }
    }
}
