/*
 * Sorts the physical-terminal configuration vector into ascending order with a bubble sort,
 * skipping slots whose value is at or above the physical-terminal limit. Each exchange of two
 * vector entries also exchanges records indexed by the two old values, and by those values plus
 * the logical-terminal count. These records are logical descriptions, terminal and zone
 * structures, wireless data, zone event entries and SmartLan e-mail entries. The first three
 * characters of the client firmware string choose which event array and which base-index helper
 * those swaps use. Copies of the vector taken before and after sorting go to RicollocaUscite, then
 * the form's ModificaEventiZone runs, so both see the reordered data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_Terminali : Form
    {
        #region Routine per riordino
        /// <summary>
        /// SORT DELLE ZONE - riordina le zone in base ai numeri di terminale fisico in ordine crescente
        /// </summary>
        private void Sort_Zones()
        {
            // METODO: sviluppato un algoritmo con BUBBLE SORT
            // la mappa dei terminali fisici (_ram.VettoreTerminaliFisici) viene trattata come VETTORE DI CONFIGURAZIONE
            //      - al termine dell'ORDINAMENTO si alleggia il campo dei terminali fisici delle zone e delle uscite

            // BUBBLE SORT sulle zone
            byte j, k, alp, ala, app, apa;
            // s and s1 hold the two descriptions that are overwritten first: s for the primary
            // slot alp, s1 for the secondary slot ala.
            string s, s1;
            // Scratch copies of the terminal structures at alp and ala. They are allocated once
            // and reused by every exchange, with each one passed by ref as the destination of
            // CopiaStrutturaTerminale.
            general.t_prg_terminals Swap1 = new general.t_prg_terminals();
            general.t_prg_terminals Swap2 = new general.t_prg_terminals();
            // Scratch copies of the zone structures at alp and ala. They play the same role as
            // Swap1 and Swap2, reused on every exchange.
            general.t_prg_zones Swapx1 = new general.t_prg_zones();
            general.t_prg_zones Swapx2 = new general.t_prg_zones();
            // Scratch records for the eventi array, used by the "3.0" branch and the fallback
            // branch. One exchange reuses them for several event classes in turn, so each class
            // finishes its three-step swap before the next class overwrites them.
            general.t_evento Swapy1 = new general.t_evento();
            general.t_evento Swapy2 = new general.t_evento();
            // Scratch records for the evento4 array, used only when the firmware prefix is "4.0",
            // "5.0", "5.1" or "6.0". They follow the same reuse rule as Swapy1 and Swapy2.
            general.t_struct_evento_4 Swapz1 = new general.t_struct_evento_4();
            general.t_struct_evento_4 Swapz2 = new general.t_struct_evento_4();
            // Scratch e-mail entries shared by the EMailA blocks and then the EMailR blocks of the
            // same exchange. Each block restores from them before the next block refills them.
            general.T_SmartLan_Email Swapu1 = new general.T_SmartLan_Email();
            general.T_SmartLan_Email Swapu2 = new general.T_SmartLan_Email();
            // A single wireless scratch record is enough because wls_pgm_data is exchanged only at
            // the primary indices alp and app, never at the offset ones.
            general.t_wls_pgm_data Swapv1 = new general.t_wls_pgm_data();
            // l is the bubble-sort pass bound. It starts at the physical-terminal limit and drops
            // by one after each pass. The outer loop therefore always makes that many passes, with
            // no early exit when a pass changes nothing.
            byte l = general.MAX_NUM_TERMINALI_FISICI;
            // k1 and k2 match the vector's length. k1 receives the order before sorting and k2 the
            // order after it, and RicollocaUscite compares them position by position.
            byte[] k1 = new byte[_ram.VettoreTerminaliFisici.Length];
            byte[] k2 = new byte[_ram.VettoreTerminaliFisici.Length];

            // The snapshot must be taken before the loop, because every exchange rewrites the
            // vector in place.
            _ram.VettoreTerminaliFisici.CopyTo(k1, 0);

            while (l > 0)
            {
                // j walks positions 0 to l-2. l - 1 is computed as an int, so when l is 1 the test
                // j < 0 fails at once and the pass does nothing, instead of wrapping as a byte
                // would.
                for (j = 0; j < l - 1; j++)
                {
                    // A value at or above the limit marks a slot that takes no part in the order.
                    // The slot is skipped, not compared, so it stays where it is while valid
                    // values on either side of it are compared across it.
                    if (_ram.VettoreTerminaliFisici[j] >= general.MAX_NUM_TERMINALI_FISICI) continue;   // TERMINE ANTICIPATO, SU VETT. NON ORD.

                    // Looks for the next position after j that holds a valid value. The search
                    // runs up to the limit rather than to l, so the partner may lie beyond the
                    // current pass bound. Example: if the limit were 4 and the vector began 3, 4,
                    // 1, position 0 would be paired with position 2.
                    for (k = (byte)(j + 1); k < general.MAX_NUM_TERMINALI_FISICI; k++)
                    {
                        if (_ram.VettoreTerminaliFisici[k] < general.MAX_NUM_TERMINALI_FISICI)
                            break;
                    }
                    // k reaching the limit means no valid value follows j. Nothing else in this
                    // pass can be compared, so the for loop ends and the while loop starts the
                    // next pass with l one smaller.
                    if (k == general.MAX_NUM_TERMINALI_FISICI)
                        break;


                    // Only a strictly greater value is moved, so equal values keep their relative
                    // positions and trigger no record exchanges.
                    if (_ram.VettoreTerminaliFisici[j] > _ram.VettoreTerminaliFisici[k])
                    {
                        // alp and app are the two physical numbers. Besides being sorted, they
                        // serve as indices into Descrizioni.logici, Terminali, Zone, wls_pgm_data
                        // and, as offsets, into the event and e-mail arrays.
                        alp = _ram.VettoreTerminaliFisici[j];           // BKP TERM. FISICI
                        app = _ram.VettoreTerminaliFisici[k];
                        // The secondary slot of a terminal sits one logical-terminal count above
                        // its primary slot. The byte cast keeps only the low eight bits, so the
                        // sum must stay below 256 for ala and apa to point at the right entries.
                        ala = (byte)(_ram.VettoreTerminaliFisici[j] + general.MAX_NUM_TERMINALI_LOGICI);        // BKP TERM. LOGICI
                        apa = (byte)(_ram.VettoreTerminaliFisici[k] + general.MAX_NUM_TERMINALI_LOGICI);
                        // Both descriptions are saved because the assignments to alp and ala below
                        // overwrite them before they are written into app and apa.
                        s = _ram.Descrizioni.logici[alp].descrizione;       // BKP DESCR. TERM. LOG.
                        s1 = _ram.Descrizioni.logici[ala].descrizione;
                        
                        // First step of the three-step exchange: the records at alp and ala are
                        // copied aside. Without these copies, the later copy from app into alp
                        // would destroy alp's data before it could be moved to app.
                        CopiaStrutturaTerminale(_ram.Terminali[alp], ref Swap1);    // BKP TERMINALI E ZONE ASSOCIATE
                        CopiaStrutturaTerminale(_ram.Terminali[ala], ref Swap2);    // .
                        CopiaStrutturaZona(_ram.Zone[alp], ref Swapx1);             // .
                        CopiaStrutturaZona(_ram.Zone[ala], ref Swapx2);             // .
                        // Only the primary index is backed up here, matching the single wireless
                        // exchange below.
                        CopiaStrutturaWLS(_ram.wls_pgm_data[alp], ref Swapv1);      // BKP WLS PGM DATA

                        // The two values trade places. Position j now holds app and position k
                        // holds alp. The record exchanges that follow move contents so that each
                        // position still reaches, through its new number, what it reached before.
                        // Example: with 5 at j and 2 at k, afterwards j holds 2 and index 2 holds
                        // what index 5 held.
                        _ram.VettoreTerminaliFisici[j] = app;
                        _ram.VettoreTerminaliFisici[k] = alp;
                        // Strings are assigned directly, with no helper; app's description moves
                        // to alp and apa's to ala.
                        _ram.Descrizioni.logici[alp].descrizione = _ram.Descrizioni.logici[app].descrizione;
                        _ram.Descrizioni.logici[ala].descrizione = _ram.Descrizioni.logici[apa].descrizione;
                        
                        // Second step: the records at app and apa overwrite those at alp and ala,
                        // which are now safe in the scratch copies.
                        CopiaStrutturaTerminale(_ram.Terminali[app], ref _ram.Terminali[alp]);         // CAMBIO STRUTTURE
                        CopiaStrutturaTerminale(_ram.Terminali[apa], ref _ram.Terminali[ala]);         // .
                        CopiaStrutturaZona(_ram.Zone[app], ref _ram.Zone[alp]);                    // .
                        CopiaStrutturaZona(_ram.Zone[apa], ref _ram.Zone[ala]);                    // .
                        CopiaStrutturaWLS(_ram.wls_pgm_data[app], ref _ram.wls_pgm_data[alp]);     // .

                        // Third step: the saved descriptions from alp and ala are written into app
                        // and apa, completing the description exchange.
                        _ram.Descrizioni.logici[app].descrizione = s;
                        _ram.Descrizioni.logici[apa].descrizione = s1;
                        // The scratch copies go into app and apa, completing the terminal, zone
                        // and wireless exchanges begun above.
                        CopiaStrutturaTerminale(Swap1, ref _ram.Terminali[app]);       // RIPRISTINATO VETTORE "TERMINALI"
                        CopiaStrutturaTerminale(Swap2, ref _ram.Terminali[apa]);       // .
                        CopiaStrutturaZona(Swapx1, ref _ram.Zone[app]);                // RIPRISTINATO VETTORE "ZONE"
                        CopiaStrutturaZona(Swapx2, ref _ram.Zone[apa]);                // .
                        CopiaStrutturaWLS(Swapv1, ref _ram.wls_pgm_data[app]);         // .

                        // The first three characters of the firmware string choose the event
                        // layout. Substring(0, 3) throws if Firmware is null or shorter than three
                        // characters. The same test is repeated before the e-mail blocks, so an
                        // exchange takes matching branches for events and e-mails.
                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                        {

                            // Each event class occupies a block that starts at the base index
                            // returned for its IDX constant, and the terminal number is added as
                            // the offset into that block. The zone-alarm class is exchanged at
                            // both the primary and the secondary slots.
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapz1);  // CAMBIO VETTORE "EVENTI (40)"
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapz2);  // .
                            // App's and apa's alarm entries move into alp and ala. The saved
                            // entries then complete the swap in the next two calls.
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEvento40(Swapz1, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);   // .
                            CopiaStrutturaEvento40(Swapz2, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);   // .
                            // Tamper events are exchanged only at the primary numbers alp and app,
                            // so only Swapz1 is used, and entries at the offset slots stay where
                            // they are.
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapz1);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEvento40(Swapz1, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // The zone-exclusion class follows the same both-slot pattern as the
                            // alarm class, reusing Swapz1 and Swapz2 now that the tamper swap has
                            // finished with them.
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapz1);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapz2);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEvento40(Swapz1, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEvento40(Swapz2, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // The real-time zone class is exchanged at both slots as well. This is
                            // the last evento4 class handled for an exchange.
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapz1);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapz2);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEvento40(Swapz1, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEvento40(Swapz2, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else if (_cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            // Prefix "3.0" keeps the records in the eventi array. It still takes
                            // its base indices from DeterminaLBoundEventi2 and exchanges the same
                            // four classes as the evento4 branch.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapy1);      // CAMBIO VETTORE "EVENTI (30)"
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapy2);      // .
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);        // .
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);        // .
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEvento(Swapy2, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // As in the evento4 branch, tamper events move only at the primary
                            // numbers.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapy1);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // The exclusion class is exchanged at both slots, with Swapy1 and
                            // Swapy2 refilled after the tamper swap.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapy1);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapy2);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEvento(Swapy2, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // The real-time class is exchanged at both slots. Only the two
                            // branches that use DeterminaLBoundEventi2 include this class.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapy1);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapy2);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEvento(Swapy2, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else
                        {
                            // Any other prefix takes its base indices from DeterminaLBoundEventi.
                            // It exchanges only the alarm, tamper and exclusion classes, so
                            // real-time entries stay at their old index here.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp], ref Swapy1);      // CAMBIO VETTORE "EVENTI (ORIG.)"
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala], ref Swapy2);      // .
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp]);        // .
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala]);        // .
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEvento(Swapy2, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper entries move only at the primary numbers, using Swapy1 alone.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapy1);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // The exclusion class is exchanged at both slots; this is the last
                            // event class in this branch.
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapy1);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapy2);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEvento(Swapy1, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEvento(Swapy2, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa]);
                        }
                        // Same firmware test as for the events. The EMailA entries are addressed
                        // with the same base-plus-terminal indices, so each recipient entry stays
                        // paired with the event entry of the same class and terminal.
                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                        {
                            
                            // Recipient entries for the zone-alarm class are saved from both slots
                            // before being overwritten from app and apa.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - destinatario ALLARME (SMART-LAN))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Recipient entries for tamper move only at the primary numbers,
                            // mirroring the tamper event swap.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // The exclusion class recipient entries are exchanged at both slots
                            // through Swapu1 and Swapu2.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // The real-time class recipient entries are exchanged at both slots,
                            // closing the EMailA work for this branch.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else if (_cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            // The "3.0" recipient branch makes exactly the same calls, with the
                            // same DeterminaLBoundEventi2 base, as the branch above.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - destinatario ALLARME (ORIG.))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper recipients are exchanged at the primary numbers only.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // Exclusion recipients are exchanged at both slots.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // Real-time recipients are exchanged at both slots.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else
                        {
                            // Other prefixes use DeterminaLBoundEventi for EMailA, matching the
                            // fallback event branch, and leave out the real-time class in the same
                            // way.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - destinatario ALLARME (ORIG.))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper recipients are exchanged only at the primary numbers.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // Exclusion recipients are exchanged at both slots; this ends the
                            // EMailA work for the fallback layout.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa]);
                        }
                        // Same firmware test again, now for the EMailR entries. Swapu1 and Swapu2
                        // are free to reuse because every EMailA block has already written its
                        // saved entries back.
                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                        {
                            
                            // Sender entries for the zone-alarm class are exchanged at both slots
                            // with the same three-step pattern.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - mittente ALLARME (SMART-LAN))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper senders are exchanged only at the primary numbers.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // Exclusion senders are exchanged at both slots.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // Real-time senders are exchanged at both slots, closing the EMailR
                            // work for this branch.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else if (_cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            // The "3.0" sender branch makes the same calls, with the same
                            // DeterminaLBoundEventi2 base, as the branch above.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - mittente ALLARME (ORIG.))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper senders are exchanged at the primary numbers only.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // Exclusion senders are exchanged at both slots.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + apa]);
                            // Real-time senders are exchanged at both slots.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + apa]);
                        }
                        else
                        {
                            // Other prefixes use DeterminaLBoundEventi for EMailR and, as with
                            // events and recipients, do not touch the real-time class.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp], ref Swapu1);        // CAMBIO VETTORE "EVENTI (e-mail - mittente ALLARME (ORIG.))"
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala], ref Swapu2);        // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + alp]);    // .
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + ala]);    // .
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + app]);       // .
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + apa]);       // .
                            // Tamper senders are exchanged only at the primary numbers.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + alp]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + app]);
                            // Exclusion senders are exchanged at both slots; this is the last
                            // record exchange for one swap of vector entries.
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp], ref Swapu1);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala], ref Swapu2);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + alp]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + ala]);
                            CopiaStrutturaEmail_SmartLan(Swapu1, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + app]);
                            CopiaStrutturaEmail_SmartLan(Swapu2, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + apa]);
                        }                        
                    }
                }
                // Shrinking the bound after each pass leaves the tail, already ordered by earlier
                // passes, out of the next pass's j range.
                l--;
            }

            // The second snapshot is taken only after every pass has finished, so k2 holds the
            // final ascending order.
            _ram.VettoreTerminaliFisici.CopyTo(k2, 0);
            // Element i of k1 and k2 gives the value that position i held before and after
            // sorting. This call needs both arrays, so it must come after the sort and never
            // before the first snapshot.
            RicollocaUscite(k1, k2);
            // Called last, once the vector and all event and e-mail arrays have been reordered, so
            // it works on the final layout.
            _myForm.ModificaEventiZone();
        }            
        #endregion
    }
}
