/*
 * Maps a category index to a pair of bounds inside one flat sequence in which each category
 * occupies a consecutive block whose width comes from a general.MAX_NUM_* constant or a literal. A
 * running offset walks the categories in a fixed order, so each block's start is the sum of the
 * widths of every block tested before it. UBound is set to start plus width, which equals the
 * start of the following block. The ref arguments are written only when the index matches one of
 * the checks, so for any other index the caller's values come back unchanged. The order of the
 * blocks here defines the layout: inserting, removing or reordering a block shifts every later
 * range.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Web;
using Microsoft.Web.Services3;
using System.Xml.Serialization;


namespace Centrale5
{
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
 
        /// <summary>
        /// Every comparison runs because there is no else, so if two IDX constants shared a value
        /// the later block would overwrite the earlier result. Only the matched block's start and
        /// end are converted to Int16, and Convert.ToInt16 throws OverflowException if either
        /// exceeds 32767.
        /// </summary>
        private void DeterminaLUBound1_4(int dettaglio, ref System.Int16 LBound, ref System.Int16 UBound)
        {
            // Before each check this holds the total width of all earlier blocks, which is the
            // current block's start.
            int inizio = 0;
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = Convert.ToInt16(inizio);
                // Zone-sized blocks are MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide. For example,
                // with 8 and 8 this block spans 0 to 16, and the next block starts at 16.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // The offset advances whether or not the block matched. The increment must use the
            // same width as the UBound line above, or every later range drifts.
            inizio += general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING;
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = Convert.ToInt16(inizio);
                // This block uses MAX_NUM_ZONE alone, without the doubling part, so it is narrower
                // than the block before it. Continuing the example, it spans 16 to 24.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_ZONE);
            }
            inizio += general.MAX_NUM_ZONE;
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = Convert.ToInt16(inizio);
                // A run of blocks of width MAX_NUM_PARTIZIONI starts here; each check is followed
                // by an increment of that same width.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            // IDX_ESCLUSIONE_ZONA and IDX_TEMPOREALE_ZONE go back to the wider zone-plus-doubling
            // width, and so do their increments.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            inizio += general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING;
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            inizio += general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING;
            // The partition-sized run resumes and continues through IDX_MANCATO_INS_AREA.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            // From here each block takes its width from a different MAX_NUM_* constant, and each
            // following increment must use the same constant as its UBound line.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_CODICI);
            }
            inizio += general.MAX_NUM_CODICI;
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_CHIAVI);
            }
            inizio += general.MAX_NUM_CHIAVI;
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = Convert.ToInt16(inizio);
                // MAX_NUM_TASTIERE is used again for IDX_TERMOSTATO_TASTIERA, giving two separate
                // blocks of the same width at different offsets.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_TASTIERE);
            }
            inizio += general.MAX_NUM_TASTIERE;
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PROXI);
            }
            inizio += general.MAX_NUM_PROXI;
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            }
            inizio += general.MAX_NUM_PARTIZIONI;
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_TELEFONO);
            }
            inizio += general.MAX_NUM_TELEFONO;
            // IDX_TIMER is sized by MAX_NUM_TIMERS and starts right after the MAX_NUM_TELEFONO
            // block.
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_TIMERS);
            }
            inizio += general.MAX_NUM_TIMERS;
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_TASTIERE);
            }
            inizio += general.MAX_NUM_TASTIERE;
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = Convert.ToInt16(inizio);
                // The IDX_SCENARIO block is sized by MAX_NUM_MODI_INS, so changing that constant
                // moves every block after it.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_MODI_INS);
            }
            inizio += general.MAX_NUM_MODI_INS;
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = Convert.ToInt16(inizio);
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_PROGRAMMABILE);
            }
            inizio += general.MAX_NUM_PROGRAMMABILE;
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = Convert.ToInt16(inizio);
                // This block has a literal width of 3 instead of a named constant; the increment
                // below must stay at the same literal.
                UBound = Convert.ToInt16(inizio + 3);
            }
            inizio += 3;
            // The last block matches the integer immediately after IDX_SUPERTASTO rather than a
            // named IDX constant. No increment follows it because nothing comes after it, so a
            // block appended later would first need the offset advanced by MAX_NUM_EVENTI_LIBERI.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = Convert.ToInt16(inizio);
                // This UBound is the end of the whole layout, the sum of every width in the
                // method.
                UBound = Convert.ToInt16(inizio + general.MAX_NUM_EVENTI_LIBERI);
            }
         }
   }
}
