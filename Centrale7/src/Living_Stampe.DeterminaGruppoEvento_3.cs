/*
 * Turns a one-based event number reported by the panel into the constant of the event group it
 * belongs to. The groups follow the #define block inside the method. The method shifts the number
 * to a zero-based index, then walks a fixed chain of 30 half-open ranges in list order and returns
 * the first group constant whose range holds the index. Each range bound is a running sum of
 * general.MAX_NUM_* counts. It reads only its argument and those general values and writes no
 * field of the form, so calls need no set-up and no particular order. An index past the last range
 * gives one more than IDX_SUPERTASTO.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Talmenex;
using DbManager;

namespace Centrale7
{
    /// <summary>
    /// Windows Forms form. Only the event-group lookup is shown here.
    /// </summary>
    public partial class Living_Stampe : System.Windows.Forms.Form
    {

        #region CAIO

        /// <summary>
        /// Maps a one-based panel event number to the group constant of the event table range it
        /// falls in. The ranges are laid end to end in the order of the #define list below. Each
        /// range is half-open: it starts at the sum of the widths of all earlier ranges and ends
        /// just before the next one starts. The checks run in table order and the first match
        /// returns. Anything outside every range gets IDX_SUPERTASTO + 1. Example with MAX_NUM_ZONE
        /// 4, MAX_NUM_ZONE_DOUBLING 2 and MAX_NUM_PARTIZIONI 2: zone alarm covers 0..5, terminal
        /// tamper 6..9, total-arm partition alarm 10..11, perimeter partition alarm 12..13,
        /// partition tamper 14..15, zone exclusion 16..21 and the real-time zone range 22..27. So
        /// event number 7 becomes index 6 and returns IDX_SABOTAGGIO_TERMINALE.
        /// </summary>
        private int DeterminaGruppoEvento_3(int IDEvento)
        {
            //numero di elementi sulla centrale che possono generare eventi

            //#define IDX_ALLARME_ZONA                        MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING
            //#define IDX_SABOTAGGIO_TERMINALE                IDX_ALLARME_ZONA+MAX_NUM_ZONE										 
            //#define IDX_ALLARME_PARTIZIONE_INS_TOTALE       IDX_SABOTAGGIO_TERMINALE+MAX_NUM_ZONE		                
            //#define IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE  IDX_ALLARME_PARTIZIONE_INS_TOTALE+MAX_NUM_PARTIZIONI		
            //#define IDX_SABOTAGGIO_PARTIZIONE               IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE+MAX_NUM_PARTIZIONI
            //#define IDX_ESCLUSIONE_ZONA                     IDX_SABOTAGGIO_PARTIZIONE+MAX_NUM_PARTIZIONI				
            //#define IDX_TEMPOREALE_ZONE                     IDX_ESCLUSIONE_ZONA+MAX_NUM_ZONE_DOUBLING+MAX_NUM_ZONE                               
            //#define IDX_PARTIZIONE_NON_PRONTA_INS           IDX_TEMPOREALE_ZONE+MAX_NUM_ZONE_DOUBLING+MAX_NUM_ZONE 
            //#define IDX_RICHIESTA_INS_PARTIZIONE            IDX_PARTIZIONE_NON_PRONTA_INS+MAX_NUM_PARTIZIONI                             
            //#define IDX_RICHIESTA_INS_PARTIZIONE_STAY       IDX_RICHIESTA_INS_PARTIZIONE+MAX_NUM_PARTIZIONI                                  
            //#define IDX_INSERIMENTO_EFF_PART                IDX_RICHIESTA_INS_PARTIZIONE_STAY+MAX_NUM_PARTIZIONI			 
            //#define IDX_INSERIMENTO_EFF_PART_STAY           IDX_INSERIMENTO_EFF_PART+MAX_NUM_PARTIZIONI                                       
            //#define IDX_RESET_PARTIZIONE                    IDX_INSERIMENTO_EFF_PART_STAY+MAX_NUM_PARTIZIONI	                                 
            //#define IDX_TEMPO_DI_USCITA_PARTIZIONE          IDX_RESET_PARTIZIONE+MAX_NUM_PARTIZIONI	                           
            //#define IDX_TEMPO_DI_INGRESSO_PARTIZIONE        IDX_TEMPO_DI_USCITA_PARTIZIONE+MAX_NUM_PARTIZIONI                   
            //#define IDX_TEMPO_DI_PREAVVISO_PARTIZIONE       IDX_TEMPO_DI_INGRESSO_PARTIZIONE+MAX_NUM_PARTIZIONI                 
            //#define IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE  IDX_TEMPO_DI_PREAVVISO_PARTIZIONE+MAX_NUM_PARTIZIONI                   
            //#define IDX_CAMPANELLO_PARTIZIONE               IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE+MAX_NUM_PARTIZIONI                    
            //#define IDX_FORZINS_PARTIZIONE                  IDX_CAMPANELLO_PARTIZIONE+MAX_NUM_PARTIZIONI                      
            //#define IDX_RICONOSCIMENTO_CODICE_UTENTE	    IDX_FORZINS_PARTIZIONE+MAX_NUM_PARTIZIONI		                     
            //#define IDX_RICONOSCIMENTO_CHIAVE_VALIDA	    IDX_RICONOSCIMENTO_CODICE_UTENTE+MAX_NUM_CODICI                      
            //#define IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA   IDX_RICONOSCIMENTO_CHIAVE_VALIDA+MAX_NUM_CHIAVI	                   
            //#define IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE    IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA+MAX_NUM_TASTIERE              
            //#define IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE+MAX_NUM_PROXI                  
            //#define IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI            
            //#define IDX_TELEFONATA_FALLITA                  IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE+MAX_NUM_PARTIZIONI            
            //#define IDX_TIMER                               IDX_TELEFONATA_FALLITA+MAX_NUM_TELEFONO                
            //#define IDX_TERMOSTATO_TASTIERA                 IDX_TIMER+MAX_NUM_TIMERS                 
            //#define IDX_SCENARIO                            IDX_TERMOSTATO_TASTIERA+MAX_NUM_TASTIERE                  
            //#define IDX_SUPERTASTO                          IDX_SCENARIO+MAX_NUM_MODI_INS

            int ee = 0;
            // ee holds the inclusive lower bound and ei the exclusive upper bound of the range
            // being tested. Both are recomputed from scratch at each step rather than carried
            // forward.
            int ei = 0;


            // Panel event numbers are one-based and the range bounds are zero-based, so event 1
            // maps to index 0. Without this shift every boundary would be off by one and the last
            // slot of each group would be reported as the next group. An input of 0 or below
            // becomes negative here and fails every lower-bound check, so it ends in the final
            // fallback.
            IDEvento -= 1;


            // ee already holds zero from its declaration. Assigning it again gives the first step
            // the same assign-ee, assign-ei, test sequence as every later step. Zero is right
            // because no group comes before the zone alarm range. With the example counts, ei
            // becomes 6, so the first test accepts indices 0 to 5, which are event numbers 1 to 6.
            ee = 0;
            // Every bound below is passed through Convert.ToInt16. If a sum falls outside the
            // Int16 range, Convert.ToInt16 throws OverflowException and this method does not
            // return. If the MAX_NUM_* values grow, the largest bound must still fit in 16 bits.
            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);

            // The ranges are half-open: ee is included and ei is not. Each ee below equals the
            // previous ei, so the ranges neither overlap nor leave gaps as long as the two sums
            // are kept identical. If one term is added to an ei but not to the next ee, events
            // fall into two groups or into none.
            if ((IDEvento >= ee) && (IDEvento < ei))
                return general.IDX_ALLARME_ZONA;
            else
            {

                // The terminal tamper range is only MAX_NUM_ZONE wide; unlike the zone alarm range
                // it has no doubled zones.
                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                // With MAX_NUM_ZONE 4 and MAX_NUM_ZONE_DOUBLING 2 this spans indices 6 to 9.
                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);

                // The check is the same in every step; only the bounds and the returned group
                // change.
                if ((IDEvento >= ee) && (IDEvento < ei))
                    return general.IDX_SABOTAGGIO_TERMINALE;
                else
                {
                    // The partition ranges start here. Each of the next several groups is exactly
                    // MAX_NUM_PARTIZIONI wide.
                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
                    // The upper bound adds one MAX_NUM_PARTIZIONI to the lower bound. In the
                    // example ee is 10 and ei is 12, so event numbers 11 and 12 land in the
                    // total-arm partition alarm group. The same sum is copied as the next lower
                    // bound, and the two must stay identical.
                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);

                    // Both partition alarm groups come before partition tamper, as in the #define
                    // list.
                    if ((IDEvento >= ee) && (IDEvento < ei))
                        return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
                    else
                    {

                        // This lower bound repeats the previous ei term for term. In the example
                        // it is 12. Any term added to or removed from the previous ei must be
                        // mirrored here, or an index ends up in two groups or in none.
                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
                        // This is the perimeter partition alarm range, one MAX_NUM_PARTIZIONI
                        // wide. In the example it covers indices 12 and 13, which are event
                        // numbers 13 and 14. If MAX_NUM_PARTIZIONI were 0, ee and ei would be
                        // equal and no index could pass. The group would be skipped without moving
                        // any later bound, since every later sum adds the same zero.
                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                        // Trace: index 12 passes because 12 >= 12 and 12 < 14, and returns the
                        // perimeter group. Index 14 fails the upper test and moves on to the
                        // partition tamper range. Index 11 never reaches this test, because the
                        // total-arm range already returned it.
                        if ((IDEvento >= ee) && (IDEvento < ei))
                            return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
                        else
                        {
                            // The lower bound again equals the previous ei: MAX_NUM_ZONE twice,
                            // MAX_NUM_ZONE_DOUBLING once and MAX_NUM_PARTIZIONI twice. That gives
                            // 4 + 2 + 4 + 2 + 2 = 14 in the example.
                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                            // This is the partition tamper range, the third and last
                            // partition-width group before the zone-width ranges come back. In the
                            // example it spans indices 14 and 15, which are event numbers 15 and
                            // 16. Its ei of 16 is where the zone exclusion range starts.
                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                            // Event number 16 becomes index 15. It passes 15 >= 14 and 15 < 16, so
                            // the partition tamper constant is returned. Event number 17, index
                            // 16, fails the upper test and goes on to zone exclusion.
                            if ((IDEvento >= ee) && (IDEvento < ei))
                                return general.IDX_SABOTAGGIO_PARTIZIONE;
                            else
                            {
                                // The zone exclusion range goes back to zone width and includes
                                // the doubled zones: MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                                // matching IDX_TEMPOREALE_ZONE's offset in the list above.
                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                // The width added here is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, so
                                // the exclusion range has as many slots as the zone alarm range.
                                // With the example counts ee is 16 and ei is 22: six indices, 16
                                // to 21, which are event numbers 17 to 22.
                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);

                                // At the edges of the example, index 21 passes (21 < 22) and
                                // returns the exclusion constant. Index 22 is the first slot of
                                // the real-time zone range and falls through. A negative index
                                // from a non-positive event number fails the lower test here as in
                                // every step.
                                if ((IDEvento >= ee) && (IDEvento < ei))
                                    return general.IDX_ESCLUSIONE_ZONA;
                                else
                                {
                                    // The real-time zone range is also zone width including the
                                    // doubled zones. In the example it covers 22 to 27.
                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                    // In the example ei is 28, six slots above ee. The next lower
                                    // bound reuses this sum, so every term in it must also start
                                    // the not-ready range. That is what keeps the zone-width block
                                    // and the following partition-width block touching with no
                                    // gap.
                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);

                                    // Event number 28 becomes index 27, the last real-time slot.
                                    // It passes 27 < 28 and returns the real-time zone constant.
                                    // Event number 29, index 28, goes on to the first of the
                                    // twelve partition-width groups.
                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                        return general.IDX_TEMPOREALE_ZONE;
                                    else
                                    {
                                        // From here up to the forced-arming group, each step adds
                                        // one more MAX_NUM_PARTIZIONI to both bounds. The order of
                                        // the checks must follow the #define order, because each
                                        // bound is the running sum of the groups before it.
                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                                        // This is the not-ready-for-arming range, one
                                        // MAX_NUM_PARTIZIONI wide. In the example ee is 28 and ei
                                        // is 30, so indices 28 and 29, event numbers 29 and 30,
                                        // return this group. Every later step up to forced arming
                                        // repeats this pattern and adds one more
                                        // MAX_NUM_PARTIZIONI to each bound.
                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);

                                        // Because each test runs only after all earlier tests
                                        // failed, a high index evaluates every earlier sum before
                                        // reaching its own. An index in the last group goes
                                        // through all 30 comparisons pairs. The result does not
                                        // depend on this, but the cost grows with the index.
                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                            return general.IDX_PARTIZIONE_NON_PRONTA_INS;
                                        else
                                        {
                                            // Arming request range, one slot per partition.
                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
                                            // In the example the arming request range spans
                                            // indices 30 and 31, event numbers 31 and 32. The
                                            // lower bound here is the not-ready ei with nothing
                                            // added; the upper bound adds one MAX_NUM_PARTIZIONI
                                            // on top.
                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                            // Event number 32, index 31, passes 31 >= 30 and 31 <
                                            // 32 and returns the arming request constant. Event
                                            // number 33, index 32, is the first stay-arming
                                            // request slot and falls through.
                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                return general.IDX_RICHIESTA_INS_PARTIZIONE;
                                            else
                                            {
                                                // Stay-arming request range, one slot per partition,
                                                // directly after the plain arming request range.
                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                // The stay-arming request range spans indices 32 and
                                                // 33 in the example, event numbers 33 and 34. The
                                                // lower bound counts ten partition-width terms in
                                                // total. Three come from the alarm and tamper groups
                                                // near the top and seven are added after the
                                                // zone-width ranges.
                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                // The test is identical to every other step.
                                                // Reordering two partition-width groups would
                                                // silently swap which constant their indices return,
                                                // because only the running sums tell the groups
                                                // apart.
                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                    return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;
                                                else
                                                {
                                                    // Effective arming range, one slot per partition.
                                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                    // This is the effective arming range. With the
                                                    // example counts ee is 34 and ei is 36, so indices
                                                    // 34 and 35, event numbers 35 and 36, return this
                                                    // group.
                                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                    // Index 35 passes 35 < 36. Index 36 moves on to the
                                                    // effective stay-arming range. Each partition gets
                                                    // its own slot, so for a given group the position
                                                    // inside the range is index minus ee. The method
                                                    // itself does not compute that position.
                                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                                        return general.IDX_INSERIMENTO_EFF_PART;
                                                    else
                                                    {
                                                        // Effective stay-arming range, one slot per
                                                        // partition.
                                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                        // This is the effective stay-arming range. In the
                                                        // example ee is 36 and ei is 38, so indices 36 and
                                                        // 37, event numbers 37 and 38, fall here. The bounds
                                                        // are built by hand as long sums, so a term dropped
                                                        // from one ei but kept in the next ee opens a gap.
                                                        // Indices in that gap reach the final fallback
                                                        // instead of a group.
                                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                        // Event number 38 becomes index 37. It passes both
                                                        // tests and returns the effective stay-arming
                                                        // constant. Event number 39 continues to the
                                                        // partition reset range.
                                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                                            return general.IDX_INSERIMENTO_EFF_PART_STAY;
                                                        else
                                                        {
                                                            // Partition reset range, one slot per partition.
                                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                            // This is the partition reset range. In the example
                                                            // it spans indices 38 and 39, event numbers 39 and
                                                            // 40. Both bounds stay well inside the Int16 limit
                                                            // for counts of this size. The largest bound in the
                                                            // whole chain is the last one, at the IDX_SUPERTASTO
                                                            // step.
                                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                            // Index 39 passes 39 >= 38 and 39 < 40 and returns
                                                            // the reset constant. Index 40 is the first exit
                                                            // time slot.
                                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                                return general.IDX_RESET_PARTIZIONE;
                                                            else
                                                            {
                                                                // Exit time range, one slot per partition.
                                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                // This is the exit time range. With the example
                                                                // counts ee is 40 and ei is 42, so event numbers 41
                                                                // and 42 return this group.
                                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                // Event number 43, index 42, fails 42 < 42 here and
                                                                // continues to the entry time range. That shows
                                                                // again that ei itself always belongs to the next
                                                                // group.
                                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                                    return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;
                                                                else
                                                                {
                                                                    // Entry time range, one slot per partition.
                                                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                    // This is the entry time range. In the example ee is
                                                                    // 42 and ei is 44, covering indices 42 and 43, event
                                                                    // numbers 43 and 44.
                                                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                    // Index 43 passes and returns the entry time
                                                                    // constant. Index 44 moves on to the pre-warning
                                                                    // time range.
                                                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                                                        return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
                                                                    else
                                                                    {
                                                                        // Pre-warning time range, one slot per partition.
                                                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                        // This is the pre-warning time range. In the example
                                                                        // ee is 44 and ei is 46, so event numbers 45 and 46
                                                                        // map here. The lower bound holds eight of the
                                                                        // twelve partition-width terms that follow the
                                                                        // zone-width ranges.
                                                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                        // Event number 46, index 45, passes 45 < 46 and
                                                                        // returns the pre-warning constant. Event number 47
                                                                        // continues to the overtime request range.
                                                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                                                            return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
                                                                        else
                                                                        {
                                                                            // Overtime request range, one slot per partition.
                                                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                            // This is the overtime request range. With the
                                                                            // example counts ee is 46 and ei is 48, covering
                                                                            // indices 46 and 47, event numbers 47 and 48.
                                                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                            // Index 47 passes and returns the overtime request
                                                                            // constant. Index 48 is the first chime slot and
                                                                            // falls through.
                                                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
                                                                            else
                                                                            {
                                                                                // Chime range, one slot per partition.
                                                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                // This is the chime range. In the example ee is 48
                                                                                // and ei is 50, so event numbers 49 and 50 return
                                                                                // this group.
                                                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                                // Event number 50, index 49, passes 49 < 50. Event
                                                                                // number 51, index 50, goes on to forced arming, the
                                                                                // last of the partition-width groups.
                                                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                    return general.IDX_CAMPANELLO_PARTIZIONE;
                                                                                else
                                                                                {
                                                                                    // Forced arming range, the last of the run of
                                                                                    // partition-width groups.
                                                                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                    // This upper bound closes the twelfth
                                                                                    // partition-width group after the zone-width ranges.
                                                                                    // In the example it covers indices 50 and 51, so ei
                                                                                    // is 52. All groups so far total 6 + 4 + 2 + 2 + 2 +
                                                                                    // 6 + 6 + 24 = 52 slots, and every later group
                                                                                    // starts from 52.
                                                                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                                    // Index 51 passes 51 < 52 and returns the forced
                                                                                    // arming constant. From index 52 on, the widths come
                                                                                    // from other counts: codes, keys, keypads, readers,
                                                                                    // phone numbers, timers and MAX_NUM_MODI_INS.
                                                                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                        return general.IDX_FORZINS_PARTIZIONE;
                                                                                    else
                                                                                    {
                                                                                        // The user code recognition range is MAX_NUM_CODICI
                                                                                        // wide, one slot per code.
                                                                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                        // The example continues with MAX_NUM_CODICI set to
                                                                                        // 8. ee is 52 and ei is 60, so indices 52 to 59,
                                                                                        // event numbers 53 to 60, return the user code
                                                                                        // recognition constant.
                                                                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);

                                                                                        // Index 59 passes 59 < 60. Index 60 falls through to
                                                                                        // the valid key range. If MAX_NUM_CODICI is 0 this
                                                                                        // range is empty, and key events start right at 52.
                                                                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
                                                                                        else
                                                                                        {
                                                                                            // The valid key recognition range is MAX_NUM_CHIAVI
                                                                                            // wide.
                                                                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
                                                                                            // The example continues with MAX_NUM_CHIAVI set to
                                                                                            // 4. The valid key range then spans indices 60 to
                                                                                            // 63, event numbers 61 to 64, and ei is 64.
                                                                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);

                                                                                            // Event number 64, index 63, passes both tests and
                                                                                            // returns the valid key constant. Event number 65,
                                                                                            // index 64, goes on to the code-on-keypad range.
                                                                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
                                                                                            else
                                                                                            {
                                                                                                // The code-on-keypad range is MAX_NUM_TASTIERE wide,
                                                                                                // one slot per keypad.
                                                                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
                                                                                                // The example continues with MAX_NUM_TASTIERE set to
                                                                                                // 2. This range spans indices 64 and 65, event
                                                                                                // numbers 65 and 66. The same count sets the width
                                                                                                // of the keypad thermostat range further down, so
                                                                                                // changing it moves every group after this one as
                                                                                                // well.
                                                                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);

                                                                                                // Index 65 passes 65 < 66 and returns the
                                                                                                // code-on-keypad constant. Index 66 is the first
                                                                                                // key-on-reader slot.
                                                                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                    return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
                                                                                                else
                                                                                                {
                                                                                                    // The key-on-reader range is MAX_NUM_PROXI wide, one
                                                                                                    // slot per reader.
                                                                                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
                                                                                                    // The example continues with MAX_NUM_PROXI set to 2.
                                                                                                    // ee is 66 and ei is 68, so event numbers 67 and 68
                                                                                                    // return the key-on-reader group.
                                                                                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);

                                                                                                    // Index 67 passes and returns the key-on-reader
                                                                                                    // constant. Index 68 moves on to the first of the
                                                                                                    // two partition-width recognition ranges.
                                                                                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                        return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
                                                                                                    else
                                                                                                    {
                                                                                                        // The code-on-partition range goes back to
                                                                                                        // MAX_NUM_PARTIZIONI width.
                                                                                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
                                                                                                        // In the example this range spans indices 68 and 69,
                                                                                                        // event numbers 69 and 70. The added term is
                                                                                                        // MAX_NUM_PARTIZIONI, as for the code-on-partition
                                                                                                        // entry in the #define list.
                                                                                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);

                                                                                                        // Event number 70, index 69, passes 69 < 70 and
                                                                                                        // returns the code-on-partition constant. Event
                                                                                                        // number 71 goes on to the key-on-partition range.
                                                                                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                            return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
                                                                                                        else
                                                                                                        {
                                                                                                            // The key-on-partition range is also
                                                                                                            // MAX_NUM_PARTIZIONI wide.
                                                                                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
                                                                                                            // The bound adds a second MAX_NUM_PARTIZIONI after
                                                                                                            // MAX_NUM_PROXI. In the example this range spans
                                                                                                            // indices 70 and 71, and ei is 72.
                                                                                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

                                                                                                            // Index 71 passes and returns the key-on-partition
                                                                                                            // constant. Index 72 is the first failed-call slot.
                                                                                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
                                                                                                            else
                                                                                                            {
                                                                                                                // The failed call range is MAX_NUM_TELEFONO wide.
                                                                                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                                                                                                                // The example continues with MAX_NUM_TELEFONO set to
                                                                                                                // 2. The failed call range then covers indices 72
                                                                                                                // and 73, event numbers 73 and 74.
                                                                                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);

                                                                                                                // Event number 74, index 73, passes 73 < 74 and
                                                                                                                // returns the failed call constant. Event number 75
                                                                                                                // continues to the timer range.
                                                                                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                    return general.IDX_TELEFONATA_FALLITA;
                                                                                                                else
                                                                                                                {
                                                                                                                    // The timer range is MAX_NUM_TIMERS wide.
                                                                                                                    ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                                                                                                                    // The example continues with MAX_NUM_TIMERS set to
                                                                                                                    // 2. This range spans indices 74 and 75, event
                                                                                                                    // numbers 75 and 76, and ei becomes 76.
                                                                                                                    ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);

                                                                                                                    // Index 75 passes and returns the timer constant.
                                                                                                                    // Index 76 moves on to the keypad thermostat range.
                                                                                                                    if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                        return general.IDX_TIMER;
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // The keypad thermostat range is MAX_NUM_TASTIERE
                                                                                                                        // wide. This is the second keypad-width group; the
                                                                                                                        // first is the code-on-keypad range.
                                                                                                                        ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
                                                                                                                        // The added term is MAX_NUM_TASTIERE, the same count
                                                                                                                        // as the code-on-keypad range. In the example this
                                                                                                                        // range covers indices 76 and 77, event numbers 77
                                                                                                                        // and 78.
                                                                                                                        ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);

                                                                                                                        // Event number 78, index 77, passes 77 < 78 and
                                                                                                                        // returns the keypad thermostat constant. Event
                                                                                                                        // number 79 goes on to the scenario range.
                                                                                                                        if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                            return general.IDX_TERMOSTATO_TASTIERA;
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // The scenario range is MAX_NUM_MODI_INS wide, as in
                                                                                                                            // the #define for IDX_SUPERTASTO.
                                                                                                                            ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE);
                                                                                                                            // The example continues with MAX_NUM_MODI_INS set to
                                                                                                                            // 3. The scenario range then spans indices 78 to 80,
                                                                                                                            // event numbers 79 to 81, and ei is 81.
                                                                                                                            ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);

                                                                                                                            // Index 80 passes 80 < 81 and returns the scenario
                                                                                                                            // constant. Index 81 goes on to the last range, the
                                                                                                                            // only one whose width is a literal rather than a
                                                                                                                            // count.
                                                                                                                            if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                                return general.IDX_SCENARIO;
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // The last range starts where the scenario range
                                                                                                                                // ends.
                                                                                                                                ee = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS);
                                                                                                                                // This last range has a fixed width of three slots,
                                                                                                                                // not a MAX_NUM_* count. Adding another group after
                                                                                                                                // it means widening this bound and then adding a new
                                                                                                                                // range that starts where this one ends.
                                                                                                                                ei = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + 3);

                                                                                                                                // In the example the last range covers indices 81 to
                                                                                                                                // 83, event numbers 82 to 84. Event number 85, index
                                                                                                                                // 84, fails here and gets IDX_SUPERTASTO + 1. So
                                                                                                                                // does any index that is negative or that fell into
                                                                                                                                // a gap between ranges. Int32.MinValue as input
                                                                                                                                // wraps to Int32.MaxValue under the default
                                                                                                                                // unchecked arithmetic and also reaches this
                                                                                                                                // fallback.
                                                                                                                                if ((IDEvento >= ee) && (IDEvento < ei))
                                                                                                                                    return general.IDX_SUPERTASTO;
                                                                                                                                else
                                                                                                                                    return general.IDX_SUPERTASTO + 1;
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
