/*
 * Finds where one event type's block of slots lies in a single flat sequence, in which each type's
 * block follows the previous one in a fixed order. The method walks two parallel arrays, one of
 * type indices and one of block sizes, keeping a running offset. It writes the matching block's
 * start and end to the caller's ref parameters. The end is exclusive: it equals the start of the
 * next block. When dettaglio matches no entry, both parameters keep whatever values the caller
 * passed in.
 */
using System;

/// <summary>
/// Classe che definisce la finestra eventi associati alla sirena
/// </summary>
namespace Centrale7 {
    public partial class frmEventiassSirena : System.Windows.Forms.Form {

        // determina l'intervallo (limite inferiore e superiore) occupato dal tipo di evento
        private void DeterminaLUBound1_51(int dettaglio, ref short LBound, ref short UBound)
        {
            // tipi di evento nell'ordine in cui si susseguono i blocchi
            int[] tipiEvento = {
                general.IDX_ALLARME_ZONA,
                general.IDX_SABOTAGGIO_TERMINALE,
                general.IDX_ALLARME_PARTIZIONE_INS_TOTALE,
                general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE,
                general.IDX_SABOTAGGIO_PARTIZIONE,
                general.IDX_ESCLUSIONE_ZONA,
                general.IDX_TEMPOREALE_ZONE,
                general.IDX_PARTIZIONE_NON_PRONTA_INS,
                general.IDX_RICHIESTA_INS_PARTIZIONE,
                general.IDX_RICHIESTA_INS_PARTIZIONE_STAY,
                general.IDX_INSERIMENTO_EFF_PART,
                general.IDX_INSERIMENTO_EFF_PART_STAY,
                general.IDX_RESET_PARTIZIONE,
                general.IDX_TEMPO_DI_USCITA_PARTIZIONE,
                general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE,
                general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE,
                general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE,
                general.IDX_CAMPANELLO_PARTIZIONE,
                general.IDX_FORZINS_PARTIZIONE,
                general.IDX_MANCATO_INS_AREA,
                general.IDX_RICONOSCIMENTO_CODICE_UTENTE,
                general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA,
                general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA,
                general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE,
                general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE,
                general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE,
                general.IDX_TELEFONATA_FALLITA,
                general.IDX_TIMER,
                general.IDX_TERMOSTATO_TASTIERA,
                general.IDX_SCENARIO,
                general.IDX_PROGRAMMABILE,
                general.IDX_SUPERTASTO,
                general.IDX_PANICO,
                general.IDX_TEST_PERIODICI
            };
            // dimensione del blocco di ciascun tipo di evento
            int[] dimensioni = {
                general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING,
                general.MAX_NUM_ZONE,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING,
                general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_CODICI,
                general.MAX_NUM_CHIAVI,
                general.MAX_NUM_TASTIERE,
                general.MAX_NUM_PROXI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_PARTIZIONI,
                general.MAX_NUM_TELEFONO,
                general.MAX_NUM_TIMERS,
                general.MAX_NUM_TASTIERE,
                general.MAX_NUM_MODI_INS,
                general.MAX_NUM_PROGRAMMABILE,
                3,
                15,
                4
            };

            // Running offset: the start of the current block, equal to the sum of all earlier
            // block sizes.
            int inizio = 0;
            // The loop runs over every entry even after a match, so if a type index appeared
            // twice, the range of its last occurrence would be the one returned. dimensioni must
            // have at least as many entries as tipiEvento, in the same order, or indexing it
            // throws.
            for (int i = 0; i < tipiEvento.Length; ++i) {
                // fine is one past the block's last slot. For example, for the second entry,
                // inizio is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, and fine adds MAX_NUM_ZONE to
                // that.
                int fine = inizio + dimensioni[i];
                if (dettaglio == tipiEvento[i]) {
                    // Convert.ToInt16 throws an OverflowException if the offset exceeds the range
                    // of a short.
                    LBound = Convert.ToInt16(inizio);
                    // For the final entry, UBound equals the total of all block sizes, which is
                    // the length of the whole sequence.
                    UBound = Convert.ToInt16(fine);
                }
                // The offset advances for every entry, matched or not, so each block starts right
                // after all the blocks listed before it.
                inizio = fine;
            }
        }
    }
}
