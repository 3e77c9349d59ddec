/*
 * Fills the descrizione field of each slot of an event table, from index 0 up to MAX_NUM_EVENTI,
 * with a text taken from the user descriptions or from the global string table. InizializzaEventi
 * reads the first three characters of the client's firmware string and passes the same arguments
 * to InizializzaEventi_1_2, InizializzaEventi_3 or InizializzaEventi_4. These three differ in
 * which event blocks they recognise. Each one splits the event index range into consecutive blocks
 * bounded by general constants. Inside a block, the offset from the block start selects the entry
 * in the matching description array, so the n-th zone, partition, code or key names the n-th event
 * of that block. A failure while filling one slot leaves that slot empty, and filling goes on with
 * the next slot.
 */
using System;
using globaldef;
namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Filler for firmware prefixes 1.0, 2.0 and 2.1, with the smallest set of blocks. It has
        /// no TEMPOREALE_ZONA, FORZATURA_PARTIZIONE, MANCATO_INS_AREA, TERMOSTATO_TASTIERA,
        /// SCENARIO or PROGRAMMABILE branch. As a result, everything from ESCLUSIONE_ZONA to
        /// PARTIZIONE_NON_PRONTA_INS is read from logici counted from ESCLUSIONE_ZONA. Everything
        /// from CAMPANELLO_PARTIZIONE to RICONOSCIMENTO_CODICE_UTENTE is read from aree, and
        /// everything from TIMER to SUPERTASTO is read from timers.
        /// </summary>
        public static void InizializzaEventi_1_2(ref t_evento[] evento, ref t_descr_user descr, globaldatatype datiglob, globaldatatype.DatiAnagrafici Cliente)
        {
            // Every index from 0 to MAX_NUM_EVENTI - 1 gets a new descrizione on each call, so
            // texts left by an earlier call are overwritten rather than merged.
            for (int x = 0; x < MAX_NUM_EVENTI; x++)
            {
                // The try sits inside the loop so that one bad index costs only its own slot. An
                // index past the end of a description array, a null descrizione reaching Trim, or
                // a failing CercaStringa call makes the catch store an empty string, and the loop
                // continues with x + 1.
                try
                {
                    // Branches are tried in order, each on a half-open range from its start
                    // constant up to the next one, and the source index is x minus that start; for
                    // example, x = RICONOSCIMENTO_CODICE_UTENTE + 5 reads codici[5]. Texts from
                    // logici are trimmed and the others are copied as stored; the first branch
                    // indexes logici by x itself. The SUPERTASTO block asks CercaStringa for 100
                    // plus the offset, so SUPERTASTO + 2 gives 102. The final else takes every
                    // unmatched index and asks for 125 plus the offset plus one, so
                    // SABOTAGGIO_CENTRALE_ANTIAPERTURA gives 126.
                    if ((x >= general.ALLARME_ZONA) && (x < general.SABOTAGGIO_TERMINALE)) evento[x].descrizione = descr.logici[x].descrizione.Trim();
                    else if ((x >= general.SABOTAGGIO_TERMINALE) && (x < general.ALLARME_PARTIZIONE_INS_TOTALE)) evento[x].descrizione = descr.logici[x - general.SABOTAGGIO_TERMINALE].descrizione.Trim();
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (x < general.ALLARME_PARTIZIONE_INS_PERIMETRALE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_TOTALE].descrizione;
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (x < general.SABOTAGGIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;
                    else if ((x >= general.SABOTAGGIO_PARTIZIONE) && (x < general.ESCLUSIONE_ZONA)) evento[x].descrizione = descr.aree[x - general.SABOTAGGIO_PARTIZIONE].descrizione;
                    else if ((x >= general.ESCLUSIONE_ZONA) && (x < general.PARTIZIONE_NON_PRONTA_INS)) evento[x].descrizione = descr.logici[x - general.ESCLUSIONE_ZONA].descrizione.Trim();
                    else if ((x >= general.PARTIZIONE_NON_PRONTA_INS) && (x < general.RICHIESTA_INS_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.PARTIZIONE_NON_PRONTA_INS].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE) && (x < general.RICHIESTA_INS_PARTIZIONE_STAY)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (x < general.INSERIMENTO_EFF_PART)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE_STAY].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART) && (x < general.INSERIMENTO_EFF_PART_STAY)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART_STAY) && (x < general.RESET_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART_STAY].descrizione;
                    else if ((x >= general.RESET_PARTIZIONE) && (x < general.TEMPO_DI_USCITA_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RESET_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_USCITA_PARTIZIONE) && (x < general.TEMPO_DI_INGRESSO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_USCITA_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (x < general.TEMPO_DI_PREAVVISO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (x < general.RICHIESTA_STRAORDINARIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (x < general.CAMPANELLO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;
                    else if ((x >= general.CAMPANELLO_PARTIZIONE) && (x < general.RICONOSCIMENTO_CODICE_UTENTE)) evento[x].descrizione = descr.aree[x - general.CAMPANELLO_PARTIZIONE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_UTENTE) && (x < general.RICONOSCIMENTO_CHIAVE_VALIDA)) evento[x].descrizione = descr.codici[x - general.RICONOSCIMENTO_CODICE_UTENTE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (x < general.RICONOSCIMENTO_CODICE_SU_TASTIERA)) evento[x].descrizione = descr.chiavi[x - general.RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (x < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE)) evento[x].descrizione = descr.tastiere[x - general.RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (x < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE)) evento[x].descrizione = descr.proxi[x - general.RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (x < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (x < general.TELEFONATA_FALLITA)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.TELEFONATA_FALLITA) && (x < general.TIMER)) evento[x].descrizione = descr.telefono[x - general.TELEFONATA_FALLITA].descrizione;
                    else if ((x >= general.TIMER) && (x < general.SUPERTASTO)) evento[x].descrizione = descr.timers[x - general.TIMER].descrizione;
                    else if ((x >= general.SUPERTASTO) && (x < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)) evento[x].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (x - general.SUPERTASTO), true);
                    else evento[x].descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 125 + (x + 1 - general.SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                }
                catch { evento[x].descrizione = ""; }
            }
        }

        /// <summary>
        /// Filler for firmware prefixes 4.0, 5.0, 5.1 and 6.0, with the widest set of blocks.
        /// Compared with InizializzaEventi_1_2, it splits zone events at TEMPOREALE_ZONA and
        /// restarts logici at entry 0. It adds FORZATURA_PARTIZIONE and MANCATO_INS_AREA blocks
        /// read from aree, and a TERMOSTATO_TASTIERA block read from tastiere. It also adds
        /// SCENARIO and PROGRAMMABILE blocks, both reading modins from entry 0.
        /// </summary>
        public static void InizializzaEventi_4(ref general.t_evento[] evento, ref general.t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Blocks that share a source array restart at entry 0. For example, each of the many
            // partition blocks reads aree from the beginning, so the description of partition 2
            // names the third event of every partition block.
            for (int x = 0; x < MAX_NUM_EVENTI; x++)
            {
                // Because the catch is per slot, a description array shorter than its block only
                // blanks the slots past its end. For example, if modins held 4 entries, the slots
                // from SCENARIO + 4 to the end of that block would be empty while the rest stay
                // filled.
                try
                {
                    // The final else calls CercaStringa with a different first argument and base
                    // 131, so SABOTAGGIO_CENTRALE_ANTIAPERTURA maps to index 132 and the event
                    // after it to 133. The SUPERTASTO block keeps the same call and base 100 as
                    // the other fillers.
                    if ((x >= general.ALLARME_ZONA) && (x < general.SABOTAGGIO_TERMINALE)) evento[x].descrizione = descr.logici[x].descrizione.Trim();
                    else if ((x >= general.SABOTAGGIO_TERMINALE) && (x < general.ALLARME_PARTIZIONE_INS_TOTALE)) evento[x].descrizione = descr.logici[x - general.SABOTAGGIO_TERMINALE].descrizione.Trim();
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (x < general.ALLARME_PARTIZIONE_INS_PERIMETRALE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_TOTALE].descrizione;
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (x < general.SABOTAGGIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;
                    else if ((x >= general.SABOTAGGIO_PARTIZIONE) && (x < general.ESCLUSIONE_ZONA)) evento[x].descrizione = descr.aree[x - general.SABOTAGGIO_PARTIZIONE].descrizione;
                    else if ((x >= general.ESCLUSIONE_ZONA) && (x < general.TEMPOREALE_ZONA)) evento[x].descrizione = descr.logici[x - general.ESCLUSIONE_ZONA].descrizione.Trim();
                    else if ((x >= general.TEMPOREALE_ZONA) && (x < general.PARTIZIONE_NON_PRONTA_INS)) evento[x].descrizione = descr.logici[x - general.TEMPOREALE_ZONA].descrizione.Trim();
                    else if ((x >= general.PARTIZIONE_NON_PRONTA_INS) && (x < general.RICHIESTA_INS_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.PARTIZIONE_NON_PRONTA_INS].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE) && (x < general.RICHIESTA_INS_PARTIZIONE_STAY)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (x < general.INSERIMENTO_EFF_PART)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE_STAY].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART) && (x < general.INSERIMENTO_EFF_PART_STAY)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART_STAY) && (x < general.RESET_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART_STAY].descrizione;
                    else if ((x >= general.RESET_PARTIZIONE) && (x < general.TEMPO_DI_USCITA_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RESET_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_USCITA_PARTIZIONE) && (x < general.TEMPO_DI_INGRESSO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_USCITA_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (x < general.TEMPO_DI_PREAVVISO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (x < general.RICHIESTA_STRAORDINARIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (x < general.CAMPANELLO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;
                    else if ((x >= general.CAMPANELLO_PARTIZIONE) && (x < general.FORZATURA_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.CAMPANELLO_PARTIZIONE].descrizione;
                    else if ((x >= general.FORZATURA_PARTIZIONE) && (x < general.MANCATO_INS_AREA)) evento[x].descrizione = descr.aree[x - general.FORZATURA_PARTIZIONE].descrizione;
                    else if ((x >= general.MANCATO_INS_AREA) && (x < general.RICONOSCIMENTO_CODICE_UTENTE)) evento[x].descrizione = descr.aree[x - general.MANCATO_INS_AREA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_UTENTE) && (x < general.RICONOSCIMENTO_CHIAVE_VALIDA)) evento[x].descrizione = descr.codici[x - general.RICONOSCIMENTO_CODICE_UTENTE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (x < general.RICONOSCIMENTO_CODICE_SU_TASTIERA)) evento[x].descrizione = descr.chiavi[x - general.RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (x < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE)) evento[x].descrizione = descr.tastiere[x - general.RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (x < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE)) evento[x].descrizione = descr.proxi[x - general.RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (x < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (x < general.TELEFONATA_FALLITA)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.TELEFONATA_FALLITA) && (x < general.TIMER)) evento[x].descrizione = descr.telefono[x - general.TELEFONATA_FALLITA].descrizione;
                    else if ((x >= general.TIMER) && (x < general.TERMOSTATO_TASTIERA)) evento[x].descrizione = descr.timers[x - general.TIMER].descrizione;
                    else if ((x >= general.TERMOSTATO_TASTIERA) && (x < general.SCENARIO)) evento[x].descrizione = descr.tastiere[x - general.TERMOSTATO_TASTIERA].descrizione;
                    else if ((x >= general.SCENARIO) && (x < general.PROGRAMMABILE)) evento[x].descrizione = descr.modins[x - general.SCENARIO].descrizione;
                    else if ((x >= general.PROGRAMMABILE) && (x < general.SUPERTASTO)) evento[x].descrizione = descr.modins[x - general.PROGRAMMABILE].descrizione;
                    else if ((x >= general.SUPERTASTO) && (x < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)) evento[x].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (x - general.SUPERTASTO), true);
                    else evento[x].descrizione = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, 131 + (x + 1 - general.SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                }
                catch { evento[x].descrizione = ""; }
            }
        }

        /// <summary>
        /// Filler used only for firmware prefix 3.0. It shares the TEMPOREALE_ZONA split, the
        /// FORZATURA_PARTIZIONE block and the TERMOSTATO_TASTIERA block with InizializzaEventi_4.
        /// It has no MANCATO_INS_AREA block, so the FORZATURA_PARTIZIONE block runs up to
        /// RICONOSCIMENTO_CODICE_UTENTE. It also has no PROGRAMMABILE block, so modins is read from
        /// SCENARIO all the way to SUPERTASTO.
        /// </summary>
        public static void InizializzaEventi_3(ref general.t_evento[] evento, ref general.t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The block boundaries are general constants used by all three fillers, so moving one
            // constant shifts the matching blocks in every firmware layout at once.
            for (int x = 0; x < MAX_NUM_EVENTI; x++)
            {
                // An empty descrizione after this call can mean either an empty source text or a
                // failed lookup; the code does not tell the two cases apart.
                try
                {
                    // Here the final else uses base 129, so SABOTAGGIO_CENTRALE_ANTIAPERTURA looks
                    // up index 130 and the event after it 131. Each filler pairs its own first
                    // argument with its own base in that trailing CercaStringa call.
                    if ((x >= general.ALLARME_ZONA) && (x < general.SABOTAGGIO_TERMINALE)) evento[x].descrizione = descr.logici[x].descrizione.Trim();
                    else if ((x >= general.SABOTAGGIO_TERMINALE) && (x < general.ALLARME_PARTIZIONE_INS_TOTALE)) evento[x].descrizione = descr.logici[x - general.SABOTAGGIO_TERMINALE].descrizione.Trim();
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (x < general.ALLARME_PARTIZIONE_INS_PERIMETRALE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_TOTALE].descrizione;
                    else if ((x >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (x < general.SABOTAGGIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;
                    else if ((x >= general.SABOTAGGIO_PARTIZIONE) && (x < general.ESCLUSIONE_ZONA)) evento[x].descrizione = descr.aree[x - general.SABOTAGGIO_PARTIZIONE].descrizione;
                    else if ((x >= general.ESCLUSIONE_ZONA) && (x < general.TEMPOREALE_ZONA)) evento[x].descrizione = descr.logici[x - general.ESCLUSIONE_ZONA].descrizione.Trim();
                    else if ((x >= general.TEMPOREALE_ZONA) && (x < general.PARTIZIONE_NON_PRONTA_INS)) evento[x].descrizione = descr.logici[x - general.TEMPOREALE_ZONA].descrizione.Trim();
                    else if ((x >= general.PARTIZIONE_NON_PRONTA_INS) && (x < general.RICHIESTA_INS_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.PARTIZIONE_NON_PRONTA_INS].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE) && (x < general.RICHIESTA_INS_PARTIZIONE_STAY)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (x < general.INSERIMENTO_EFF_PART)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_INS_PARTIZIONE_STAY].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART) && (x < general.INSERIMENTO_EFF_PART_STAY)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART].descrizione;
                    else if ((x >= general.INSERIMENTO_EFF_PART_STAY) && (x < general.RESET_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.INSERIMENTO_EFF_PART_STAY].descrizione;
                    else if ((x >= general.RESET_PARTIZIONE) && (x < general.TEMPO_DI_USCITA_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RESET_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_USCITA_PARTIZIONE) && (x < general.TEMPO_DI_INGRESSO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_USCITA_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (x < general.TEMPO_DI_PREAVVISO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;
                    else if ((x >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (x < general.RICHIESTA_STRAORDINARIO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;
                    else if ((x >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (x < general.CAMPANELLO_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;
                    else if ((x >= general.CAMPANELLO_PARTIZIONE) && (x < general.FORZATURA_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.CAMPANELLO_PARTIZIONE].descrizione;
                    else if ((x >= general.FORZATURA_PARTIZIONE) && (x < general.RICONOSCIMENTO_CODICE_UTENTE)) evento[x].descrizione = descr.aree[x - general.FORZATURA_PARTIZIONE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_UTENTE) && (x < general.RICONOSCIMENTO_CHIAVE_VALIDA)) evento[x].descrizione = descr.codici[x - general.RICONOSCIMENTO_CODICE_UTENTE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (x < general.RICONOSCIMENTO_CODICE_SU_TASTIERA)) evento[x].descrizione = descr.chiavi[x - general.RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (x < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE)) evento[x].descrizione = descr.tastiere[x - general.RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (x < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE)) evento[x].descrizione = descr.proxi[x - general.RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (x < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (x < general.TELEFONATA_FALLITA)) evento[x].descrizione = descr.aree[x - general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;
                    else if ((x >= general.TELEFONATA_FALLITA) && (x < general.TIMER)) evento[x].descrizione = descr.telefono[x - general.TELEFONATA_FALLITA].descrizione;
                    else if ((x >= general.TIMER) && (x < general.TERMOSTATO_TASTIERA)) evento[x].descrizione = descr.timers[x - general.TIMER].descrizione;
                    else if ((x >= general.TERMOSTATO_TASTIERA) && (x < general.SCENARIO))evento[x].descrizione = descr.tastiere[x - general.TERMOSTATO_TASTIERA].descrizione;
                    else if((x >= general.SCENARIO) && (x < general.SUPERTASTO)) evento[x].descrizione = descr.modins[x - general.SCENARIO].descrizione;
                    else if ((x >= general.SUPERTASTO) && (x < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)) evento[x].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (x - general.SUPERTASTO), true);
                    else evento[x].descrizione = myLib.StringheFunct.CercaStringa(9500, datiglob.StringheGlobali, 129 + (x + 1 - general.SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);
                }
                catch { evento[x].descrizione = ""; }
            }
        }

        /// <summary>
        /// Chooses a filler from the first three characters of Cliente.Firmware. It passes evento
        /// and descr by reference, so the chosen filler writes into the caller's table. Firmware
        /// must hold at least three characters: Substring(0, 3) throws ArgumentOutOfRangeException
        /// on a shorter string, and a null Firmware throws, in both cases before any slot is
        /// written.
        /// </summary>
        public static void InizializzaEventi(ref general.t_evento[] evento, ref general.t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Only the prefix is compared, so 5.1.7 and 5.1 both pick InizializzaEventi_4, while a
            // two-digit major such as 10.0 yields "10." and matches no case. There is no default
            // case, so an unknown prefix leaves every descrizione as it was.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0, 2.0 and 2.1 share one layout; each has its own case label calling
                // the same filler.
                case "1.0":
                    InizializzaEventi_1_2(ref evento, ref descr, datiglob, Cliente);
                    break;
                case "2.0":
                    InizializzaEventi_1_2(ref evento, ref descr, datiglob, Cliente);
                    break;
                case "2.1":
                    InizializzaEventi_1_2(ref evento, ref descr, datiglob, Cliente);
                    break;
                // 3.0 is the only prefix routed to InizializzaEventi_3.
                case "3.0":
                    InizializzaEventi_3(ref evento, ref descr, datiglob, Cliente);
                    break;
                // 4.0 through 6.0 all use the layout of InizializzaEventi_4.
                case "4.0":
                    InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
                    break;
                case "5.0":
                    InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
                    break;
                case "5.1":
                    InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
                    break;
                case "6.0":
                    InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
                    break;
            }
        }
    }
}
