/*
 * Maps a detail index, one of the IDX_ constants of general, to a pair of short bounds that pick
 * out one block of a flat numbering space shared by all detail kinds. The blocks are laid end to
 * end in the order the if statements appear. A block's LBound is the sum of the sizes of every
 * block above it, and its UBound adds the block's own size, taken from the MAX_NUM_ constants.
 * Each LBound equals the UBound of the case above it, so neighbouring blocks meet with no gap or
 * overlap. Results come back through the ref parameters, and an index that matches no case leaves
 * the caller's values unchanged.
 */
using System;
using System.Windows.Forms;


using System.ServiceModel;
using System.ServiceModel.Discovery;


namespace Centrale7
{
	/// <summary>
	/// Descrizione di riepilogo per general.
	/// </summary>
    public partial class general
    {
        /// <summary>
        /// Tests dettaglio against each IDX_ constant with separate if statements, with no else and
        /// no early return, so every test runs on each call. If two IDX_ constants ever held the
        /// same value, the later case would overwrite the bounds written by the earlier one. Every
        /// bound is written out as a full sum from zero rather than derived from the previous case.
        /// Resizing a block or inserting a new one therefore means editing every later LBound and
        /// UBound expression by hand to keep the blocks contiguous.
        /// </summary>
        public static void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // The opening block starts at zero and is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide.
            // As a running example, take MAX_NUM_ZONE as 10, MAX_NUM_ZONE_DOUBLING as 5 and
            // MAX_NUM_PARTIZIONI as 8. This case then yields LBound 0 and UBound 15, and the later
            // comments quote bounds under the same values.
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                // LBound is a ref parameter, so this case sets it explicitly to zero. Without this
                // line a caller reusing the same variable across calls would keep the start left
                // by the previous call.
                LBound = 0;
                // Convert.ToInt16 narrows each sum to short and throws OverflowException when the
                // value is above 32767. The sums lengthen case by case, and the longest ones in
                // the final cases must still fit after any MAX_NUM_ constant is raised.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }
            // This block is only MAX_NUM_ZONE wide. Unlike the opening block, its width leaves
            // MAX_NUM_ZONE_DOUBLING out. Running example: 15 to 25.
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                // This is the same sum as the opening block's UBound. Keeping these two
                // expressions identical is what makes the blocks touch, and the same pairing
                // repeats between every later case and the one above it.
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE);
            }
            // This is the first of three consecutive blocks, each MAX_NUM_PARTIZIONI wide,
            // starting at 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING. Running example: 25 to 33.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI);
            }
            // This is the second MAX_NUM_PARTIZIONI-wide block, 33 to 41 in the running example.
            // Its width matches the previous block's, so offset k inside the previous block and
            // offset k here are exactly MAX_NUM_PARTIZIONI values apart.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the third MAX_NUM_PARTIZIONI-wide block, 41 to 49 in the running example.
            // The two blocks after it switch back to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING widths.
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This block is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide, the same width as the
            // opening block, so its UBound adds both terms again. Running example: 49 to 64.
            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }
            // This is the last block sized by MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING, 64 to 79 in
            // the running example. From its UBound on, every expression opens with the same fixed
            // prefix: four MAX_NUM_ZONE terms, three MAX_NUM_ZONE_DOUBLING terms and three
            // MAX_NUM_PARTIZIONI terms. In the example that is 4 × 10 + 3 × 5 + 3 × 8 = 79.
            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }
            // This case opens a run of thirteen MAX_NUM_PARTIZIONI-wide blocks that ends with
            // IDX_MANCATO_INS_AREA. Each step down the run adds one more MAX_NUM_PARTIZIONI term
            // to both bounds. The n-th block of the run therefore starts at 4 × MAX_NUM_ZONE + 3 ×
            // MAX_NUM_ZONE_DOUBLING + (n + 2) × MAX_NUM_PARTIZIONI. Here n is 1, giving 79 to 87
            // in the running example.
            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI);
            }
            // This is the second block of the run (n = 2), 87 to 95 in the running example. Its
            // UBound differs from its LBound only by the single MAX_NUM_PARTIZIONI term on the
            // last line of the sum.
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI +
                      MAX_NUM_PARTIZIONI);
            }
            // This is the third block of the run (n = 3), 95 to 103 in the running example. Both
            // its bounds are exactly MAX_NUM_PARTIZIONI above those of
            // IDX_RICHIESTA_INS_PARTIZIONE, so the same offset inside either block maps to values
            // that far apart.
            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the fourth block of the run (n = 4). Its LBound carries six
            // MAX_NUM_PARTIZIONI terms in all, giving 103 in the running example, and its UBound
            // carries seven, giving 111.
            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI +  MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the fifth block of the run (n = 5), 111 to 119 in the running example. It
            // sits directly after IDX_INSERIMENTO_EFF_PART and is again exactly MAX_NUM_PARTIZIONI
            // wide.
            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI +  MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the sixth block of the run (n = 6), 119 to 127 in the running example. The
            // terms are split across lines unevenly, so checking a bound means counting them: this
            // LBound must hold eight MAX_NUM_PARTIZIONI terms and the UBound nine, matching the n
            // + 2 and n + 3 pattern of the run.
            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the seventh block of the run (n = 7), with nine MAX_NUM_PARTIZIONI terms in
            // its LBound and ten in its UBound. Running example: 127 to 135.
            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the eighth block of the run (n = 8), 135 to 143 in the running example. As
            // in every block of the run, UBound minus LBound is exactly MAX_NUM_PARTIZIONI, which
            // is a quick check after editing either sum.
            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the ninth block of the run (n = 9), with eleven MAX_NUM_PARTIZIONI terms in
            // its LBound and twelve in its UBound. Running example: 143 to 151.
            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the tenth block of the run (n = 10), 151 to 159 in the running example. Its
            // LBound holds twelve MAX_NUM_PARTIZIONI terms and its UBound thirteen.
            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI);
            }
            // This is the eleventh block of the run (n = 11), with thirteen MAX_NUM_PARTIZIONI
            // terms in its LBound and fourteen in its UBound. Running example: 159 to 167.
            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the twelfth block of the run (n = 12), with fourteen MAX_NUM_PARTIZIONI
            // terms in its LBound and fifteen in its UBound. Running example: 167 to 175.
            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the thirteenth and final block of the run, 175 to 183 in the running
            // example. Its UBound, 4 × MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 16 ×
            // MAX_NUM_PARTIZIONI, becomes the prefix of every sum below. The remaining blocks
            // mostly take their widths from other MAX_NUM_ constants.
            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI +
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This is the first block sized by MAX_NUM_CODICI rather than by MAX_NUM_ZONE or
            // MAX_NUM_PARTIZIONI. It starts at 183 in the running example and ends at 183 +
            // MAX_NUM_CODICI, since its width depends on that constant alone.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                // This is the first sum that ends in a term other than MAX_NUM_ZONE,
                // MAX_NUM_ZONE_DOUBLING or MAX_NUM_PARTIZIONI. It is the shared prefix of sixteen
                // MAX_NUM_PARTIZIONI terms followed by MAX_NUM_CODICI.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI);
            }
            // This block is MAX_NUM_CHIAVI wide and starts where the MAX_NUM_CODICI block ends.
            // Like every later case, its LBound is the previous UBound sum, and its UBound is that
            // sum plus this block's own constant.
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI);
            }
            // This block is MAX_NUM_TASTIERE wide and follows the MAX_NUM_CHIAVI block.
            // MAX_NUM_TASTIERE is also the width of IDX_TERMOSTATO_TASTIERA further down, so
            // changing it resizes both blocks and shifts every block after this one.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE);
            }
            // This block is MAX_NUM_PROXI wide. It closes the sequence of MAX_NUM_CODICI,
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE and MAX_NUM_PROXI blocks that follows the long run.
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI);
            }
            // The width returns to MAX_NUM_PARTIZIONI. This block and the next bring the count of
            // MAX_NUM_PARTIZIONI terms in all later sums to eighteen.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI);
                // The sum now ends in MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE +
                // MAX_NUM_PROXI + MAX_NUM_PARTIZIONI. That final MAX_NUM_PARTIZIONI is this
                // block's width, not part of the earlier prefix of sixteen.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI);
            }
            // This is the second MAX_NUM_PARTIZIONI-wide block after the MAX_NUM_PROXI one. Its
            // UBound ends with two trailing MAX_NUM_PARTIZIONI terms, one for the previous block's
            // width and one for this block's.
            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
            }
            // This block is MAX_NUM_TELEFONO wide and follows the two MAX_NUM_PARTIZIONI blocks.
            // Its LBound carries all eighteen MAX_NUM_PARTIZIONI terms plus MAX_NUM_CODICI,
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE and MAX_NUM_PROXI.
            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO);
            }
            // This block is MAX_NUM_TIMERS wide and follows the MAX_NUM_TELEFONO block. If
            // MAX_NUM_TIMERS were zero, LBound would equal UBound and the block would be empty,
            // with the next block starting at the same value.
            if (dettaglio == IDX_TIMER)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS);
            }
            // This is the second block sized by MAX_NUM_TASTIERE, placed after the MAX_NUM_TIMERS
            // block. It has the same width as the earlier IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA
            // block but covers a different, later range of values.
            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE);
            }
            // This block is MAX_NUM_MODI_INS wide and follows the second MAX_NUM_TASTIERE block.
            // Its LBound repeats the full previous UBound sum, including that second
            // MAX_NUM_TASTIERE term.
            if (dettaglio == IDX_SCENARIO)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE + MAX_NUM_MODI_INS);
            }
            // This block is MAX_NUM_PROGRAMMABILE wide and follows the MAX_NUM_MODI_INS block. It
            // is the last block whose width comes from a MAX_NUM_ constant.
            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE + MAX_NUM_MODI_INS);
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE);
            }
            // This final block has a fixed width of the literal 3 rather than a MAX_NUM_ constant,
            // so it does not grow with any configured count. Its UBound marks the end of the whole
            // layout and is the longest sum in the method, so it is the value most exposed to
            // exceeding 32767 in Convert.ToInt16.
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE);
                // The literal 3 is added directly to the sum of constants, so the whole total,
                // including it, goes through the Convert.ToInt16 range check.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + 
                      MAX_NUM_CODICI + MAX_NUM_CHIAVI + MAX_NUM_TASTIERE + MAX_NUM_PROXI + 
                      MAX_NUM_PARTIZIONI + MAX_NUM_PARTIZIONI + MAX_NUM_TELEFONO + MAX_NUM_TIMERS + 
                      MAX_NUM_TASTIERE + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3);
            }
        }
    }
}
