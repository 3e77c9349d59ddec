/*
 * Translates an event-detail code, dettaglio, into the start and end of that code's slice of one
 * flat index space, and returns them through two short ref parameters. The space is a chain of 33
 * blocks laid end to end. Their widths come from the general.MAX_NUM_* constants, plus one block
 * fixed at three slots. Every branch writes its block's start out in full as the sum of all the
 * widths before it. The method therefore keeps no state, reads only constants from general, and
 * can be called at any time in any order.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class frmBrowseFTP1 : System.Windows.Forms.Form
    {


        #region "DeterminaLUBound1_4"
        /// <summary>
        /// Finds the block for dettaglio by comparing it against each general.IDX_* constant in
        /// turn. Every test is a separate if with no else, so all 33 comparisons always run. If two
        /// constants ever held the same value, the later branch's bounds would be the ones left in
        /// place. When nothing matches, LBound and UBound keep whatever the caller passed in. A
        /// caller that presets them can detect an unknown code by finding them unchanged.
        /// </summary>
        private void DeterminaLUBound1_4(int dettaglio, ref short LBound, ref short UBound)
        {
            // This is the first block. It starts at 0 and is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
            // slots wide. Every block's UBound equals the next block's LBound, so each block
            // begins exactly where the one before it ends.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // System.Convert.ToInt16 throws OverflowException when the sum falls outside the
                // short range. Raising the MAX_NUM_* constants far enough would make the later
                // branches throw first, because they carry the largest sums.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
            }

            // This block is MAX_NUM_ZONE wide, without the doubling count. Take MAX_NUM_ZONE = 8,
            // MAX_NUM_ZONE_DOUBLING = 8 and MAX_NUM_PARTIZIONI = 4 purely for illustration. The
            // first block is then 0 to 16, and this one is 16 to 24.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE);
            }

            // The first of three back-to-back blocks, each MAX_NUM_PARTIZIONI wide. With the
            // illustrative values it runs from 24 to 28.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }

            // UBound writes the partition count as MAX_NUM_PARTIZIONI * 2 instead of adding it a
            // second time. The sum still equals the previous UBound plus one MAX_NUM_PARTIZIONI,
            // which gives 28 to 32 in the example.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 2);
            }

            // The third MAX_NUM_PARTIZIONI-wide block, 32 to 36 in the example. Its
            // (MAX_NUM_PARTIZIONI) * 3 term stays frozen in every later sum. Partition counts
            // added after this point appear as separate terms.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 2);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3);
            }

            // Width returns to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, giving 36 to 52 with the
            // illustrative values.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
            }

            // This is a second block of width MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, 52 to 68 in
            // the example. Its UBound is the prefix that every later sum starts from. Changing any
            // constant used above therefore shifts all blocks below by the same amount.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
            }

            // This starts a run of thirteen consecutive blocks, each MAX_NUM_PARTIZIONI wide. In
            // the example this block is 68 to 72 and the whole run ends at 120.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING));
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI);
            }

            // In this run the trailing MAX_NUM_PARTIZIONI multiplier counts position. LBound
            // carries n and UBound carries n + 1; here that is 1 and 2, which is 72 to 76 in the
            // example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 2);
            }

            // Multipliers 2 and 3 place this block at 76 to 80 in the example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 2);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3);
            }

            // From here the sums keep a second MAX_NUM_PARTIZIONI * 3 term and add a third
            // partition term, starting with none on LBound and one on UBound. That gives 80 to 84
            // in the example.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI);
            }

            // The third partition term goes from 1 to 2, so this block is 84 to 88 in the example.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 2);
            }

            // This block's UBound ends in MAX_NUM_PARTIZIONI * 3 + MAX_NUM_PARTIZIONI * 3. That
            // point is 92 in the example, and the next group of partition multipliers counts from
            // it.
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 2);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3);
            }

            // A third partition term begins again, with none on LBound and one on UBound, placing
            // this block at 92 to 96 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI);
            }

            // Multipliers 1 and 2 on the last term give 96 to 100 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 2);
            }

            // Multipliers 2 and 3 give 100 to 104 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 2);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3);
            }

            // Multipliers 3 and 4 give 104 to 108 in the example.
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 4);
            }

            // Multipliers 4 and 5 give 108 to 112 in the example.
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 4);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 5);
            }

            // Multipliers 5 and 6 give 112 to 116 in the example.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 5);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 6);
            }

            // This is the last block of the run, multipliers 6 and 7, which is 116 to 120 in the
            // example. Its UBound ends in MAX_NUM_PARTIZIONI * 7, and that term is carried
            // unchanged into the following sums.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 6);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7);
            }

            // Width switches to MAX_NUM_CODICI. From here on most blocks add a MAX_NUM_* constant
            // of their own, so their widths do not depend on MAX_NUM_ZONE or MAX_NUM_PARTIZIONI.
            // This block starts at 120 in the example.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI);
            }

            // This block is MAX_NUM_CHIAVI wide and starts right after the MAX_NUM_CODICI block.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            }

            // This block is MAX_NUM_TASTIERE wide. The same constant sizes a later block as well,
            // so changing it resizes both and shifts everything after each of them.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            }
            
            // This block is MAX_NUM_PROXI wide.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
            }

            // A MAX_NUM_PARTIZIONI-wide block again, added as a trailing term after MAX_NUM_PROXI.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // LBound uses MAX_NUM_PARTIZIONI * 8 with no trailing partition term. That equals
                // the * 7 plus trailing MAX_NUM_PARTIZIONI form that closed the previous block,
                // because the order of the additions does not change the sum. The two blocks
                // therefore still meet exactly.
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 8 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 8 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }

            // This block is MAX_NUM_TELEFONO wide.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // LBound goes back to the * 7 form and carries a trailing MAX_NUM_PARTIZIONI * 2.
                // That total again matches the previous UBound, which used * 8 plus one
                // MAX_NUM_PARTIZIONI.
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO);
            }

            // This block is MAX_NUM_TIMERS wide and starts where the MAX_NUM_TELEFONO block ends.
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            
            // This is the second block sized by MAX_NUM_TASTIERE, so general.MAX_NUM_TASTIERE is
            // counted twice in every sum from here on.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }
            
            // This block is MAX_NUM_MODI_INS wide.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }
            
            // This block is MAX_NUM_PROGRAMMABILE wide.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            }
            
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                // The width here is the literal 3 rather than a general constant. This block stays
                // three slots wide whatever the MAX_NUM_* values are, and the + 3 is carried into
                // the final block's bounds.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }
            
            // This branch is chosen when dettaglio equals IDX_SUPERTASTO plus one, not by a
            // constant of its own. It takes the final block, MAX_NUM_EVENTI_LIBERI wide, beginning
            // right after the three-slot block. Its UBound is the end of the whole chain.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_PARTIZIONI) * 3 + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_ZONE + (general.MAX_NUM_ZONE_DOUBLING) + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 3 + general.MAX_NUM_PARTIZIONI * 7 + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI * 2 + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + general.MAX_NUM_EVENTI_LIBERI);
            }
        }
        #endregion
    }
}
