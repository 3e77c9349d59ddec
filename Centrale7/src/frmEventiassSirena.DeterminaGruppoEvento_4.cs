/*
 * Maps a numeric event identifier to the index of the event group it belongs to. The ranges of
 * identifiers are laid end to end starting at zero, and each range's width comes from a count in
 * general. Each block starts where the previous one ended, so the order of the checks fixes the
 * numbering. The first range that contains the identifier decides the result. Any identifier past
 * the last block falls through to a fixed return value. The method reads only its argument and
 * constants from general, never the form's own state.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Centrale7
{
    public partial class frmEventiassSirena : System.Windows.Forms.Form
    {

        /// <summary>
        /// Walks the blocks in order with inizio and fine as a running half-open window [inizio,
        /// fine). For instance, with MAX_NUM_ZONE = 10, MAX_NUM_ZONE_DOUBLING = 2 and
        /// MAX_NUM_PARTIZIONI = 8, ids 0..11 give IDX_ALLARME_ZONA, 12..21 give
        /// IDX_SABOTAGGIO_TERMINALE and 22..29 give IDX_ALLARME_PARTIZIONE_INS_TOTALE.
        /// </summary>
        private int DeterminaGruppoEvento_4(int IDEvento)
        {
            // Questa procedura determina a quale gruppo di eventi appartiene IDEvento

            int inizio, fine;

            // ECCEZIONE "ALLARME ZONA"
            inizio = 0;
            // Convert.ToInt16 throws OverflowException once a running end exceeds 32767, so the
            // combined width of all blocks must fit in a short. The converted value is then
            // widened back to int for fine.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            // The lower bound is inclusive and the upper bound exclusive. An id equal to fine is
            // therefore tested against the next block, not this one.
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_ALLARME_ZONA);

            // ECCEZIONE "SABOTAGGIO ZONA"
            inizio = fine;
            // This block is only MAX_NUM_ZONE wide and does not include the doubling zones, unlike
            // the alarm block before it. Changing the width here moves every later range.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_ZONE);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_SABOTAGGIO_TERMINALE);

            // ECCEZIONE "ALLARME PARTIZIONE INS. TOTALE"
            inizio = fine;
            // Three consecutive blocks of MAX_NUM_PARTIZIONI each follow. With 8 partitions and
            // the zone example above, they cover 22..29, 30..37 and 38..45.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_ALLARME_PARTIZIONE_INS_TOTALE);

            // ECCEZIONE "ALLARME PARTIZIONE INS. PERIMETRALE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE);

            // ECCEZIONE "SABOTAGGIO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_SABOTAGGIO_PARTIZIONE);

            // ECCEZIONE "ESCLUSIONE ZONA"
            inizio = fine;
            // Back to zone-plus-doubling width. This block and the next one each span MAX_NUM_ZONE
            // + MAX_NUM_ZONE_DOUBLING ids.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_ESCLUSIONE_ZONA);

            // ECCEZIONE "TEMPO REALE"
            inizio = fine;
            // Second zone-plus-doubling block in a row; it starts exactly where the exclusion
            // block ended.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TEMPOREALE_ZONE);

            // ECCEZIONE "PARTIZIONE NON PRONTA INS"
            inizio = fine;
            // From here through the MANCATO INSERIMENTO AREA check, thirteen blocks are each
            // MAX_NUM_PARTIZIONI wide. Inserting, removing or reordering any of them shifts the
            // identifiers of every group after it.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_PARTIZIONE_NON_PRONTA_INS);

            // ECCEZIONE "RICHIESTA INS. PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICHIESTA_INS_PARTIZIONE);

            // ECCEZIONE "RICHIESTA INS. PARTIZIONE STAY"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICHIESTA_INS_PARTIZIONE_STAY);

            // ECCEZIONE "INSERIMENTO EFFETTIVO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_INSERIMENTO_EFF_PART);

            // ECCEZIONE "INSERIMENTO EFFETTIVO PARTIZIONE STAY"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_INSERIMENTO_EFF_PART_STAY);

            // ECCEZIONE "RESET PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RESET_PARTIZIONE);

            // ECCEZIONE "TEMPO DI USCITA PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TEMPO_DI_USCITA_PARTIZIONE);

            // ECCEZIONE "TEMPO DI INGRESSO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE);

            // ECCEZIONE "TEMPO DI PREAVVISO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE);

            // ECCEZIONE "RICHIESTA STRAORDINARIO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE);

            // ECCEZIONE "CAMPANELLO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_CAMPANELLO_PARTIZIONE);

            // ECCEZIONE "INSERIMENTO FORZATO PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_FORZINS_PARTIZIONE);

            // ECCEZIONE "MANCATO INSERIMENTO AREA"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_MANCATO_INS_AREA);

            // ECCEZIONE "RICONOSCIMENTO CODICE UTENTE"
            inizio = fine;
            // The blocks from here on are sized by different counts. This one uses MAX_NUM_CODICI,
            // then come keys (MAX_NUM_CHIAVI), keypads (MAX_NUM_TASTIERE) and readers
            // (MAX_NUM_PROXI).
            fine = Convert.ToInt16(inizio + general.MAX_NUM_CODICI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CODICE_UTENTE);

            // ECCEZIONE "RICONOSCIMENTO CHIAVE VALIDA"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_CHIAVI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA);

            // ECCEZIONE "RICONOSCIMENTO CODICE SU TASTIERA"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_TASTIERE);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA);

            // ECCEZIONE "RICONOSCIMENTO CHIAVE SU LETTORE"
            inizio = fine;
            // Reader-sized block; it is the last one before two more partition-wide blocks.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PROXI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE);

            // ECCEZIONE "RICONOSCIMENTO CODICE SU PARTIZIONE"
            inizio = fine;
            // Partition width is used again here for both the code and key recognition blocks.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE);

            // ECCEZIONE "RICONOSCIMENTO CHIAVE SU PARTIZIONE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PARTIZIONI);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE);

            // ECCEZIONE "TELEFONATA FALLITA"
            inizio = fine;
            // The remaining blocks use their own counts in order: MAX_NUM_TELEFONO,
            // MAX_NUM_TIMERS, MAX_NUM_TASTIERE a second time, then MAX_NUM_MODI_INS and
            // MAX_NUM_PROGRAMMABILE.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_TELEFONO);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TELEFONATA_FALLITA);

            // ECCEZIONE "TIMER"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_TIMERS);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TIMER);

            // ECCEZIONE "TERMOSTATO TASTIERA"
            inizio = fine;
            // Reuses the keypad count, so this block is as wide as the keypad code recognition
            // block earlier.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_TASTIERE);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_TERMOSTATO_TASTIERA);

            // ECCEZIONE "SCENARIO"
            inizio = fine;
            // The scenario block is sized by MAX_NUM_MODI_INS.
            fine = Convert.ToInt16(inizio + general.MAX_NUM_MODI_INS);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_SCENARIO);

            // ECCEZIONE "PROGRAMMABILE"
            inizio = fine;
            fine = Convert.ToInt16(inizio + general.MAX_NUM_PROGRAMMABILE);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_PROGRAMMABILE);

            // ECCEZIONE "SUPERTASTO"
            inizio = fine;
            // Unlike every other block, this one has a literal width of 3 instead of a count from
            // general.
            fine = Convert.ToInt16(inizio + 3);
            if ((IDEvento >= inizio) && (IDEvento < fine))
                return (general.IDX_SUPERTASTO);

            // 32 is returned for any id outside every range. That includes negative ids, because
            // the first range starts at 0, and any id at or beyond the end of the final 3-wide
            // block.
            return 32;
        }
    }
}
