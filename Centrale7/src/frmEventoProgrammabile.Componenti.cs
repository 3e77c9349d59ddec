// The members of frmEventoProgrammabile that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using Centrale7;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using myLib;
using onvif.services;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using TALMENEX.Multislider;
using TalmenexOnvifCTRL_2010;
using static Centrale7.general;

namespace Centrale7
{
    partial class frmEventoProgrammabile
    {
        /// <summary>
        /// This method gives the start (LBound) and end (UBound) of one event kind's block in the
        /// flat event list. The blocks sit back to back in the order of the if statements below.
        /// Each LBound repeats the whole expression of the previous kind's UBound, and each UBound
        /// adds this kind's width to it. A block therefore holds UBound - LBound entries, and each
        /// UBound equals the next block's LBound. Every sum is spelled out in full rather than
        /// built from the one before. Adding, removing or resizing a block means rewriting the
        /// LBound and UBound of every block after it. After such an edit, check that each LBound
        /// still matches the previous UBound term for term, because a single dropped or extra term
        /// leaves a gap or an overlap.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {

            // These are separate if statements, not an else-if chain, so every test runs on each
            // call. If two IDX constants ever had the same value, the later block's bounds would
            // overwrite the earlier ones. If dettaglio matches none of them, LBound and UBound
            // keep whatever the caller passed in by ref. Both are always written together by the
            // one matching branch.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // Zero is the only literal start in the table. Every other LBound is a sum of
                // earlier block widths, so index 0 always belongs to the first zone alarm entry
                // and no slot sits before it.
                LBound = 0;
                // Zone blocks here are MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide. For example,
                // with 8 zones and 2 doubled zones this block runs from 0 to 10. Convert.ToInt16
                // throws OverflowException if a sum exceeds 32767. The counts must stay small
                // enough that the largest sum, the final UBound of IDX_TEST_PERIODICI, still fits
                // in Int16.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // The IDX_SABOTAGGIO_TERMINALE block is sized by MAX_NUM_ZONE alone, without
            // MAX_NUM_ZONE_DOUBLING. The zone alarm block before it and the exclusion and
            // real-time zone blocks after it all include the doubling count. With 8 zones and 2
            // doubled zones this block runs from 10 to 18, which is eight entries, not ten.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Convert.ToInt16 receives the finished sum, so the Int16 range check applies to
                // the total and not to each term. The total here is the zone alarm width copied
                // term for term: 8 + 2 = 10 in the running example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // The bare MAX_NUM_ZONE added here stays in every later prefix. That is why each
                // sum from here on holds one more MAX_NUM_ZONE term than MAX_NUM_ZONE_DOUBLING
                // terms: 2 against 1 now, and 4 against 3 after the real-time zone block.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            // Three partition-sized blocks follow, each MAX_NUM_PARTIZIONI wide:
            // IDX_ALLARME_PARTIZIONE_INS_TOTALE, IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE and
            // IDX_SABOTAGGIO_PARTIZIONE. With 4 partitions and the zone numbers above, they run
            // from 18 to 22, 22 to 26 and 26 to 30.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // This prefix is 2 × MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING. With 8 zones and 2
                // doubled zones the total-arming block therefore starts at 16 + 2 = 18, which is
                // exactly the UBound of terminal tamper.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                // The partition count is the last term, so the block is exactly MAX_NUM_PARTIZIONI
                // wide: 18 + 4 = 22. If that count were zero, LBound would equal UBound and the
                // block would be empty, with no error raised by this method.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
            }
            // This block follows total arming directly. Its LBound holds one MAX_NUM_PARTIZIONI
            // term and its UBound two. The number of partition terms in any LBound therefore
            // counts the partition-sized blocks placed before it.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                // UBound = 2 × 8 + 2 + 2 × 4 = 26 in the example, which is also where
                // IDX_SABOTAGGIO_PARTIZIONE begins.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // This block closes the first group of three partition-sized blocks. Its UBound is
            // copied unchanged as the LBound of IDX_ESCLUSIONE_ZONA, so the two expressions must
            // stay identical.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // There are three partition terms now: 16 + 2 + 12 = 30 in the example. Right
                // after this, the table switches back to zone-sized blocks.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // IDX_ESCLUSIONE_ZONA and IDX_TEMPOREALE_ZONE are zone-sized again, this time
            // including MAX_NUM_ZONE_DOUBLING. From here on every sum carries four MAX_NUM_ZONE
            // terms and three MAX_NUM_ZONE_DOUBLING terms. With 8 zones, 2 doubled zones and 4
            // partitions, these two blocks run from 30 to 40 and from 40 to 50.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // The six terms here are exactly the IDX_SABOTAGGIO_PARTIZIONE UBound, 30 in the
                // example. If these two expressions differed by a single term, slot 30 would fall
                // into a gap or into two blocks at once.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // Adds both zone terms as a pair: 30 + 8 + 2 = 40. This pair and the pair in the
                // next block supply the third and fourth MAX_NUM_ZONE terms and the second and
                // third MAX_NUM_ZONE_DOUBLING terms carried by every later sum.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // This is the last block sized by zones. Raising MAX_NUM_ZONE by 1 moves every block
            // after this one by 4 slots. Raising MAX_NUM_ZONE_DOUBLING by 1 moves them by 3,
            // because that is how many times each constant appears in the later prefixes.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Same terms as the IDX_ESCLUSIONE_ZONA UBound, so the block starts at 40 in the
                // example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // From here on, every later prefix begins with the same fixed head: 4 ×
                // MAX_NUM_ZONE + 3 × MAX_NUM_ZONE_DOUBLING + 3 × MAX_NUM_PARTIZIONI. With 8, 2 and
                // 4 that is 32 + 6 + 12 = 50.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Thirteen partition-sized blocks follow in a row, from IDX_PARTIZIONE_NON_PRONTA_INS
            // to IDX_MANCATO_INS_AREA. Each sum adds one more MAX_NUM_PARTIZIONI term than the one
            // before. With the zone part ending at 50 and 4 partitions, this first block is 50 to
            // 54, and the run ends at 50 + 13 × 4 = 102.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // LBound equals the real-time zone UBound, 50. Inside the run of thirteen
                // partition blocks, each LBound in the example is 38 + 4n, where n is the number
                // of MAX_NUM_PARTIZIONI terms it holds. Here n = 3, giving 38 + 12 = 50.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // The fourth partition term makes this 54, which the next block copies as its
                // start.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
            }
            // The LBound holds four partition terms (38 + 16 = 54) and the UBound five (58), so
            // this block covers slots 54 to 58 in the example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Five and six partition terms: this block runs from 58 to 62 in the example.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Six and seven partition terms: 62 to 66 in the example.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Seven and eight partition terms: 66 to 70 in the example.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Eight and nine partition terms: 70 to 74 in the example.
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Nine and ten partition terms: 74 to 78 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Ten and eleven partition terms: 78 to 82 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Eleven and twelve partition terms: 82 to 86 in the example.
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Twelve and thirteen partition terms: 86 to 90 in the example.
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Thirteen and fourteen partition terms: 90 to 94 in the example.
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // Fourteen and fifteen partition terms: 94 to 98 in the example. To insert a new
            // partition block anywhere in this run, add one MAX_NUM_PARTIZIONI term to every
            // LBound and UBound from the insertion point to the end of the method.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // IDX_MANCATO_INS_AREA closes the partition run, and its UBound holds sixteen
            // MAX_NUM_PARTIZIONI terms in all. That UBound works out to 4 × MAX_NUM_ZONE + 3 ×
            // MAX_NUM_ZONE_DOUBLING + 16 × MAX_NUM_PARTIZIONI. With 8, 2 and 4 that is 32 + 6 + 64
            // = 102.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                // Fifteen partition terms: 38 + 60 = 98 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // From here the blocks are sized by device counts: MAX_NUM_CODICI for this one, then
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE and MAX_NUM_PROXI. With the numbers above and 30
            // codes, this block runs from 102 to 132.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // This LBound is the IDX_MANCATO_INS_AREA UBound copied term for term, with all
                // sixteen partition terms in place.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                // MAX_NUM_CODICI is added once here and stays in every later sum. Raising it by 1
                // shifts every block from IDX_RICONOSCIMENTO_CHIAVE_VALIDA to the end of the table
                // by exactly 1.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }
            // The later bounds can be traced by extending the example with 16 keys, 4 readers, 8
            // entries for MAX_NUM_TELEFONO, 8 timers, 8 for MAX_NUM_MODI_INS and 8 for
            // MAX_NUM_PROGRAMMABILE. With those figures this block runs from 132 to 148.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                // UBound = 132 + 16 = 148 in the extended example. MAX_NUM_CHIAVI appears in no
                // other block width.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
            }
            // This block is sized by MAX_NUM_TASTIERE, and the same constant sizes
            // IDX_TERMOSTATO_TASTIERA further down. Changing it shifts this block, the thermostat
            // block and everything after each of them.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // LBound 148, the end of the key block.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                // With the 4 keypads used in the thermostat comment, this block runs from 148 to
                // 152.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
            }
            // The reader block runs from 152 to 156 with 4 readers. MAX_NUM_PROXI is used as a
            // width only here.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
            }
            // IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE and IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE
            // return to partition-sized blocks. Every later sum therefore holds eighteen
            // MAX_NUM_PARTIZIONI terms. A change to the partition count moves every block from
            // IDX_ALLARME_PARTIZIONE_INS_TOTALE to the end of the list.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // LBound 156 in the extended example. From here the sums place partition terms
                // both before and after the device terms, so counting terms of each kind is safer
                // than reading their order.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                // 156 + 4 = 160.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
            }
            // Runs from 160 to 164 in the extended example. Its UBound carries all eighteen
            // partition terms that every later sum repeats.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            }
            // IDX_TELEFONATA_FALLITA is sized by MAX_NUM_TELEFONO, and the IDX_TIMER block after
            // it by MAX_NUM_TIMERS. Each of these constants appears once in every later sum.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // LBound 164. With 8 entries for MAX_NUM_TELEFONO the UBound is 172, where
                // IDX_TIMER starts.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }
            // With 8 timers this block runs from 172 to 180.
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            // This is the second block sized by MAX_NUM_TASTIERE, so every sum after it counts
            // that constant twice. With 4 keyboards, the keyboard terms alone add 8 to every later
            // bound.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // LBound 180. With 4 keypads the thermostat block runs from 180 to 184.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
            }
            // The IDX_SCENARIO block's width is MAX_NUM_MODI_INS. Resizing the scenario block
            // means changing that constant, or the term used here and in every later sum.
            if (dettaglio == general.IDX_SCENARIO)
            {
                // With MAX_NUM_MODI_INS = 8 this block runs from 184 to 192.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
            }
            // IDX_PROGRAMMABILE is the last block whose width comes from a constant. The three
            // blocks after it use fixed literal widths that do not follow any count.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                // LBound 192. Adding 8 for MAX_NUM_PROGRAMMABILE gives UBound 200, the figure the
                // IDX_SUPERTASTO comment starts from.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                // This is the last UBound built only from named constants. Every sum after it adds
                // literal widths on top.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
            }
            // The IDX_SUPERTASTO block is a fixed 3 entries written as a literal, and no constant
            // sizes it. To change its width, edit this UBound and the "+ 3" that reappears in the
            // LBound and UBound of IDX_PANICO and IDX_TEST_PERIODICI. For example, if
            // IDX_PROGRAMMABILE ended at 200, this block would run from 200 to 203.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // A copy of the IDX_PROGRAMMABILE UBound: 200 in the example.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                // The literal 3 joins the integer sum before Convert.ToInt16 checks the range, so
                // the fixed widths count toward the Int16 limit like any constant.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }
            // The IDX_PANICO block is a fixed 15 entries, written as a literal added after the 3
            // of the block before it. With the example above it runs from 203 to 218. The 15 also
            // appears in the IDX_TEST_PERIODICI bounds and has to be changed there as well.
            if (dettaglio == general.IDX_PANICO)
            {
                // LBound 203, the IDX_SUPERTASTO UBound including its + 3.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
            }
            // IDX_TEST_PERIODICI is the last block, a fixed 4 entries. Its UBound is the sum of
            // every block width, so it is the largest value this method produces. It is therefore
            // the first sum to overflow Int16 if any count grows. With the example above it runs
            // from 218 to 222.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                // LBound 218, which already includes both literal widths, 3 and 15.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15);
                // The three literal blocks together add 22 slots whatever the counts are. With the
                // example figures the whole table ends at 222, well below the Int16 limit of
                // 32767.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventoProgrammabile));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_evento");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ugbOperatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.tlOperatori = new System.Windows.Forms.TableLayoutPanel();
            this.b1 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.button5 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button6 = new System.Windows.Forms.Button();
            this.txtEquazione = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.ugcontat = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udcontatori = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.cbOnsucont = new System.Windows.Forms.CheckBox();
            this.ugtempo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udtemporizzatori = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ugvalore = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnvalore = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ugevento = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucEventi1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceCatEventi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnevento = new System.Windows.Forms.Button();
            this.ueeventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ugoperatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.b10 = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.b13 = new System.Windows.Forms.Button();
            this.b12 = new System.Windows.Forms.Button();
            this.b11 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescr = new System.Windows.Forms.Label();
            this.tabEventoProgrammabile = new System.Windows.Forms.TabControl();
            this.tabPageEquazione = new System.Windows.Forms.TabPage();
            this.ugContatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceContatori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnContatori = new System.Windows.Forms.Button();
            this.ugTemporizzatori = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceTemporizzatori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnTemporizzatori = new System.Windows.Forms.Button();
            this.txtEquazioneDesc = new System.Windows.Forms.TextBox();
            this.btnEqToDes = new System.Windows.Forms.Button();
            this.lblNota = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.tabTempCont = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTemporizzatori = new System.Windows.Forms.TabPage();
            this.lblEventoOff2 = new System.Windows.Forms.Label();
            this.lblEventoOn2 = new System.Windows.Forms.Label();
            this.lblEventoOn1 = new System.Windows.Forms.Label();
            this.lblTempo2 = new System.Windows.Forms.Label();
            this.lblTempo1 = new System.Windows.Forms.Label();
            this.lblTP2 = new System.Windows.Forms.Label();
            this.lblTP1 = new System.Windows.Forms.Label();
            this.lblTA2 = new System.Windows.Forms.Label();
            this.lblTA1 = new System.Windows.Forms.Label();
            this.grpTimers = new System.Windows.Forms.GroupBox();
            this.fronterestem4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbrestemp4 = new System.Windows.Forms.ComboBox();
            this.cbontemp1 = new System.Windows.Forms.ComboBox();
            this.lbfronteres4 = new System.Windows.Forms.Label();
            this.lbevon1 = new System.Windows.Forms.Label();
            this.fronteontem1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbfronteon1 = new System.Windows.Forms.Label();
            this.lbevres4 = new System.Windows.Forms.Label();
            this.cbontemp2 = new System.Windows.Forms.ComboBox();
            this.cbrestemp1 = new System.Windows.Forms.ComboBox();
            this.cbontemp3 = new System.Windows.Forms.ComboBox();
            this.cbontemp4 = new System.Windows.Forms.ComboBox();
            this.cbrestemp3 = new System.Windows.Forms.ComboBox();
            this.cbrestemp2 = new System.Windows.Forms.ComboBox();
            this.lbevon2 = new System.Windows.Forms.Label();
            this.lbevres1 = new System.Windows.Forms.Label();
            this.lbevon3 = new System.Windows.Forms.Label();
            this.lbevon4 = new System.Windows.Forms.Label();
            this.lbevres3 = new System.Windows.Forms.Label();
            this.lbevres2 = new System.Windows.Forms.Label();
            this.fronteontem2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteontem3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteontem4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronterestem2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbfronteon2 = new System.Windows.Forms.Label();
            this.lbfronteres1 = new System.Windows.Forms.Label();
            this.lbfronteon3 = new System.Windows.Forms.Label();
            this.lbfronteon4 = new System.Windows.Forms.Label();
            this.lbfronteres3 = new System.Windows.Forms.Label();
            this.lbfronteres2 = new System.Windows.Forms.Label();
            this.tabContatori = new System.Windows.Forms.TabPage();
            this.grpContatori = new System.Windows.Forms.GroupBox();
            this.fronteconon2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconon3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconon4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fronteconres4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboncont1 = new System.Windows.Forms.ComboBox();
            this.cbrescon4 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.fronteconon1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.cboncont2 = new System.Windows.Forms.ComboBox();
            this.cbrescon1 = new System.Windows.Forms.ComboBox();
            this.cboncont3 = new System.Windows.Forms.ComboBox();
            this.cboncont4 = new System.Windows.Forms.ComboBox();
            this.cbrescon3 = new System.Windows.Forms.ComboBox();
            this.cbrescon2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).BeginInit();
            this.tlOperatori.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugcontat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcontatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugtempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtemporizzatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugvalore)).BeginInit();
            this.ugvalore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugevento)).BeginInit();
            this.ugevento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucEventi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCatEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugoperatori)).BeginInit();
            this.ugoperatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            this.tabEventoProgrammabile.SuspendLayout();
            this.tabPageEquazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugContatori)).BeginInit();
            this.ugContatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceContatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTemporizzatori)).BeginInit();
            this.ugTemporizzatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTemporizzatori)).BeginInit();
            this.tabTempCont.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabTemporizzatori.SuspendLayout();
            this.grpTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem2)).BeginInit();
            this.tabContatori.SuspendLayout();
            this.grpContatori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbOperatori
            // 
            this.ugbOperatori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbOperatori.Location = new System.Drawing.Point(0, 0);
            this.ugbOperatori.Name = "ugbOperatori";
            this.ugbOperatori.Size = new System.Drawing.Size(200, 110);
            this.ugbOperatori.SupportThemes = false;
            this.ugbOperatori.TabIndex = 0;
            // 
            // tlOperatori
            // 
            this.tlOperatori.ColumnCount = 2;
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.Controls.Add(this.b1, 0, 0);
            this.tlOperatori.Location = new System.Drawing.Point(0, 0);
            this.tlOperatori.Name = "tlOperatori";
            this.tlOperatori.RowCount = 1;
            this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOperatori.Size = new System.Drawing.Size(200, 100);
            this.tlOperatori.TabIndex = 0;
            // 
            // b1
            // 
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.b1.Location = new System.Drawing.Point(3, 3);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(35, 94);
            this.b1.TabIndex = 21;
            this.b1.Text = "button12";
            this.b1.UseVisualStyleBackColor = true;
            // 
            // b2
            // 
            this.b2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.b2.Location = new System.Drawing.Point(44, 3);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(35, 21);
            this.b2.TabIndex = 22;
            this.b2.Text = "button1";
            this.b2.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(889, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // button5
            // 
            this.button5.ImageIndex = 0;
            this.button5.ImageList = this.imageList1;
            this.button5.Location = new System.Drawing.Point(150, 155);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(58, 40);
            this.button5.TabIndex = 13;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1293526126_Erase.png");
            this.imageList1.Images.SetKeyName(1, "1293526225_Back.png");
            this.imageList1.Images.SetKeyName(2, "1293526289_undo.png");
            this.imageList1.Images.SetKeyName(3, "1293527029_arrow_right.png");
            this.imageList1.Images.SetKeyName(4, "1293527035_arrow_left.png");
            this.imageList1.Images.SetKeyName(5, "1293527039_arrow_down.png");
            this.imageList1.Images.SetKeyName(6, "1293527042_arrow_up.png");
            // 
            // button6
            // 
            this.button6.ImageIndex = 1;
            this.button6.ImageList = this.imageList1;
            this.button6.Location = new System.Drawing.Point(216, 155);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(58, 40);
            this.button6.TabIndex = 14;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // txtEquazione
            // 
            this.txtEquazione.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEquazione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEquazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquazione.Location = new System.Drawing.Point(22, 214);
            this.txtEquazione.Multiline = true;
            this.txtEquazione.Name = "txtEquazione";
            this.txtEquazione.Size = new System.Drawing.Size(835, 148);
            this.txtEquazione.TabIndex = 10;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(259, 508);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(26, 20);
            this.textBox2.TabIndex = 71;
            this.textBox2.Visible = false;
            // 
            // ugcontat
            // 
            this.ugcontat.DataSource = this.udcontatori;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugcontat.DisplayLayout.Appearance = appearance1;
            this.ugcontat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugcontat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugcontat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ugcontat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugcontat.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ugcontat.DisplayLayout.MaxColScrollRegions = 1;
            this.ugcontat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugcontat.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugcontat.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ugcontat.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugcontat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugcontat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugcontat.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugcontat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugcontat.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugcontat.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.ugcontat.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugcontat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugcontat.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugcontat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugcontat.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ugcontat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugcontat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugcontat.Location = new System.Drawing.Point(0, 0);
            this.ugcontat.Name = "ugcontat";
            this.ugcontat.Size = new System.Drawing.Size(253, 528);
            this.ugcontat.TabIndex = 0;
            this.ugcontat.Text = "ultraGrid1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(577, 372);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(283, 65);
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(577, 288);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(283, 65);
            this.pictureBox1.TabIndex = 76;
            this.pictureBox1.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton2.Location = new System.Drawing.Point(255, 372);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(316, 50);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton1.Location = new System.Drawing.Point(255, 288);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(316, 50);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(255, 318);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(32, 20);
            this.textBox3.TabIndex = 73;
            this.textBox3.Visible = false;
            // 
            // cbOnsucont
            // 
            this.cbOnsucont.AutoSize = true;
            this.cbOnsucont.Location = new System.Drawing.Point(293, 321);
            this.cbOnsucont.Name = "cbOnsucont";
            this.cbOnsucont.Size = new System.Drawing.Size(80, 17);
            this.cbOnsucont.TabIndex = 72;
            this.cbOnsucont.Text = "checkBox1";
            this.cbOnsucont.UseVisualStyleBackColor = true;
            this.cbOnsucont.Visible = false;
            // 
            // ugtempo
            // 
            this.ugtempo.DataSource = this.udtemporizzatori;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugtempo.DisplayLayout.Appearance = appearance24;
            this.ugtempo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugtempo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugtempo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.ugtempo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugtempo.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.ugtempo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugtempo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugtempo.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugtempo.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.ugtempo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugtempo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugtempo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugtempo.DisplayLayout.Override.CellAppearance = appearance31;
            this.ugtempo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugtempo.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ugtempo.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.ugtempo.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.ugtempo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.ugtempo.DisplayLayout.Override.RowAppearance = appearance34;
            this.ugtempo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugtempo.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.ugtempo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugtempo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugtempo.Location = new System.Drawing.Point(0, 0);
            this.ugtempo.Name = "ugtempo";
            this.ugtempo.Size = new System.Drawing.Size(253, 528);
            this.ugtempo.TabIndex = 1;
            this.ugtempo.Text = "ultraGrid1";
            // 
            // ugvalore
            // 
            this.ugvalore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugvalore.Controls.Add(this.btnvalore);
            this.ugvalore.Controls.Add(this.numericUpDown1);
            this.ugvalore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            appearance36.FontData.BoldAsString = "True";
            this.ugvalore.HeaderAppearance = appearance36;
            this.ugvalore.Location = new System.Drawing.Point(22, 159);
            this.ugvalore.Name = "ugvalore";
            this.ugvalore.Size = new System.Drawing.Size(484, 51);
            this.ugvalore.SupportThemes = false;
            this.ugvalore.TabIndex = 4;
            this.ugvalore.Text = "_Valore";
            // 
            // btnvalore
            // 
            this.btnvalore.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnvalore.Image = ((System.Drawing.Image)(resources.GetObject("btnvalore.Image")));
            this.btnvalore.Location = new System.Drawing.Point(423, 9);
            this.btnvalore.Name = "btnvalore";
            this.btnvalore.Size = new System.Drawing.Size(58, 39);
            this.btnvalore.TabIndex = 1;
            this.btnvalore.Tag = "0";
            this.btnvalore.UseVisualStyleBackColor = true;
            this.btnvalore.Click += new System.EventHandler(this.btnvalore_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown1.Location = new System.Drawing.Point(10, 22);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(246, 20);
            this.numericUpDown1.TabIndex = 0;
            // 
            // ugevento
            // 
            this.ugevento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugevento.Controls.Add(this.ucEventi1);
            this.ugevento.Controls.Add(this.uceCatEventi);
            this.ugevento.Controls.Add(this.btnevento);
            this.ugevento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            appearance37.FontData.BoldAsString = "True";
            this.ugevento.HeaderAppearance = appearance37;
            this.ugevento.Location = new System.Drawing.Point(22, 5);
            this.ugevento.Name = "ugevento";
            this.ugevento.Size = new System.Drawing.Size(484, 52);
            this.ugevento.SupportThemes = false;
            this.ugevento.TabIndex = 1;
            this.ugevento.Text = "_Evento";
            // 
            // ucEventi1
            // 
            this.ucEventi1.AutoSize = true;
            this.ucEventi1.DataMember = "Band 0";
            this.ucEventi1.DisplayMember = "";
            this.ucEventi1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucEventi1.FlatMode = true;
            this.ucEventi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ucEventi1.Location = new System.Drawing.Point(262, 23);
            this.ucEventi1.Name = "ucEventi1";
            this.ucEventi1.Size = new System.Drawing.Size(155, 19);
            this.ucEventi1.TabIndex = 1;
            this.ucEventi1.ValueMember = "_id";
            // 
            // uceCatEventi
            // 
            this.uceCatEventi.AutoSize = true;
            this.uceCatEventi.DataMember = "Band 0";
            this.uceCatEventi.DisplayMember = "";
            this.uceCatEventi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceCatEventi.FlatMode = true;
            this.uceCatEventi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceCatEventi.Location = new System.Drawing.Point(10, 23);
            this.uceCatEventi.Name = "uceCatEventi";
            this.uceCatEventi.Size = new System.Drawing.Size(246, 19);
            this.uceCatEventi.TabIndex = 0;
            this.uceCatEventi.ValueMember = "_id";
            this.uceCatEventi.ValueChanged += new System.EventHandler(this.uceCatEventi_ValueChanged);
            // 
            // btnevento
            // 
            this.btnevento.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnevento.Image = ((System.Drawing.Image)(resources.GetObject("btnevento.Image")));
            this.btnevento.Location = new System.Drawing.Point(423, 12);
            this.btnevento.Name = "btnevento";
            this.btnevento.Size = new System.Drawing.Size(58, 39);
            this.btnevento.TabIndex = 2;
            this.btnevento.Tag = "0";
            this.btnevento.UseVisualStyleBackColor = true;
            this.btnevento.Click += new System.EventHandler(this.btnevento_Click);
            // 
            // ueeventi
            // 
            ultraDataColumn1.DataType = typeof(short);
            this.ueeventi.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn3});
            // 
            // ugoperatori
            // 
            this.ugoperatori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugoperatori.Controls.Add(this.button5);
            this.ugoperatori.Controls.Add(this.button6);
            this.ugoperatori.Controls.Add(this.b10);
            this.ugoperatori.Controls.Add(this.b9);
            this.ugoperatori.Controls.Add(this.b8);
            this.ugoperatori.Controls.Add(this.b7);
            this.ugoperatori.Controls.Add(this.b13);
            this.ugoperatori.Controls.Add(this.b12);
            this.ugoperatori.Controls.Add(this.b11);
            this.ugoperatori.Controls.Add(this.b6);
            this.ugoperatori.Controls.Add(this.b5);
            this.ugoperatori.Controls.Add(this.b4);
            this.ugoperatori.Controls.Add(this.b3);
            this.ugoperatori.Controls.Add(this.button1);
            this.ugoperatori.Controls.Add(this.button2);
            this.ugoperatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            appearance38.FontData.BoldAsString = "True";
            this.ugoperatori.HeaderAppearance = appearance38;
            this.ugoperatori.Location = new System.Drawing.Point(567, 2);
            this.ugoperatori.Name = "ugoperatori";
            this.ugoperatori.Size = new System.Drawing.Size(289, 209);
            this.ugoperatori.SupportThemes = false;
            this.ugoperatori.TabIndex = 5;
            this.ugoperatori.Text = "_Operatori";
            // 
            // b10
            // 
            this.b10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b10.Location = new System.Drawing.Point(88, 67);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(58, 40);
            this.b10.TabIndex = 5;
            this.b10.Tag = "9";
            this.b10.Text = "==";
            this.b10.UseVisualStyleBackColor = true;
            this.b10.Click += new System.EventHandler(this.button1_Click);
            // 
            // b9
            // 
            this.b9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b9.Location = new System.Drawing.Point(23, 155);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(58, 40);
            this.b9.TabIndex = 12;
            this.b9.Tag = "8";
            this.b9.Text = "!=";
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Click += new System.EventHandler(this.button1_Click);
            // 
            // b8
            // 
            this.b8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b8.Location = new System.Drawing.Point(216, 67);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(58, 40);
            this.b8.TabIndex = 7;
            this.b8.Tag = "7";
            this.b8.Text = "<=";
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Click += new System.EventHandler(this.button1_Click);
            // 
            // b7
            // 
            this.b7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b7.Location = new System.Drawing.Point(150, 67);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(58, 40);
            this.b7.TabIndex = 6;
            this.b7.Tag = "6";
            this.b7.Text = ">=";
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Click += new System.EventHandler(this.button1_Click);
            // 
            // b13
            // 
            this.b13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b13.Location = new System.Drawing.Point(216, 110);
            this.b13.Name = "b13";
            this.b13.Size = new System.Drawing.Size(58, 40);
            this.b13.TabIndex = 11;
            this.b13.Tag = "12";
            this.b13.Text = "NOT";
            this.b13.UseVisualStyleBackColor = true;
            this.b13.Click += new System.EventHandler(this.button1_Click);
            // 
            // b12
            // 
            this.b12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b12.Location = new System.Drawing.Point(88, 110);
            this.b12.Name = "b12";
            this.b12.Size = new System.Drawing.Size(58, 40);
            this.b12.TabIndex = 9;
            this.b12.Tag = "11";
            this.b12.Text = "OR";
            this.b12.UseVisualStyleBackColor = true;
            this.b12.Click += new System.EventHandler(this.button1_Click);
            // 
            // b11
            // 
            this.b11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b11.Location = new System.Drawing.Point(23, 110);
            this.b11.Name = "b11";
            this.b11.Size = new System.Drawing.Size(58, 40);
            this.b11.TabIndex = 8;
            this.b11.Tag = "10";
            this.b11.Text = "AND";
            this.b11.UseVisualStyleBackColor = true;
            this.b11.Click += new System.EventHandler(this.button1_Click);
            // 
            // b6
            // 
            this.b6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b6.Location = new System.Drawing.Point(216, 21);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(58, 40);
            this.b6.TabIndex = 3;
            this.b6.Tag = "5";
            this.b6.Text = "<";
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Click += new System.EventHandler(this.button1_Click);
            // 
            // b5
            // 
            this.b5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b5.Location = new System.Drawing.Point(150, 21);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(58, 40);
            this.b5.TabIndex = 2;
            this.b5.Tag = "4";
            this.b5.Text = ">";
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Click += new System.EventHandler(this.button1_Click);
            // 
            // b4
            // 
            this.b4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b4.Location = new System.Drawing.Point(23, 67);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(58, 40);
            this.b4.TabIndex = 4;
            this.b4.Tag = "3";
            this.b4.Text = "+";
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Click += new System.EventHandler(this.button1_Click);
            // 
            // b3
            // 
            this.b3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.b3.Location = new System.Drawing.Point(150, 110);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(58, 40);
            this.b3.TabIndex = 10;
            this.b3.Tag = "2";
            this.b3.Text = "XOR";
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(23, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 40);
            this.button1.TabIndex = 0;
            this.button1.Tag = "0";
            this.button1.Text = ")";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(88, 21);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 40);
            this.button2.TabIndex = 1;
            this.button2.Tag = "1";
            this.button2.Text = "(";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.txtDescrizione);
            this.panel3.Controls.Add(this.lblDescr);
            this.panel3.Controls.Add(this.tabEventoProgrammabile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(889, 607);
            this.panel3.TabIndex = 9;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.AutoSize = true;
            this.txtDescrizione.Location = new System.Drawing.Point(122, 5);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(212, 21);
            this.txtDescrizione.TabIndex = 53;
            // 
            // lblDescr
            // 
            this.lblDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescr.Location = new System.Drawing.Point(1, 7);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(119, 18);
            this.lblDescr.TabIndex = 54;
            this.lblDescr.Text = "_Descrizione";
            // 
            // tabEventoProgrammabile
            // 
            this.tabEventoProgrammabile.Controls.Add(this.tabPageEquazione);
            this.tabEventoProgrammabile.Controls.Add(this.tabTempCont);
            this.tabEventoProgrammabile.Location = new System.Drawing.Point(3, 31);
            this.tabEventoProgrammabile.Name = "tabEventoProgrammabile";
            this.tabEventoProgrammabile.SelectedIndex = 0;
            this.tabEventoProgrammabile.Size = new System.Drawing.Size(882, 576);
            this.tabEventoProgrammabile.TabIndex = 0;
            // 
            // tabPageEquazione
            // 
            this.tabPageEquazione.Controls.Add(this.ugContatori);
            this.tabPageEquazione.Controls.Add(this.ugTemporizzatori);
            this.tabPageEquazione.Controls.Add(this.txtEquazioneDesc);
            this.tabPageEquazione.Controls.Add(this.btnEqToDes);
            this.tabPageEquazione.Controls.Add(this.lblNota);
            this.tabPageEquazione.Controls.Add(this.txtNota);
            this.tabPageEquazione.Controls.Add(this.ugevento);
            this.tabPageEquazione.Controls.Add(this.ugoperatori);
            this.tabPageEquazione.Controls.Add(this.txtEquazione);
            this.tabPageEquazione.Controls.Add(this.ugvalore);
            this.tabPageEquazione.Location = new System.Drawing.Point(4, 22);
            this.tabPageEquazione.Name = "tabPageEquazione";
            this.tabPageEquazione.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEquazione.Size = new System.Drawing.Size(874, 550);
            this.tabPageEquazione.TabIndex = 0;
            this.tabPageEquazione.Text = "_Equazione";
            this.tabPageEquazione.UseVisualStyleBackColor = true;
            // 
            // ugContatori
            // 
            this.ugContatori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugContatori.Controls.Add(this.uceContatori);
            this.ugContatori.Controls.Add(this.btnContatori);
            this.ugContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            appearance4.FontData.BoldAsString = "True";
            this.ugContatori.HeaderAppearance = appearance4;
            this.ugContatori.Location = new System.Drawing.Point(22, 107);
            this.ugContatori.Name = "ugContatori";
            this.ugContatori.Size = new System.Drawing.Size(484, 52);
            this.ugContatori.SupportThemes = false;
            this.ugContatori.TabIndex = 3;
            this.ugContatori.Text = "_Contatori";
            // 
            // uceContatori
            // 
            this.uceContatori.AutoSize = true;
            this.uceContatori.DisplayMember = "";
            this.uceContatori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceContatori.FlatMode = true;
            this.uceContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceContatori.Location = new System.Drawing.Point(10, 23);
            this.uceContatori.Name = "uceContatori";
            this.uceContatori.Size = new System.Drawing.Size(246, 19);
            this.uceContatori.TabIndex = 0;
            this.uceContatori.ValueMember = "_id";
            // 
            // btnContatori
            // 
            this.btnContatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnContatori.Image = ((System.Drawing.Image)(resources.GetObject("btnContatori.Image")));
            this.btnContatori.Location = new System.Drawing.Point(423, 8);
            this.btnContatori.Name = "btnContatori";
            this.btnContatori.Size = new System.Drawing.Size(58, 39);
            this.btnContatori.TabIndex = 1;
            this.btnContatori.Tag = "0";
            this.btnContatori.UseVisualStyleBackColor = true;
            // 
            // ugTemporizzatori
            // 
            this.ugTemporizzatori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugTemporizzatori.Controls.Add(this.uceTemporizzatori);
            this.ugTemporizzatori.Controls.Add(this.btnTemporizzatori);
            this.ugTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            appearance39.FontData.BoldAsString = "True";
            this.ugTemporizzatori.HeaderAppearance = appearance39;
            this.ugTemporizzatori.Location = new System.Drawing.Point(22, 55);
            this.ugTemporizzatori.Name = "ugTemporizzatori";
            this.ugTemporizzatori.Size = new System.Drawing.Size(484, 52);
            this.ugTemporizzatori.SupportThemes = false;
            this.ugTemporizzatori.TabIndex = 2;
            this.ugTemporizzatori.Text = "_Temporizzatori";
            // 
            // uceTemporizzatori
            // 
            this.uceTemporizzatori.AutoSize = true;
            this.uceTemporizzatori.DisplayMember = "";
            this.uceTemporizzatori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceTemporizzatori.FlatMode = true;
            this.uceTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uceTemporizzatori.Location = new System.Drawing.Point(10, 23);
            this.uceTemporizzatori.Name = "uceTemporizzatori";
            this.uceTemporizzatori.Size = new System.Drawing.Size(246, 19);
            this.uceTemporizzatori.TabIndex = 0;
            this.uceTemporizzatori.ValueMember = "_id";
            // 
            // btnTemporizzatori
            // 
            this.btnTemporizzatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnTemporizzatori.Image = ((System.Drawing.Image)(resources.GetObject("btnTemporizzatori.Image")));
            this.btnTemporizzatori.Location = new System.Drawing.Point(423, 10);
            this.btnTemporizzatori.Name = "btnTemporizzatori";
            this.btnTemporizzatori.Size = new System.Drawing.Size(58, 39);
            this.btnTemporizzatori.TabIndex = 1;
            this.btnTemporizzatori.Tag = "0";
            this.btnTemporizzatori.UseVisualStyleBackColor = true;
            // 
            // txtEquazioneDesc
            // 
            this.txtEquazioneDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEquazioneDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEquazioneDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquazioneDesc.Location = new System.Drawing.Point(22, 214);
            this.txtEquazioneDesc.Multiline = true;
            this.txtEquazioneDesc.Name = "txtEquazioneDesc";
            this.txtEquazioneDesc.ReadOnly = true;
            this.txtEquazioneDesc.Size = new System.Drawing.Size(835, 148);
            this.txtEquazioneDesc.TabIndex = 16;
            this.txtEquazioneDesc.Visible = false;
            // 
            // btnEqToDes
            // 
            this.btnEqToDes.Image = ((System.Drawing.Image)(resources.GetObject("btnEqToDes.Image")));
            this.btnEqToDes.Location = new System.Drawing.Point(779, 366);
            this.btnEqToDes.Name = "btnEqToDes";
            this.btnEqToDes.Size = new System.Drawing.Size(78, 59);
            this.btnEqToDes.TabIndex = 17;
            this.btnEqToDes.UseVisualStyleBackColor = true;
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.Location = new System.Drawing.Point(22, 409);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(41, 13);
            this.lblNota.TabIndex = 14;
            this.lblNota.Tag = "1";
            this.lblNota.Text = "_Nota";
            // 
            // txtNota
            // 
            this.txtNota.BackColor = System.Drawing.Color.White;
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.Location = new System.Drawing.Point(22, 428);
            this.txtNota.MaxLength = 500;
            this.txtNota.Multiline = true;
            this.txtNota.Name = "txtNota";
            this.txtNota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNota.Size = new System.Drawing.Size(835, 119);
            this.txtNota.TabIndex = 18;
            // 
            // tabTempCont
            // 
            this.tabTempCont.Controls.Add(this.tabControl1);
            this.tabTempCont.Location = new System.Drawing.Point(4, 22);
            this.tabTempCont.Name = "tabTempCont";
            this.tabTempCont.Padding = new System.Windows.Forms.Padding(3);
            this.tabTempCont.Size = new System.Drawing.Size(874, 550);
            this.tabTempCont.TabIndex = 1;
            this.tabTempCont.Text = "_Dettagli Temporizzatori e Contatori";
            this.tabTempCont.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTemporizzatori);
            this.tabControl1.Controls.Add(this.tabContatori);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(870, 563);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTemporizzatori
            // 
            this.tabTemporizzatori.BackColor = System.Drawing.SystemColors.Control;
            this.tabTemporizzatori.Controls.Add(this.lblEventoOff2);
            this.tabTemporizzatori.Controls.Add(this.lblEventoOn2);
            this.tabTemporizzatori.Controls.Add(this.lblEventoOn1);
            this.tabTemporizzatori.Controls.Add(this.lblTempo2);
            this.tabTemporizzatori.Controls.Add(this.lblTempo1);
            this.tabTemporizzatori.Controls.Add(this.lblTP2);
            this.tabTemporizzatori.Controls.Add(this.lblTP1);
            this.tabTemporizzatori.Controls.Add(this.lblTA2);
            this.tabTemporizzatori.Controls.Add(this.lblTA1);
            this.tabTemporizzatori.Controls.Add(this.grpTimers);
            this.tabTemporizzatori.Controls.Add(this.radioButton2);
            this.tabTemporizzatori.Controls.Add(this.radioButton1);
            this.tabTemporizzatori.Controls.Add(this.textBox3);
            this.tabTemporizzatori.Controls.Add(this.cbOnsucont);
            this.tabTemporizzatori.Controls.Add(this.ugtempo);
            this.tabTemporizzatori.Controls.Add(this.pictureBox1);
            this.tabTemporizzatori.Controls.Add(this.pictureBox2);
            this.tabTemporizzatori.Location = new System.Drawing.Point(4, 22);
            this.tabTemporizzatori.Name = "tabTemporizzatori";
            this.tabTemporizzatori.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemporizzatori.Size = new System.Drawing.Size(862, 537);
            this.tabTemporizzatori.TabIndex = 0;
            this.tabTemporizzatori.Text = "_Temporizzatori";
            // 
            // lblEventoOff2
            // 
            this.lblEventoOff2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOff2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOff2.Location = new System.Drawing.Point(771, 425);
            this.lblEventoOff2.Name = "lblEventoOff2";
            this.lblEventoOff2.Size = new System.Drawing.Size(89, 12);
            this.lblEventoOff2.TabIndex = 87;
            this.lblEventoOff2.Text = "_Evento reset";
            // 
            // lblEventoOn2
            // 
            this.lblEventoOn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOn2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOn2.Location = new System.Drawing.Point(695, 425);
            this.lblEventoOn2.Name = "lblEventoOn2";
            this.lblEventoOn2.Size = new System.Drawing.Size(83, 12);
            this.lblEventoOn2.TabIndex = 86;
            this.lblEventoOn2.Text = "_Evento On";
            // 
            // lblEventoOn1
            // 
            this.lblEventoOn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblEventoOn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoOn1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEventoOn1.Location = new System.Drawing.Point(695, 341);
            this.lblEventoOn1.Name = "lblEventoOn1";
            this.lblEventoOn1.Size = new System.Drawing.Size(144, 12);
            this.lblEventoOn1.TabIndex = 85;
            this.lblEventoOn1.Text = "_Evento On";
            // 
            // lblTempo2
            // 
            this.lblTempo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTempo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTempo2.Location = new System.Drawing.Point(730, 372);
            this.lblTempo2.Name = "lblTempo2";
            this.lblTempo2.Size = new System.Drawing.Size(109, 12);
            this.lblTempo2.TabIndex = 84;
            this.lblTempo2.Text = "_Tempo";
            // 
            // lblTempo1
            // 
            this.lblTempo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTempo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTempo1.Location = new System.Drawing.Point(730, 288);
            this.lblTempo1.Name = "lblTempo1";
            this.lblTempo1.Size = new System.Drawing.Size(109, 12);
            this.lblTempo1.TabIndex = 83;
            this.lblTempo1.Text = "_Tempo";
            // 
            // lblTP2
            // 
            this.lblTP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTP2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTP2.Location = new System.Drawing.Point(577, 407);
            this.lblTP2.Name = "lblTP2";
            this.lblTP2.Size = new System.Drawing.Size(147, 24);
            this.lblTP2.TabIndex = 82;
            this.lblTP2.Text = "_Temporizzatore non attivo";
            // 
            // lblTP1
            // 
            this.lblTP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTP1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTP1.Location = new System.Drawing.Point(577, 323);
            this.lblTP1.Name = "lblTP1";
            this.lblTP1.Size = new System.Drawing.Size(147, 24);
            this.lblTP1.TabIndex = 81;
            this.lblTP1.Text = "_Temporizzatore non attivo";
            // 
            // lblTA2
            // 
            this.lblTA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTA2.ForeColor = System.Drawing.Color.Red;
            this.lblTA2.Location = new System.Drawing.Point(577, 380);
            this.lblTA2.Name = "lblTA2";
            this.lblTA2.Size = new System.Drawing.Size(147, 24);
            this.lblTA2.TabIndex = 80;
            this.lblTA2.Text = "_Temporizzatore attivo";
            // 
            // lblTA1
            // 
            this.lblTA1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.lblTA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTA1.ForeColor = System.Drawing.Color.Red;
            this.lblTA1.Location = new System.Drawing.Point(577, 296);
            this.lblTA1.Name = "lblTA1";
            this.lblTA1.Size = new System.Drawing.Size(147, 24);
            this.lblTA1.TabIndex = 79;
            this.lblTA1.Text = "_Temporizzatore attivo";
            // 
            // grpTimers
            // 
            this.grpTimers.Controls.Add(this.fronterestem4);
            this.grpTimers.Controls.Add(this.cbrestemp4);
            this.grpTimers.Controls.Add(this.cbontemp1);
            this.grpTimers.Controls.Add(this.lbfronteres4);
            this.grpTimers.Controls.Add(this.lbevon1);
            this.grpTimers.Controls.Add(this.fronteontem1);
            this.grpTimers.Controls.Add(this.lbfronteon1);
            this.grpTimers.Controls.Add(this.lbevres4);
            this.grpTimers.Controls.Add(this.cbontemp2);
            this.grpTimers.Controls.Add(this.cbrestemp1);
            this.grpTimers.Controls.Add(this.cbontemp3);
            this.grpTimers.Controls.Add(this.cbontemp4);
            this.grpTimers.Controls.Add(this.cbrestemp3);
            this.grpTimers.Controls.Add(this.cbrestemp2);
            this.grpTimers.Controls.Add(this.lbevon2);
            this.grpTimers.Controls.Add(this.lbevres1);
            this.grpTimers.Controls.Add(this.lbevon3);
            this.grpTimers.Controls.Add(this.lbevon4);
            this.grpTimers.Controls.Add(this.lbevres3);
            this.grpTimers.Controls.Add(this.lbevres2);
            this.grpTimers.Controls.Add(this.fronteontem2);
            this.grpTimers.Controls.Add(this.fronterestem1);
            this.grpTimers.Controls.Add(this.fronteontem3);
            this.grpTimers.Controls.Add(this.fronteontem4);
            this.grpTimers.Controls.Add(this.fronterestem3);
            this.grpTimers.Controls.Add(this.fronterestem2);
            this.grpTimers.Controls.Add(this.lbfronteon2);
            this.grpTimers.Controls.Add(this.lbfronteres1);
            this.grpTimers.Controls.Add(this.lbfronteon3);
            this.grpTimers.Controls.Add(this.lbfronteon4);
            this.grpTimers.Controls.Add(this.lbfronteres3);
            this.grpTimers.Controls.Add(this.lbfronteres2);
            this.grpTimers.Location = new System.Drawing.Point(259, 3);
            this.grpTimers.Name = "grpTimers";
            this.grpTimers.Size = new System.Drawing.Size(597, 269);
            this.grpTimers.TabIndex = 78;
            this.grpTimers.TabStop = false;
            // 
            // fronterestem4
            // 
            this.fronterestem4.AutoSize = true;
            this.fronterestem4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronterestem4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem4.FlatMode = true;
            this.fronterestem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem4.Location = new System.Drawing.Point(502, 217);
            this.fronterestem4.Name = "fronterestem4";
            this.fronterestem4.Size = new System.Drawing.Size(91, 19);
            this.fronterestem4.TabIndex = 116;
            this.fronterestem4.Tag = "fronte";
            // 
            // cbrestemp4
            // 
            this.cbrestemp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrestemp4.FormattingEnabled = true;
            this.cbrestemp4.Location = new System.Drawing.Point(126, 217);
            this.cbrestemp4.Name = "cbrestemp4";
            this.cbrestemp4.Size = new System.Drawing.Size(301, 21);
            this.cbrestemp4.TabIndex = 115;
            this.cbrestemp4.Tag = "7";
            // 
            // cbontemp1
            // 
            this.cbontemp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbontemp1.FormattingEnabled = true;
            this.cbontemp1.Location = new System.Drawing.Point(126, 28);
            this.cbontemp1.Name = "cbontemp1";
            this.cbontemp1.Size = new System.Drawing.Size(301, 21);
            this.cbontemp1.TabIndex = 94;
            this.cbontemp1.Tag = "0";
            // 
            // lbfronteres4
            // 
            this.lbfronteres4.Location = new System.Drawing.Point(433, 220);
            this.lbfronteres4.Name = "lbfronteres4";
            this.lbfronteres4.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres4.TabIndex = 124;
            this.lbfronteres4.Tag = "27";
            this.lbfronteres4.Text = "label8";
            // 
            // lbevon1
            // 
            this.lbevon1.Location = new System.Drawing.Point(2, 31);
            this.lbevon1.Name = "lbevon1";
            this.lbevon1.Size = new System.Drawing.Size(133, 13);
            this.lbevon1.TabIndex = 93;
            this.lbevon1.Tag = "1";
            this.lbevon1.Text = "lbevon1";
            // 
            // fronteontem1
            // 
            this.fronteontem1.AutoSize = true;
            this.fronteontem1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteontem1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem1.FlatMode = true;
            this.fronteontem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem1.Location = new System.Drawing.Point(502, 28);
            this.fronteontem1.Name = "fronteontem1";
            this.fronteontem1.Size = new System.Drawing.Size(91, 19);
            this.fronteontem1.TabIndex = 95;
            this.fronteontem1.Tag = "fronte";
            // 
            // lbfronteon1
            // 
            this.lbfronteon1.Location = new System.Drawing.Point(433, 31);
            this.lbfronteon1.Name = "lbfronteon1";
            this.lbfronteon1.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon1.TabIndex = 117;
            this.lbfronteon1.Tag = "20";
            this.lbfronteon1.Text = "label1";
            // 
            // lbevres4
            // 
            this.lbevres4.Location = new System.Drawing.Point(2, 220);
            this.lbevres4.Name = "lbevres4";
            this.lbevres4.Size = new System.Drawing.Size(135, 13);
            this.lbevres4.TabIndex = 114;
            this.lbevres4.Tag = "13";
            this.lbevres4.Text = "lbevres4";
            // 
            // cbontemp2
            // 
            this.cbontemp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbontemp2.FormattingEnabled = true;
            this.cbontemp2.Location = new System.Drawing.Point(126, 55);
            this.cbontemp2.Name = "cbontemp2";
            this.cbontemp2.Size = new System.Drawing.Size(301, 21);
            this.cbontemp2.TabIndex = 97;
            this.cbontemp2.Tag = "2";
            // 
            // cbrestemp1
            // 
            this.cbrestemp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrestemp1.FormattingEnabled = true;
            this.cbrestemp1.Location = new System.Drawing.Point(126, 136);
            this.cbrestemp1.Name = "cbrestemp1";
            this.cbrestemp1.Size = new System.Drawing.Size(301, 21);
            this.cbrestemp1.TabIndex = 105;
            this.cbrestemp1.Tag = "1";
            // 
            // cbontemp3
            // 
            this.cbontemp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbontemp3.FormattingEnabled = true;
            this.cbontemp3.Location = new System.Drawing.Point(126, 82);
            this.cbontemp3.Name = "cbontemp3";
            this.cbontemp3.Size = new System.Drawing.Size(301, 21);
            this.cbontemp3.TabIndex = 100;
            this.cbontemp3.Tag = "4";
            // 
            // cbontemp4
            // 
            this.cbontemp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbontemp4.FormattingEnabled = true;
            this.cbontemp4.Location = new System.Drawing.Point(126, 109);
            this.cbontemp4.Name = "cbontemp4";
            this.cbontemp4.Size = new System.Drawing.Size(301, 21);
            this.cbontemp4.TabIndex = 103;
            this.cbontemp4.Tag = "6";
            // 
            // cbrestemp3
            // 
            this.cbrestemp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrestemp3.FormattingEnabled = true;
            this.cbrestemp3.Location = new System.Drawing.Point(126, 190);
            this.cbrestemp3.Name = "cbrestemp3";
            this.cbrestemp3.Size = new System.Drawing.Size(301, 21);
            this.cbrestemp3.TabIndex = 111;
            this.cbrestemp3.Tag = "5";
            // 
            // cbrestemp2
            // 
            this.cbrestemp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrestemp2.FormattingEnabled = true;
            this.cbrestemp2.Location = new System.Drawing.Point(126, 163);
            this.cbrestemp2.Name = "cbrestemp2";
            this.cbrestemp2.Size = new System.Drawing.Size(301, 21);
            this.cbrestemp2.TabIndex = 109;
            this.cbrestemp2.Tag = "3";
            // 
            // lbevon2
            // 
            this.lbevon2.Location = new System.Drawing.Point(2, 58);
            this.lbevon2.Name = "lbevon2";
            this.lbevon2.Size = new System.Drawing.Size(133, 13);
            this.lbevon2.TabIndex = 99;
            this.lbevon2.Tag = "2";
            this.lbevon2.Text = "lbevon2";
            // 
            // lbevres1
            // 
            this.lbevres1.Location = new System.Drawing.Point(2, 139);
            this.lbevres1.Name = "lbevres1";
            this.lbevres1.Size = new System.Drawing.Size(135, 13);
            this.lbevres1.TabIndex = 96;
            this.lbevres1.Tag = "10";
            this.lbevres1.Text = "lbevres1";
            // 
            // lbevon3
            // 
            this.lbevon3.Location = new System.Drawing.Point(2, 85);
            this.lbevon3.Name = "lbevon3";
            this.lbevon3.Size = new System.Drawing.Size(133, 13);
            this.lbevon3.TabIndex = 106;
            this.lbevon3.Tag = "3";
            this.lbevon3.Text = "lbevon3";
            // 
            // lbevon4
            // 
            this.lbevon4.Location = new System.Drawing.Point(2, 112);
            this.lbevon4.Name = "lbevon4";
            this.lbevon4.Size = new System.Drawing.Size(133, 13);
            this.lbevon4.TabIndex = 112;
            this.lbevon4.Tag = "4";
            this.lbevon4.Text = "lbevon4";
            // 
            // lbevres3
            // 
            this.lbevres3.Location = new System.Drawing.Point(2, 193);
            this.lbevres3.Name = "lbevres3";
            this.lbevres3.Size = new System.Drawing.Size(135, 13);
            this.lbevres3.TabIndex = 108;
            this.lbevres3.Tag = "12";
            this.lbevres3.Text = "lbevres3";
            // 
            // lbevres2
            // 
            this.lbevres2.Location = new System.Drawing.Point(2, 166);
            this.lbevres2.Name = "lbevres2";
            this.lbevres2.Size = new System.Drawing.Size(135, 13);
            this.lbevres2.TabIndex = 102;
            this.lbevres2.Tag = "11";
            this.lbevres2.Text = "lbevres2";
            // 
            // fronteontem2
            // 
            this.fronteontem2.AutoSize = true;
            this.fronteontem2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteontem2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem2.FlatMode = true;
            this.fronteontem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem2.Location = new System.Drawing.Point(502, 55);
            this.fronteontem2.Name = "fronteontem2";
            this.fronteontem2.Size = new System.Drawing.Size(91, 19);
            this.fronteontem2.TabIndex = 98;
            this.fronteontem2.Tag = "fronte";
            // 
            // fronterestem1
            // 
            this.fronterestem1.AutoSize = true;
            this.fronterestem1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronterestem1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem1.FlatMode = true;
            this.fronterestem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem1.Location = new System.Drawing.Point(502, 136);
            this.fronterestem1.Name = "fronterestem1";
            this.fronterestem1.Size = new System.Drawing.Size(91, 19);
            this.fronterestem1.TabIndex = 107;
            this.fronterestem1.Tag = "fronte";
            // 
            // fronteontem3
            // 
            this.fronteontem3.AutoSize = true;
            this.fronteontem3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteontem3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem3.FlatMode = true;
            this.fronteontem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem3.Location = new System.Drawing.Point(502, 82);
            this.fronteontem3.Name = "fronteontem3";
            this.fronteontem3.Size = new System.Drawing.Size(91, 19);
            this.fronteontem3.TabIndex = 101;
            this.fronteontem3.Tag = "fronte";
            // 
            // fronteontem4
            // 
            this.fronteontem4.AutoSize = true;
            this.fronteontem4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteontem4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteontem4.FlatMode = true;
            this.fronteontem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteontem4.Location = new System.Drawing.Point(502, 109);
            this.fronteontem4.Name = "fronteontem4";
            this.fronteontem4.Size = new System.Drawing.Size(91, 19);
            this.fronteontem4.TabIndex = 104;
            this.fronteontem4.Tag = "fronte";
            // 
            // fronterestem3
            // 
            this.fronterestem3.AutoSize = true;
            this.fronterestem3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronterestem3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem3.FlatMode = true;
            this.fronterestem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem3.Location = new System.Drawing.Point(502, 190);
            this.fronterestem3.Name = "fronterestem3";
            this.fronterestem3.Size = new System.Drawing.Size(91, 19);
            this.fronterestem3.TabIndex = 113;
            this.fronterestem3.Tag = "fronte";
            // 
            // fronterestem2
            // 
            this.fronterestem2.AutoSize = true;
            this.fronterestem2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronterestem2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronterestem2.FlatMode = true;
            this.fronterestem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronterestem2.Location = new System.Drawing.Point(502, 163);
            this.fronterestem2.Name = "fronterestem2";
            this.fronterestem2.Size = new System.Drawing.Size(91, 19);
            this.fronterestem2.TabIndex = 110;
            this.fronterestem2.Tag = "fronte";
            // 
            // lbfronteon2
            // 
            this.lbfronteon2.Location = new System.Drawing.Point(433, 58);
            this.lbfronteon2.Name = "lbfronteon2";
            this.lbfronteon2.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon2.TabIndex = 119;
            this.lbfronteon2.Tag = "22";
            this.lbfronteon2.Text = "label3";
            // 
            // lbfronteres1
            // 
            this.lbfronteres1.Location = new System.Drawing.Point(433, 139);
            this.lbfronteres1.Name = "lbfronteres1";
            this.lbfronteres1.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres1.TabIndex = 118;
            this.lbfronteres1.Tag = "21";
            this.lbfronteres1.Text = "label2";
            // 
            // lbfronteon3
            // 
            this.lbfronteon3.Location = new System.Drawing.Point(433, 85);
            this.lbfronteon3.Name = "lbfronteon3";
            this.lbfronteon3.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon3.TabIndex = 121;
            this.lbfronteon3.Tag = "24";
            this.lbfronteon3.Text = "label5";
            // 
            // lbfronteon4
            // 
            this.lbfronteon4.Location = new System.Drawing.Point(433, 112);
            this.lbfronteon4.Name = "lbfronteon4";
            this.lbfronteon4.Size = new System.Drawing.Size(76, 13);
            this.lbfronteon4.TabIndex = 123;
            this.lbfronteon4.Tag = "26";
            this.lbfronteon4.Text = "label7";
            // 
            // lbfronteres3
            // 
            this.lbfronteres3.Location = new System.Drawing.Point(433, 193);
            this.lbfronteres3.Name = "lbfronteres3";
            this.lbfronteres3.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres3.TabIndex = 122;
            this.lbfronteres3.Tag = "25";
            this.lbfronteres3.Text = "label6";
            // 
            // lbfronteres2
            // 
            this.lbfronteres2.Location = new System.Drawing.Point(433, 166);
            this.lbfronteres2.Name = "lbfronteres2";
            this.lbfronteres2.Size = new System.Drawing.Size(76, 13);
            this.lbfronteres2.TabIndex = 120;
            this.lbfronteres2.Tag = "23";
            this.lbfronteres2.Text = "label4";
            // 
            // tabContatori
            // 
            this.tabContatori.BackColor = System.Drawing.SystemColors.Control;
            this.tabContatori.Controls.Add(this.grpContatori);
            this.tabContatori.Controls.Add(this.textBox2);
            this.tabContatori.Controls.Add(this.ugcontat);
            this.tabContatori.Location = new System.Drawing.Point(4, 22);
            this.tabContatori.Name = "tabContatori";
            this.tabContatori.Padding = new System.Windows.Forms.Padding(3);
            this.tabContatori.Size = new System.Drawing.Size(862, 537);
            this.tabContatori.TabIndex = 1;
            this.tabContatori.Text = "_Contatori";
            // 
            // grpContatori
            // 
            this.grpContatori.Controls.Add(this.fronteconon2);
            this.grpContatori.Controls.Add(this.fronteconres1);
            this.grpContatori.Controls.Add(this.fronteconon3);
            this.grpContatori.Controls.Add(this.fronteconon4);
            this.grpContatori.Controls.Add(this.fronteconres3);
            this.grpContatori.Controls.Add(this.fronteconres2);
            this.grpContatori.Controls.Add(this.fronteconres4);
            this.grpContatori.Controls.Add(this.cboncont1);
            this.grpContatori.Controls.Add(this.cbrescon4);
            this.grpContatori.Controls.Add(this.label9);
            this.grpContatori.Controls.Add(this.label2);
            this.grpContatori.Controls.Add(this.label3);
            this.grpContatori.Controls.Add(this.label4);
            this.grpContatori.Controls.Add(this.label5);
            this.grpContatori.Controls.Add(this.label6);
            this.grpContatori.Controls.Add(this.label7);
            this.grpContatori.Controls.Add(this.label14);
            this.grpContatori.Controls.Add(this.fronteconon1);
            this.grpContatori.Controls.Add(this.label16);
            this.grpContatori.Controls.Add(this.cboncont2);
            this.grpContatori.Controls.Add(this.cbrescon1);
            this.grpContatori.Controls.Add(this.cboncont3);
            this.grpContatori.Controls.Add(this.cboncont4);
            this.grpContatori.Controls.Add(this.cbrescon3);
            this.grpContatori.Controls.Add(this.cbrescon2);
            this.grpContatori.Controls.Add(this.label12);
            this.grpContatori.Controls.Add(this.label15);
            this.grpContatori.Controls.Add(this.label10);
            this.grpContatori.Controls.Add(this.label8);
            this.grpContatori.Controls.Add(this.label11);
            this.grpContatori.Controls.Add(this.label13);
            this.grpContatori.Controls.Add(this.label1);
            this.grpContatori.Location = new System.Drawing.Point(259, 3);
            this.grpContatori.Name = "grpContatori";
            this.grpContatori.Size = new System.Drawing.Size(597, 269);
            this.grpContatori.TabIndex = 1;
            this.grpContatori.TabStop = false;
            // 
            // fronteconon2
            // 
            this.fronteconon2.AutoSize = true;
            this.fronteconon2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconon2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon2.FlatMode = true;
            this.fronteconon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon2.Location = new System.Drawing.Point(502, 55);
            this.fronteconon2.Name = "fronteconon2";
            this.fronteconon2.Size = new System.Drawing.Size(91, 19);
            this.fronteconon2.TabIndex = 107;
            this.fronteconon2.Tag = "fronte";
            // 
            // fronteconres1
            // 
            this.fronteconres1.AutoSize = true;
            this.fronteconres1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconres1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres1.FlatMode = true;
            this.fronteconres1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres1.Location = new System.Drawing.Point(502, 136);
            this.fronteconres1.Name = "fronteconres1";
            this.fronteconres1.Size = new System.Drawing.Size(91, 19);
            this.fronteconres1.TabIndex = 116;
            this.fronteconres1.Tag = "fronte";
            // 
            // fronteconon3
            // 
            this.fronteconon3.AutoSize = true;
            this.fronteconon3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconon3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon3.FlatMode = true;
            this.fronteconon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon3.Location = new System.Drawing.Point(502, 82);
            this.fronteconon3.Name = "fronteconon3";
            this.fronteconon3.Size = new System.Drawing.Size(91, 19);
            this.fronteconon3.TabIndex = 110;
            this.fronteconon3.Tag = "fronte";
            // 
            // fronteconon4
            // 
            this.fronteconon4.AutoSize = true;
            this.fronteconon4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconon4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon4.FlatMode = true;
            this.fronteconon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon4.Location = new System.Drawing.Point(502, 109);
            this.fronteconon4.Name = "fronteconon4";
            this.fronteconon4.Size = new System.Drawing.Size(91, 19);
            this.fronteconon4.TabIndex = 113;
            this.fronteconon4.Tag = "fronte";
            // 
            // fronteconres3
            // 
            this.fronteconres3.AutoSize = true;
            this.fronteconres3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconres3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres3.FlatMode = true;
            this.fronteconres3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres3.Location = new System.Drawing.Point(502, 190);
            this.fronteconres3.Name = "fronteconres3";
            this.fronteconres3.Size = new System.Drawing.Size(91, 19);
            this.fronteconres3.TabIndex = 122;
            this.fronteconres3.Tag = "fronte";
            // 
            // fronteconres2
            // 
            this.fronteconres2.AutoSize = true;
            this.fronteconres2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconres2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres2.FlatMode = true;
            this.fronteconres2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres2.Location = new System.Drawing.Point(502, 163);
            this.fronteconres2.Name = "fronteconres2";
            this.fronteconres2.Size = new System.Drawing.Size(91, 19);
            this.fronteconres2.TabIndex = 119;
            this.fronteconres2.Tag = "fronte";
            // 
            // fronteconres4
            // 
            this.fronteconres4.AutoSize = true;
            this.fronteconres4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconres4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconres4.FlatMode = true;
            this.fronteconres4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconres4.Location = new System.Drawing.Point(502, 217);
            this.fronteconres4.Name = "fronteconres4";
            this.fronteconres4.Size = new System.Drawing.Size(91, 19);
            this.fronteconres4.TabIndex = 124;
            this.fronteconres4.Tag = "fronte";
            // 
            // cboncont1
            // 
            this.cboncont1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboncont1.FormattingEnabled = true;
            this.cboncont1.Location = new System.Drawing.Point(126, 28);
            this.cboncont1.Name = "cboncont1";
            this.cboncont1.Size = new System.Drawing.Size(301, 21);
            this.cboncont1.TabIndex = 103;
            this.cboncont1.Tag = "8";
            // 
            // cbrescon4
            // 
            this.cbrescon4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrescon4.FormattingEnabled = true;
            this.cbrescon4.Location = new System.Drawing.Point(126, 217);
            this.cbrescon4.Name = "cbrescon4";
            this.cbrescon4.Size = new System.Drawing.Size(301, 21);
            this.cbrescon4.TabIndex = 123;
            this.cbrescon4.Tag = "15";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 13);
            this.label9.TabIndex = 133;
            this.label9.Tag = "13";
            this.label9.Text = "label9";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(433, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 131;
            this.label2.Tag = "26";
            this.label2.Text = "label7";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(433, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 130;
            this.label3.Tag = "25";
            this.label3.Text = "label6";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(433, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 129;
            this.label4.Tag = "24";
            this.label4.Text = "label5";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(433, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 128;
            this.label5.Tag = "23";
            this.label5.Text = "label4";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(433, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 127;
            this.label6.Tag = "22";
            this.label6.Text = "label3";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(433, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 126;
            this.label7.Tag = "21";
            this.label7.Text = "label2";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(2, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 13);
            this.label14.TabIndex = 102;
            this.label14.Tag = "1";
            this.label14.Text = "label14";
            // 
            // fronteconon1
            // 
            this.fronteconon1.AutoSize = true;
            this.fronteconon1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.fronteconon1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.fronteconon1.FlatMode = true;
            this.fronteconon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fronteconon1.Location = new System.Drawing.Point(502, 28);
            this.fronteconon1.Name = "fronteconon1";
            this.fronteconon1.Size = new System.Drawing.Size(91, 19);
            this.fronteconon1.TabIndex = 104;
            this.fronteconon1.Tag = "fronte";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(433, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 125;
            this.label16.Tag = "20";
            this.label16.Text = "label1";
            // 
            // cboncont2
            // 
            this.cboncont2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboncont2.FormattingEnabled = true;
            this.cboncont2.Location = new System.Drawing.Point(126, 55);
            this.cboncont2.Name = "cboncont2";
            this.cboncont2.Size = new System.Drawing.Size(301, 21);
            this.cboncont2.TabIndex = 106;
            this.cboncont2.Tag = "10";
            // 
            // cbrescon1
            // 
            this.cbrescon1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrescon1.FormattingEnabled = true;
            this.cbrescon1.Location = new System.Drawing.Point(126, 136);
            this.cbrescon1.Name = "cbrescon1";
            this.cbrescon1.Size = new System.Drawing.Size(301, 21);
            this.cbrescon1.TabIndex = 114;
            this.cbrescon1.Tag = "9";
            // 
            // cboncont3
            // 
            this.cboncont3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboncont3.FormattingEnabled = true;
            this.cboncont3.Location = new System.Drawing.Point(126, 82);
            this.cboncont3.Name = "cboncont3";
            this.cboncont3.Size = new System.Drawing.Size(301, 21);
            this.cboncont3.TabIndex = 109;
            this.cboncont3.Tag = "12";
            // 
            // cboncont4
            // 
            this.cboncont4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboncont4.FormattingEnabled = true;
            this.cboncont4.Location = new System.Drawing.Point(126, 109);
            this.cboncont4.Name = "cboncont4";
            this.cboncont4.Size = new System.Drawing.Size(301, 21);
            this.cboncont4.TabIndex = 111;
            this.cboncont4.Tag = "14";
            // 
            // cbrescon3
            // 
            this.cbrescon3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrescon3.FormattingEnabled = true;
            this.cbrescon3.Location = new System.Drawing.Point(126, 190);
            this.cbrescon3.Name = "cbrescon3";
            this.cbrescon3.Size = new System.Drawing.Size(301, 21);
            this.cbrescon3.TabIndex = 120;
            this.cbrescon3.Tag = "13";
            // 
            // cbrescon2
            // 
            this.cbrescon2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrescon2.FormattingEnabled = true;
            this.cbrescon2.Location = new System.Drawing.Point(126, 163);
            this.cbrescon2.Name = "cbrescon2";
            this.cbrescon2.Size = new System.Drawing.Size(301, 21);
            this.cbrescon2.TabIndex = 117;
            this.cbrescon2.Tag = "11";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(2, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 108;
            this.label12.Tag = "2";
            this.label12.Text = "label12";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(2, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 13);
            this.label15.TabIndex = 105;
            this.label15.Tag = "10";
            this.label15.Text = "label15";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(2, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 115;
            this.label10.Tag = "3";
            this.label10.Text = "label10";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 13);
            this.label8.TabIndex = 121;
            this.label8.Tag = "4";
            this.label8.Text = "label8";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(2, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 13);
            this.label11.TabIndex = 118;
            this.label11.Tag = "12";
            this.label11.Text = "label11";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(2, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 13);
            this.label13.TabIndex = 112;
            this.label13.Tag = "11";
            this.label13.Text = "label13";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(433, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 132;
            this.label1.Tag = "27";
            this.label1.Text = "label8";
            // 
            // frmEventoProgrammabile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(889, 632);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEventoProgrammabile";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEventoProgrammabile_FormClosing);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).EndInit();
            this.tlOperatori.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugcontat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcontatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugtempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtemporizzatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugvalore)).EndInit();
            this.ugvalore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugevento)).EndInit();
            this.ugevento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucEventi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCatEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugoperatori)).EndInit();
            this.ugoperatori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            this.tabEventoProgrammabile.ResumeLayout(false);
            this.tabPageEquazione.ResumeLayout(false);
            this.tabPageEquazione.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugContatori)).EndInit();
            this.ugContatori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceContatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTemporizzatori)).EndInit();
            this.ugTemporizzatori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceTemporizzatori)).EndInit();
            this.tabTempCont.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabTemporizzatori.ResumeLayout(false);
            this.tabTemporizzatori.PerformLayout();
            this.grpTimers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteontem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronterestem2)).EndInit();
            this.tabContatori.ResumeLayout(false);
            this.tabContatori.PerformLayout();
            this.grpContatori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconres4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fronteconon1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// InitializeComponent configures ugbOperatori, tlOperatori, b1 and b2 but adds none of
        /// them to a parent container. The operator buttons placed on the form are the ones inside
        /// ugoperatori.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbOperatori;
        private System.Windows.Forms.TableLayoutPanel tlOperatori;
        private System.Windows.Forms.Button b1;
        private System.Windows.Forms.Button b2;
        /// <summary>
        /// Toolbar holding three image buttons, a separator and a progress bar. toolStripButton3
        /// and toolStripProgressBar1 start hidden. The form adds it after panel3, and panel3 fills
        /// the client area below it.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// Multiline box where the equation text is held. DecodificaEspressione empties it when the
        /// decoded result is blank. txtEquazioneDesc occupies exactly the same rectangle.
        /// </summary>
        private System.Windows.Forms.TextBox txtEquazione;
        /// <summary>
        /// Hidden box that holds the index of the counter currently shown. structtoformcontatore
        /// writes it as text, for example "0" when the constructor loads counter 0.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Counter grid bound to udcontatori, on the counters tab. A click puts a cell into edit
        /// mode and selects its text. Row filtering and row selectors are turned off.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugcontat;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udcontatori;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// radioButton1 and radioButton2 show bit 0 of the current timer's on_su_conteggio. They
        /// sit at 288 and 372 pixels down, the same heights as pictureBox1 and pictureBox2 beside
        /// them.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Hidden box that holds the index of the timer currently shown. structtoformtemporizzatore
        /// writes it before filling any other control.
        /// </summary>
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox cbOnsucont;
        /// <summary>
        /// Timer grid with the same appearance settings as ugcontat, bound to udtemporizzatori, on
        /// the timers tab.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugtempo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udtemporizzatori;
        private Infragistics.Win.Misc.UltraGroupBox ugvalore;
        /// <summary>
        /// Click is handled by btnvalore_Click, and Tag is "0". The button sits in ugvalore next to
        /// numericUpDown1.
        /// </summary>
        private System.Windows.Forms.Button btnvalore;
        /// <summary>
        /// InitializeComponent sets no Minimum or Maximum, so the WinForms NumericUpDown defaults
        /// of 0 and 100 apply when the form is built.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private Infragistics.Win.Misc.UltraGroupBox ugevento;
        /// <summary>
        /// Drop-down-list editor bound through DataMember "Band 0", with ValueMember "_id", so its
        /// Value is the _id of the chosen row.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucEventi1;
        /// <summary>
        /// Category selector. Its ValueChanged event is wired to uceCatEventi_ValueChanged, so any
        /// change of Value, including one set from code, runs that handler.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCatEventi;
        /// <summary>
        /// Click is handled by btnevento_Click, and Tag is "0".
        /// </summary>
        private System.Windows.Forms.Button btnevento;
        /// <summary>
        /// Data source with two columns, "_id" typed as short and "_evento". getElementByValue
        /// scans its rows, reading cell 0 as text and returning cell 1.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ueeventi;
        private Infragistics.Win.Misc.UltraGroupBox ugoperatori;
        /// <summary>
        /// The thirteen operator buttons (b3 to b13, button1 and button2) all share the handler
        /// button1_Click and differ only by Tag. The Tags map to: 0 ")", 1 "(", 2 XOR, 3 "+", 4
        /// "&gt;", 5 "&lt;", 6 "&gt;=", 7 "&lt;=", 8 "!=", 9 "==", 10 AND, 11 OR, 12 NOT.
        /// </summary>
        private System.Windows.Forms.Button b10;
        private System.Windows.Forms.Button b9;
        private System.Windows.Forms.Button b8;
        private System.Windows.Forms.Button b7;
        private System.Windows.Forms.Button b13;
        private System.Windows.Forms.Button b12;
        private System.Windows.Forms.Button b11;
        private System.Windows.Forms.Button b6;
        private System.Windows.Forms.Button b5;
        private System.Windows.Forms.Button b4;
        private System.Windows.Forms.Button b3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Empty DataSet named "NewDataSet". InitializeComponent adds no tables to it.
        /// </summary>
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// Created with this.components, so the Dispose override releases it together with the
        /// container. button5 and button6 use its images 0 and 1.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Fills the form below toolStrip1 and scrolls automatically. It holds the description
        /// editor, its label and the main tab control.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// MaxLength 16 stops typing at sixteen characters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizione;
        private System.Windows.Forms.Label lblDescr;
        /// <summary>
        /// Two pages: the equation page, and the page with details of timers and counters, which
        /// holds a nested tab control.
        /// </summary>
        private System.Windows.Forms.TabControl tabEventoProgrammabile;
        private System.Windows.Forms.TabPage tabPageEquazione;
        private Infragistics.Win.Misc.UltraGroupBox ugContatori;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceContatori;
        private System.Windows.Forms.Button btnContatori;
        private Infragistics.Win.Misc.UltraGroupBox ugTemporizzatori;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTemporizzatori;
        private System.Windows.Forms.Button btnTemporizzatori;
        /// <summary>
        /// Read-only and hidden, with the same location and size as txtEquazione, so at most one of
        /// the two should be visible at a time.
        /// </summary>
        private System.Windows.Forms.TextBox txtEquazioneDesc;
        private System.Windows.Forms.Button btnEqToDes;
        private System.Windows.Forms.Label lblNota;
        /// <summary>
        /// Note box limited to 500 typed characters, with a vertical scroll bar.
        /// </summary>
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.TabPage tabTempCont;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTemporizzatori;
        private System.Windows.Forms.TabPage tabContatori;
        /// <summary>
        /// grpContatori and grpTimers sit at the same point (259, 3) with the same 597 by 269 size,
        /// on different tab pages, so both tabs show their trigger editors in the same place.
        /// </summary>
        private System.Windows.Forms.GroupBox grpContatori;
        private System.Windows.Forms.GroupBox grpTimers;
        /// <summary>
        /// Each fronte* editor carries Tag "fronte" and displays bits 14 and 15 of a trigger word,
        /// a value from 0 to 3. There are sixteen of them: fronteontem1-4 and fronterestem1-4 for
        /// timers, fronteconon1-4 and fronteconres1-4 for counters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteontem1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteontem2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteontem3;
        /// <summary>
        /// Row labels of the timer grid carry numeric Tags. lbevon1-4 hold 1 to 4 and lbevres1-4
        /// hold 10 to 13. The edge labels lbfronteon1-4 hold 20, 22, 24, 26 and lbfronteres1-4 hold
        /// 21, 23, 25, 27.
        /// </summary>
        private System.Windows.Forms.Label lbevon1;
        /// <summary>
        /// The timer trigger combos are DropDownList, so only listed events can be chosen.
        /// cbontemp1-4 carry Tags 0, 2, 4, 6 and cbrestemp1-4 carry 1, 3, 5, 7.
        /// </summary>
        private System.Windows.Forms.ComboBox cbontemp1;
        private System.Windows.Forms.Label lbevon4;
        private System.Windows.Forms.Label lbevon3;
        private System.Windows.Forms.Label lbevon2;
        private System.Windows.Forms.ComboBox cbontemp2;
        private System.Windows.Forms.ComboBox cbontemp3;
        private System.Windows.Forms.ComboBox cbontemp4;
        private System.Windows.Forms.Label lbfronteon1;
        private System.Windows.Forms.Label lbfronteon2;
        private System.Windows.Forms.Label lbfronteon3;
        private System.Windows.Forms.Label lbfronteon4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteontem4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronterestem1;
        private System.Windows.Forms.Label lbevres1;
        private System.Windows.Forms.ComboBox cbrestemp1;
        private System.Windows.Forms.ComboBox cbrestemp3;
        private System.Windows.Forms.ComboBox cbrestemp2;
        private System.Windows.Forms.Label lbevres3;
        private System.Windows.Forms.Label lbevres2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronterestem3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronterestem2;
        private System.Windows.Forms.Label lbfronteres1;
        private System.Windows.Forms.Label lbfronteres3;
        private System.Windows.Forms.Label lbfronteres2;
        private System.Windows.Forms.Label lbfronteres4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconon2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconres1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconon3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconon4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconres3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconres2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconres4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronterestem4;
        private System.Windows.Forms.ComboBox cbrestemp4;
        private System.Windows.Forms.Label lbevres4;
        /// <summary>
        /// The counter trigger combos continue the Tag sequence. cboncont1-4 hold 8, 10, 12, 14 and
        /// cbrescon1-4 hold 9, 11, 13, 15.
        /// </summary>
        private System.Windows.Forms.ComboBox cboncont1;
        private System.Windows.Forms.ComboBox cbrescon4;
        /// <summary>
        /// The counter tab repeats the timer label grid under generic names. label14, label12,
        /// label10 and label8 carry Tags 1 to 4. label15, label13, label11 and label9 carry 10 to
        /// 13. label16 followed by label7 down to label1 carry 20 to 27 in that order.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor fronteconon1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboncont2;
        private System.Windows.Forms.ComboBox cbrescon1;
        private System.Windows.Forms.ComboBox cboncont3;
        private System.Windows.Forms.ComboBox cboncont4;
        private System.Windows.Forms.ComboBox cbrescon3;
        private System.Windows.Forms.ComboBox cbrescon2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These legend labels sit inside the picture areas. lblTA1, lblTP1, lblTempo1 and
        /// lblEventoOn1 fall within pictureBox1's bounds; the ones numbered 2, plus lblEventoOff2,
        /// fall within pictureBox2's. The "attivo" labels are drawn in red.
        /// </summary>
        private System.Windows.Forms.Label lblTP2;
        private System.Windows.Forms.Label lblTP1;
        private System.Windows.Forms.Label lblTA2;
        private System.Windows.Forms.Label lblTA1;
        private System.Windows.Forms.Label lblEventoOff2;
        private System.Windows.Forms.Label lblEventoOn2;
        private System.Windows.Forms.Label lblEventoOn1;
        private System.Windows.Forms.Label lblTempo2;
        private System.Windows.Forms.Label lblTempo1;
        /// <summary>
        /// Maps an event kind to the range of event-table slots it occupies. LBound is the sum of
        /// the widths of every block listed before it, and UBound is LBound plus the block's own
        /// width. Each LBound repeats the previous block's UBound expression, so the blocks sit end
        /// to end with no gap, and a range's width is UBound - LBound. The checks are separate ifs,
        /// not else-if, so all of them run. If two IDX constants ever shared a value, the later
        /// block would overwrite the earlier result. When dettaglio matches none of them, LBound
        /// and UBound keep whatever the caller passed in, because they are ref parameters. Every
        /// sum goes through Convert.ToInt16, which throws OverflowException once a total leaves the
        /// short range (above 32767). The order of the blocks here is the order of the table.
        /// Changing one block's width or inserting a new block means editing every later LBound and
        /// UBound, since each one spells out its whole prefix sum.
        /// </summary>
        void DeterminaLUBound_10_50(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone alarms open the table at slot 0. The width MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING
            // gives the doubled zones their own slots after the base zones. In the example it
            // spans 0..16.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // Terminal tamper is MAX_NUM_ZONE wide, without MAX_NUM_ZONE_DOUBLING, unlike the zone
            // alarm, zone exclusion and real-time zone blocks. It starts where zone alarms end.
            // For example, with MAX_NUM_ZONE = 8, MAX_NUM_ZONE_DOUBLING = 8 and MAX_NUM_PARTIZIONI
            // = 4, it spans 16..24. The later examples use these same figures.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE); }
            // The total-arming alarm, perimeter-arming alarm and partition tamper blocks each take
            // MAX_NUM_PARTIZIONI slots, in that order. In the example they are 24..28, 28..32 and
            // 32..36.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // Zone exclusion returns to the full zone width, base plus doubled zones. In the
            // example it spans 36..52.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // Real-time zone events also take MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING slots. In the
            // example they span 52..68. This is the last zone-sized block, which is why the later
            // prefixes carry 4 MAX_NUM_ZONE terms and 3 MAX_NUM_ZONE_DOUBLING terms.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // Opens a run of thirteen consecutive partition-sized blocks, from not-ready-to-arm
            // through failed area arming, each MAX_NUM_PARTIZIONI wide. In the example this block
            // is 68..72, and the run ends at 68 + 13*4 = 120.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }

            // Last of the thirteen partition blocks. Its UBound, 4*MAX_NUM_ZONE +
            // 3*MAX_NUM_ZONE_DOUBLING + 16*MAX_NUM_PARTIZIONI, is where the user-code block
            // begins. In the example it is 116..120.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // From here the widths come from the user, key, keypad and reader limits instead of
            // zones or partitions. One slot per user code, MAX_NUM_CODICI wide. With
            // MAX_NUM_CODICI = 32 in the example, it spans 120..152.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI); }
            // Valid-key recognition follows the user codes, with one slot per key, MAX_NUM_CHIAVI
            // wide. With MAX_NUM_CHIAVI = 16 in the example, it spans 152..168.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI); }
            // Code recognised on a keypad takes one slot per keypad, MAX_NUM_TASTIERE wide.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE); }
            // Key recognised on a reader takes one slot per reader, MAX_NUM_PROXI wide.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI); }
            // Two more partition-sized blocks follow the reader block: code recognised on a
            // partition, then key recognised on a partition. They bring the number of
            // MAX_NUM_PARTIZIONI terms in the prefix from 16 to 18.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // Failed call takes MAX_NUM_TELEFONO slots, after the two partition blocks.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO); }

            // Timer block, MAX_NUM_TIMERS wide. The blank line between the condition and the block
            // does not change which statement the if controls.
            if (dettaglio == general.IDX_TIMER)

            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS); }

            // The keypad thermostat block is MAX_NUM_TASTIERE wide, the same constant as the
            // code-on-keypad block. Raising MAX_NUM_TASTIERE by n therefore moves this block's
            // start by n and every block after it by 2n.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE); }

            // Scenario block, one slot per MAX_NUM_MODI_INS.
            if (dettaglio == general.IDX_SCENARIO)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS); }

            // Programmable block, MAX_NUM_PROGRAMMABILE wide. Its UBound is the LBound of the
            // final three-slot block.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE); }

            // Last block in the table. Its width is the literal 3, not a general constant, so it
            // stays 3 whatever the other limits are. Its UBound is the end of the whole table:
            // 4*MAX_NUM_ZONE + 3*MAX_NUM_ZONE_DOUBLING + 18*MAX_NUM_PARTIZIONI + MAX_NUM_CODICI +
            // MAX_NUM_CHIAVI + 2*MAX_NUM_TASTIERE + MAX_NUM_PROXI + MAX_NUM_TELEFONO +
            // MAX_NUM_TIMERS + MAX_NUM_MODI_INS + MAX_NUM_PROGRAMMABILE + 3. This is the largest
            // value the method produces, so it is the one that reaches the Int16 limit first.
            if (dettaglio == general.IDX_SUPERTASTO)
            { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3); }
        }
		/// <summary>
		/// Panel data read by this form: temporizzatori and contatori for the trigger editors, and
		/// the Descrizioni arrays for every CodificaDescrizioneEventi variant.
		/// </summary>
		general.Tag_RAM_Globale _ram;
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		formMain _myMainForm;
		int _quale;
		int _dettaglio;
		byte _quale_programmabile;
		Infragistics.Win.UltraWinTree.UltraTree _tree;

		/// <summary>
		/// The order of these calls matters. Every field must be assigned before the structtoform
		/// calls run, because the description lookups read _ram, _Cliente and _DatiGlobali. The
		/// language is applied before the data is loaded into the form. Counter 0 and timer 0 are
		/// the ones shown first when the form opens.
		/// </summary>
		public frmEventoProgrammabile(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
			formMain myForm, int quale, int dettaglio, byte quale_programmabile,ref Infragistics.Win.UltraWinTree.UltraTree tree)
		{
			// This must come first. Every assignment to a control, here and in the structto* calls
			// below, writes to objects that InitializeComponent creates, and until it runs those
			// fields are null.
			InitializeComponent();
			// _ram has to be set before structtoformcontatore and structtoformtemporizzatore,
			// which index its contatori and temporizzatori arrays.
			_ram = ram;
			// _DatiGlobali supplies StringheGlobali, the string tables searched by TrovaCategoria,
			// DecodificaOperando and the description lookups.
			_DatiGlobali = DatiGlobali;
			// _Cliente.Firmware selects both the description table and the category strings. It
			// must have at least three characters, because both selectors call Substring(0, 3) on
			// it.
			_Cliente = cliente;
			_pb = pb;
			_myMainForm = myForm;
			_quale = quale;
			_dettaglio = dettaglio;
			_quale_programmabile = quale_programmabile;
			_tree = tree;
			// Runs before structtoform so that any localized captions or lists are already in
			// place when the stored values are loaded into the controls.
			ImpostaLingua();
			structtoform();
			// Loads counter 0 and writes "0" to textBox2, so a counter index is recorded before
			// the user picks one.
			structtoformcontatore(0);
			// Loads timer 0 and writes "0" to textBox3. Because this call runs last, the radio
			// buttons end up showing timer 0's on_su_conteggio bit.
			structtoformtemporizzatore(0);
		}

		/// <summary>
		/// Returns the installer-given name of source i for an event category on firmware 1.0 to
		/// 2.1. Zone names from the logici table are trimmed and the other tables are returned as
		/// stored. An unknown category yields an empty string, and any exception, such as an index
		/// outside a description table, also yields an empty string instead of reaching the caller.
		/// </summary>
		private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
		{
			// The try also covers Trim. A null descrizione makes Trim throw
			// NullReferenceException, and the catch turns that into an empty string as well.
			try
			{
				// Every branch returns at once, so the first matching constant wins. This is the
				// reverse of DeterminaLUBound, where a later match overwrites an earlier one.
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				// Area descriptions are returned without Trim, so any padding stored in aree
				// reaches the caller. Only the logici lookups are trimmed.
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				// From here each kind reads its own array (codici, chiavi, tastiere, proxi),
				// indexed by the same source number i that selects an entry within the kind's
				// block.
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				// Recognition on a partition is named after the area, from aree, and not after the
				// code or key involved.
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				// Failed-call sources are named from the telefono array and timer sources from
				// timers. An i past either array's end lands in the catch.
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				// The super-key name is not user data: it comes from string table 9339 at entry
				// 100 + i, so source index 2 reads entry 102.
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// This table has no branch for IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE,
				// IDX_MANCATO_INS_AREA, IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO or
				// IDX_PROGRAMMABILE, so those kinds reach this line and get an empty name.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// This is the firmware 3.0 table. It adds real-time zones, forced arming, keypad
		/// thermostat and scenarios to the 1.x and 2.x set, and keeps the same empty-string result
		/// on unknown categories or on failure.
		/// </summary>
		private string CodificaDescrizioneEventi_3(int dettaglio, int i)
		{
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				// Real-time zones use the same logici array and the same Trim as zone alarms, so
				// both kinds show the same name for the same i.
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				// IDX_FORZINS_PARTIZIONE is named from aree, like the other partition kinds.
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				// Thermostat names come from tastiere, the same array as code-on-keypad, so keypad
				// i carries one name in both kinds.
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				// Scenario names are read from the modins description table, indexed by the same i
				// as the other sources.
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// This table has no branch for IDX_MANCATO_INS_AREA or IDX_PROGRAMMABILE, so those
				// kinds return an empty name here.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// This is the firmware 4.0 and 5.0 table. It adds failed area arming and the programmable
		/// events themselves to the 3.0 set.
		/// </summary>
		private string CodificaDescrizioneEventi_4(int dettaglio, int i)
		{
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				// IDX_MANCATO_INS_AREA is named from aree, like the other partition kinds.
				if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				// Programmable events have no stored name, so one is composed from the label in
				// table 9705 followed by the one-based number. Example: i = 0 gives the label
				// followed by " 1".
				if (dettaglio == general.IDX_PROGRAMMABILE)
					return (myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1));
				// IDX_SUPERTASTO comes after IDX_PROGRAMMABILE here. Since each test returns at
				// once and the constants differ, the order of these branches does not change the
				// result.
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// IDX_PANICO and IDX_TEST_PERIODICI have no branch in this table and return empty.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// This is the table for firmware 5.1, 6.0 and any unrecognised version. It adds panic and
		/// periodic-test sources to the 4.0 set.
		/// </summary>
		private string CodificaDescrizioneEventi_51(int dettaglio, int i)
		{
			try
			{
				// Up to IDX_SUPERTASTO this table matches the 4.0 table line for line. Only the
				// IDX_PANICO and IDX_TEST_PERIODICI branches are new.
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				if (dettaglio == general.IDX_PROGRAMMABILE)
					return (myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1));
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// Panic sources are also numbered from one after a fixed label, so i = 3 ends in "
				// 4".
				if (dettaglio == general.IDX_PANICO)
					return (myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
				if (dettaglio == general.IDX_TEST_PERIODICI)
				{
					// When general.ISVALROTRASOFTWARE is set, periodic tests take a per-index name
					// from table 9852 at entry 100 + i. Otherwise they use a fixed label from
					// table 9831 followed by the one-based number.
					if (general.ISVALROTRASOFTWARE) return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
					else return (myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
				}
				// Reached only for a dettaglio that matches none of the constants above.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Picks the description table by the first three characters of the firmware string, so
		/// "5.1.2" and "5.1" share a branch. A firmware string shorter than three characters makes
		/// Substring throw, and this method has no catch of its own. An unknown version falls
		/// through to the 5.1 table, which is the newest and widest set of categories shown here.
		/// </summary>
		private string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			// Substring(0, 3) needs Firmware to be non-null and at least three characters long.
			// Otherwise a NullReferenceException or ArgumentOutOfRangeException reaches the
			// caller. Example: "4.0.7" gives "4.0" and the 4.0 table.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					return CodificaDescrizioneEventi_1_2(dettaglio, i);
				case "3.0":
					return CodificaDescrizioneEventi_3(dettaglio, i);
				case "4.0":
				case "5.0":
					return CodificaDescrizioneEventi_4(dettaglio, i);
				case "5.1":
				case "6.0":
					return CodificaDescrizioneEventi_51(dettaglio, i);
				default:
					// Behaves the same as the 5.1 and 6.0 case, so a prefix such as "7.0" also
					// gets the newest table.
					return CodificaDescrizioneEventi_51(dettaglio, i);
			}
		}

		/// <summary>
		/// Returns the localized name of an event category for the panel's firmware, or an empty
		/// string when the category is outside the range that firmware knows. The string tables and
		/// the offset added to the category differ by version, so a category number is only
		/// meaningful together with the firmware it came from.
		/// </summary>
		public string TrovaCategoria(int cat)
		{
			// Unlike CodificaDescrizioneEventi, an unrecognised firmware prefix here yields an
			// empty name instead of falling back to the newest table.
			if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
			{
				// The range check uses the non-short-circuit & on two booleans, which gives the
				// same result as && here since both sides are plain comparisons. Example: a
				// category equal to IDX_ALLARME_ZONA is looked up at entry 100 + IDX_ALLARME_ZONA
				// of string table 9150.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
			{
				// Same range test as the 1.x and 2.x branch but with table 9500. IDX_SUPERTASTO is
				// the highest accepted category, and anything above it returns empty.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
			{
				// Firmware 4.0 and 5.0 share string table 9709 and the same upper bound
				// IDX_SUPERTASTO, so they name categories identically.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
			{
				// Identical to the 4.0 branch, so 4.0 and 5.0 panels get the same category names.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
			{
				// From 5.1 on, the valid range extends up to IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA
				// and the entries are offset by 500 instead of 100, so a category is looked up at
				// entry 500 + cat of table 9830.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
					return (myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				// Firmware 6.0 shares table 9830, the offset of 500 and the extended upper bound
				// with 5.1. For example, cat equal to IDX_ALLARME_ZONA is looked up at entry 500 +
				// IDX_ALLARME_ZONA.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
					return (myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true));
				else return ("");
			}
			else return ("");

		}
    /// <summary>
    /// Loads timer tempo from _ram.temporizzatori into the timer tab: four start triggers, four
    /// reset triggers and the on_su_conteggio option. tempo is a byte, so it is never negative. An
    /// index past the end of temporizzatori throws IndexOutOfRangeException, and nothing here
    /// catches it.
    /// </summary>
    private void structtoformtemporizzatore(byte tempo)
    {
      // The index is written first, so textBox3 already names the timer even if a later line
      // throws.
      textBox3.Text = tempo.ToString();


      // Each trigger word packs the event number in the low 14 bits (mask 0x3FFF) and the edge
      // selector in the top 2 bits. For example, 0x8005 gives event 5 with edge 2.
      cbontemp1.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte) & 0x3FFF);
      // The edge is shifted down by 14 and masked to 0..3. The edge control is set through Value,
      // while formtostructcontatore reads the counter edges back through SelectedIndex, so the two
      // stay in step only if item value equals item index.
      this.fronteontem1.Value = Convert.ToUInt16(( (_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte) >> 14) & 0x03);
      // The remaining slots repeat the same split. Slot k of evento_di_start feeds cbontemp(k+1)
      // and fronteontem(k+1); slot k of evento_reset feeds cbrestemp(k+1) and fronterestem(k+1).
      cbontemp2.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte) & 0x3FFF);
      this.fronteontem2.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte) >> 14) & 0x03); 
      cbontemp3.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte) & 0x3FFF);
      this.fronteontem3.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte) >> 14) & 0x03); 
      cbontemp4.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte) & 0x3FFF);
      this.fronteontem4.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte) >> 14) & 0x03); 

      // Reset triggers use the same packing. Example: 0x4003 selects event 3 with edge 1, and
      // 0xFFFF selects event 16383, the largest the 14-bit field can hold, with edge 3.
      cbrestemp1.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[0].evento_fronte) & 0x3FFF);
      this.fronterestem1.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[0].evento_fronte) >> 14) & 0x03); 
      cbrestemp2.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[1].evento_fronte) & 0x3FFF);
      this.fronterestem2.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[1].evento_fronte) >> 14) & 0x03); 
      cbrestemp3.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[2].evento_fronte) & 0x3FFF);
      this.fronterestem3.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[2].evento_fronte) >> 14) & 0x03); 
      cbrestemp4.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[3].evento_fronte) & 0x3FFF);
      this.fronterestem4.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[3].evento_fronte) >> 14) & 0x03);

      // Only bit 0 of on_su_conteggio is tested. When it is set, radioButton1 is checked,
      // otherwise radioButton2, so exactly one of the pair is always checked.
      if (general.IsBitSet(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0))
      {
        // Both buttons are set explicitly, so the result does not depend on whether the pair
        // unchecks each other automatically.
        this.radioButton1.Checked = true;
        this.radioButton2.Checked = false;
      }
      else
      {
        this.radioButton1.Checked = false;
        this.radioButton2.Checked = true;
      }       

    }


    /// <summary>
    /// Shows counter contat in the editors and records its index in textBox2. That index is what
    /// the save paths later use to know which counter to write back.
    /// </summary>
    private void structtoformcontatore(byte contat)
    {
      // The index is written before any editor is filled, matching the order used by the timer
      // loader.
      textBox2.Text = contat.ToString();

      // Same packing as the timer triggers: the low 14 bits pick the event for the cboncont combos
      // and bits 14 and 15 pick the edge. Slot k feeds cboncont(k+1) and fronteconon(k+1). No
      // option bit is loaded, so the radio buttons keep showing the last timer's state.
      cboncont1.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[0].evento_fronte) & 0x3FFF);
      this.fronteconon1.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[0].evento_fronte) >> 14) & 0x03);
      cboncont2.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[1].evento_fronte) & 0x3FFF);
      this.fronteconon2.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[1].evento_fronte) >> 14) & 0x03);
      cboncont3.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[2].evento_fronte) & 0x3FFF);
      this.fronteconon3.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[2].evento_fronte) >> 14) & 0x03);
      cboncont4.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[3].evento_fronte) & 0x3FFF);
      this.fronteconon4.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[3].evento_fronte) >> 14) & 0x03);

      // Example: a stored reset word of 0x800A shows event 10 in cbrescon1 and edge 2 in
      // fronteconres1.
      cbrescon1.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[0].evento_fronte) & 0x3FFF);
      this.fronteconres1.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[0].evento_fronte) >> 14) & 0x03);
      cbrescon2.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[1].evento_fronte) & 0x3FFF);
      this.fronteconres2.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[1].evento_fronte) >> 14) & 0x03);
      cbrescon3.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[2].evento_fronte) & 0x3FFF);
      this.fronteconres3.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[2].evento_fronte) >> 14) & 0x03);
      cbrescon4.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[3].evento_fronte) & 0x3FFF);
      this.fronteconres4.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[3].evento_fronte) >> 14) & 0x03);





    }

    /// <summary>
    /// Counts each space not preceded by '(' or ')', which is the separator the buttons add after
    /// every operand. Insertion is refused only when this count is exactly 16.
    /// </summary>
    private bool ControllaTesto(string testo){
      // The counter is a byte. In C#'s default unchecked context it wraps to 0 after 255, so a
      // text with 272 counted spaces would read as 16 again.
      byte errori = 0;
      // Example: "E1 AND E2 " counts three spaces, the ones after "E1", "AND" and "E2". In "( E1 )
      // " the spaces after '(' and ')' are skipped and only the one after "E1" counts.
      for (int x = 0; x < testo.Length; x++)
      {
        // Index 0 is skipped, so a leading space never counts and testo[x - 1] always exists.
        if (x > 0)
        {
          if (testo[x] == ' ')
          {
            if (testo[x - 1] != ')' && testo[x - 1] != '(')
              errori++;
          }
        }
      }

      // Exactly 16 rejects the text, while 15 and 17 both pass. An empty or one-character text
      // counts 0 and passes.
      if (errori == 16)
        return false;
      else
        return true;
    }

    /// <summary>
    /// Same count as ControllaTesto, with the index test folded into one condition. The limit is a
    /// range here: 15 or more counted spaces fail, so this check refuses text earlier than
    /// ControllaTesto does.
    /// </summary>
    private bool ControllaTestoNot(string testo)
    {
      byte errori = 0;
      for (int x = 0; x < testo.Length; x++)
      {
          if (x > 0 && testo[x] == ' ')
          {
            if (testo[x - 1] != ')' && testo[x - 1] != '(')
              errori++;
          }
      }

      // Here the limit is a range check: more than 14 such spaces rejects the text.
      if (errori > 14)
        return false;
      else
        return true;
    }

    /// <summary>
    /// Rows of ueeventi hold "category - number" in cell 0. The method returns cell 1 of the first
    /// row whose number equals iValue, or "" if none does. A cell 0 without '-' or a non-numeric
    /// number throws.
    /// </summary>
    private string getElementByValue(int iValue)
    {
      // If ueeventi has no rows, the loop never runs and the method returns "" at the end.
      string strDescCategoria = "";
      string[] strToken=null;

      //Descrizione: scorre tutte le categoria eventi e verifica quale soddisfa l'indice di ricerca 
      //ritorna la stringa che identifica l'evento

      for (int i = 0; i < ueeventi.Rows.Count; i++)
      {
        // Split('-') keeps every part. "Cat - 12" gives " 12" as token 1. A hyphen inside the
        // category text, as in "Cat-A - 12", puts "A " in token 1 instead, and the conversion
        // below then throws.
        strToken = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');

        // Trim removes the spaces around the number, so " 12 " becomes "12".
        strDescCategoria = strToken[1].Trim();

        // Convert.ToInt32 throws FormatException on text such as "A" and OverflowException on a
        // number outside the int range. Nothing here catches either, and DecodificaOperando calls
        // this method outside its try blocks.
        if (Convert.ToInt32(strDescCategoria) == iValue)
        {
          // Returns on the first match, so when two rows carry the same number the earlier row
          // wins.
          return ueeventi.Rows[i].GetCellValue(1).ToString();
        }
      }
      return "";
    }

    /// <summary>
    /// Turns one token into readable text. The first letter selects the kind and the rest is the
    /// index. The T and C indices are shown one-based (T0000 becomes 1), while V is shown as is. A
    /// token whose index does not parse is returned unchanged, and "ERRORE" becomes empty.
    /// </summary>
    private string DecodificaOperando(string Operando)
    {
      // The result stays "" for an empty operand, and also for "ERRORE" in any letter case or with
      // surrounding spaces.
      string myOperando = "";
      int j=0;
      // An empty token, which DecodificaEspressione produces from the trailing space, skips all
      // work and returns "".
      if (Operando != "")
      {
        if (Operando.Trim().ToUpper() == "ERRORE")
        {
          myOperando="";
        }
        else
        {
          // Only the first character, after ToUpper, chooses the branch, so "t3" and "T3" decode
          // alike. Operator tokens such as AND, OR, XOR, NOT, "(" and "==" start with none of T,
          // E, C or V and come back unchanged from the default branch.
          switch (Operando.Substring(0, 1).ToUpper())
          {
            //sistema
            case "T":
              try
              {
                // Substring(1) takes everything after the letter. "T" alone leaves "", which
                // Convert.ToInt32 rejects, so j becomes -1 and the token is returned as written.
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
               }
              // A negative parsed index such as "T-2" takes the same path as a parse failure.
              // Example: "T0" becomes "<", then the table 9724 label, then "1>", because the index
              // is shown plus one.
              if (j >= 0)
                myOperando = "<" +myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0, true) + (j + 1).ToString() + ">";
              else
                myOperando = Operando;
              break;
            //eventi
            case "E":
              try
              {
                // Same parsing as the T branch. Here j is the event number looked up in ueeventi.
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              if (j >= 0)
              {
                // getElementByValue runs outside the try, so its exceptions reach the caller. A
                // number with no matching row gives "<>".
                myOperando = "<" + getElementByValue(j) + ">";

              }
              else
                myOperando=Operando;
                break;
            //ingressi /

            case "C":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              // C indices are shown one-based like T: "C4" gives the table 9733 label followed by
              // 5.
              if (j >= 0)
                myOperando = "<" + myLib.StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali, 0, true) + (j + 1).ToString() + ">";
              else
                myOperando = Operando;
              break;
            //temporizzatori
            case "V":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              // V keeps the parsed value as is: "V250" shows the table 9718 label followed by 250.
              // "V007" shows 7, because the parse drops the leading zeros.
              if (j >= 0)
                myOperando = "<" + myLib.StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali, 0, true) + j.ToString() + ">";
              else
                myOperando = Operando;
              break;
            default:
              // Any other first letter, and any leading digit or symbol, returns the token
              // unchanged.
              myOperando = Operando;
              break;


          }
        }
      }
      return myOperando;
    }

    /// <summary>
    /// Splitting on ' ' turns the trailing separator into an empty token, which decodes to "", so
    /// the result ends with an extra space. If nothing decodes, the raw equation is cleared as
    /// well.
    /// </summary>
    private string DecodificaEspressione(string Espressione)
    {
      string myEspressione = "";
      // Example: "E5 AND T0 " splits into "E5", "AND", "T0" and "". The result is "<name> AND
      // <label1>  " with two trailing spaces, one of them from the empty token. A double space in
      // the input likewise stays a double space.
      string[] myToken = Espressione.Split(' ');
      
      for (int i = 0; i < myToken.Length; i++)
      {
        // Each token adds exactly one space, so the output holds as many spaces as there are
        // tokens, whether or not a token decodes to text.
        myEspressione += DecodificaOperando(myToken[i]) + " ";
      }
      // Side effect: when the input is "", only spaces, or only "ERRORE" tokens, the visible
      // txtEquazione box is emptied too, besides returning the blank string.
      if (myEspressione.Trim() == "")
        txtEquazione.Text = "";
      return myEspressione;
    }

    protected override void Dispose(bool disposing)
    {
      // components holds imageList1, which InitializeComponent created with this.components, so
      // disposing it frees the image list. The child controls are disposed by the base Form
      // through base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Runs on both the disposing and the finalizer path, and even when components is null, so
      // the base form always releases its own resources.
      base.Dispose(disposing);
    }

    }
}
