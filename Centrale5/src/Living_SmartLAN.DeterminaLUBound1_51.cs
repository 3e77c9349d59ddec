/*
 * Computes, for an event detail code, the slice it occupies in one flat numbering where every
 * detail kind holds a contiguous block. Two parallel arrays list the detail codes and their block
 * sizes in the same order. A running offset walks them, and the matching entry's start and end are
 * written back through the ref parameters. The only other state read is the constants in general.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Living_SmartLAN : Form
    {
        /// <summary>
        /// LBound and UBound are written only when dettaglio equals one of the listed codes;
        /// otherwise the caller's values come back untouched. UBound is the block end, one past its
        /// last slot, so the block holds UBound - LBound entries.
        /// </summary>
        private void DeterminaLUBound1_51(int dettaglio, ref short LBound, ref short UBound)
        {
            //ogni dettaglio occupa un intervallo contiguo, nell'ordine sotto, a partire da 0
            long zoneTotali = (long)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING;

            // Position i here must pair with position i in dimensioni. Adding, removing or
            // reordering an entry in one array without the other shifts every later block and
            // mismatches its size.
            long[] indici =
            {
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
                general.IDX_TEST_PERIODICI,
                general.IDX_TEST_PERIODICI + 1
            };

            // Block sizes, summed in order to give each block's start. For example, if zoneTotali
            // were 10 and MAX_NUM_ZONE were 8, allarme zona would span 0 to 10, sabotaggio
            // terminale 10 to 18, and the first partition block would start at 18.
            long[] dimensioni =
            {
                zoneTotali,                     //allarme zona
                general.MAX_NUM_ZONE,           //sabotaggio terminale
                general.MAX_NUM_PARTIZIONI,     //allarme partizione ins. totale
                general.MAX_NUM_PARTIZIONI,     //allarme partizione ins. perimetrale
                general.MAX_NUM_PARTIZIONI,     //sabotaggio partizione
                zoneTotali,                     //esclusione zona
                zoneTotali,                     //tempo reale zone
                general.MAX_NUM_PARTIZIONI,     //partizione non pronta
                general.MAX_NUM_PARTIZIONI,     //richiesta ins. partizione
                general.MAX_NUM_PARTIZIONI,     //richiesta ins. partizione stay
                general.MAX_NUM_PARTIZIONI,     //inserimento effettivo
                general.MAX_NUM_PARTIZIONI,     //inserimento effettivo stay
                general.MAX_NUM_PARTIZIONI,     //reset partizione
                general.MAX_NUM_PARTIZIONI,     //tempo di uscita
                general.MAX_NUM_PARTIZIONI,     //tempo di ingresso
                general.MAX_NUM_PARTIZIONI,     //tempo di preavviso
                general.MAX_NUM_PARTIZIONI,     //richiesta straordinario
                general.MAX_NUM_PARTIZIONI,     //campanello
                general.MAX_NUM_PARTIZIONI,     //inserimento forzato
                general.MAX_NUM_PARTIZIONI,     //mancato inserimento area
                general.MAX_NUM_CODICI,         //codice utente
                general.MAX_NUM_CHIAVI,         //chiave valida
                general.MAX_NUM_TASTIERE,       //codice su tastiera
                general.MAX_NUM_PROXI,          //chiave su lettore
                general.MAX_NUM_PARTIZIONI,     //codice su partizione
                general.MAX_NUM_PARTIZIONI,     //chiave su partizione
                general.MAX_NUM_TELEFONO,       //telefonata fallita
                general.MAX_NUM_TIMERS,         //timer
                general.MAX_NUM_TASTIERE,       //termostato tastiera
                general.MAX_NUM_MODI_INS,       //scenario
                general.MAX_NUM_PROGRAMMABILE,  //programmabile
                3,                              //supertasto
                15,                             //panico
                4,                              //test periodici
                general.MAX_NUM_EVENTI_LIBERI   //eventi liberi
            };

            long inizio = 0;
            for (int i = 0; i < indici.Length; i++)
            {
                long fine = inizio + dimensioni[i];

                // The loop does not stop at a match, so if two entries share the same code, the
                // bounds of the later block overwrite the earlier ones.
                if (dettaglio == indici[i])
                {
                    // Convert.ToInt16 throws OverflowException if an offset exceeds 32767, which
                    // can happen if the sizes in general grow large enough.
                    LBound = Convert.ToInt16(inizio);
                    UBound = Convert.ToInt16(fine);
                }

                // Advanced on every entry, matched or not, so each block's start is the sum of all
                // earlier sizes.
                inizio = fine;
            }
        }
    }
}
