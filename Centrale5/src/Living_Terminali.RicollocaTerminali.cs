/*
 * Remaps every stored reference to a terminal after the terminals have been moved to new
 * positions, editing the shared _ram configuration in place. Each method receives two parallel
 * byte arrays: the first (P or S) holds old terminal indices and the second (D) holds, at the same
 * position, the new index for that terminal. Macro events rewrite a numeric parameter, while
 * programmable events rewrite "E" codes embedded in text. Timers and counters rewrite numeric
 * start and reset event codes. The three output helpers translate a single terminal number and
 * return a fallback value when it has no mapping or the target terminal has the wrong type.
 */
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
/// <summary>
/// Interfaccia utente per la living terminali in maniera trasparente rispetto
/// alle strutture già esistenti
/// </summary>
namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        #region Metodi per inserimento gestione shifting assegnazioni terminali

        /// <summary>
        /// Gli eventi quali centrale allarmata, disinserita, parzilamente 
        /// insrita, inizio uscita/entrata, allarmi ausiliari, guasti 
        /// ausiliari, sono attualmente collegati ai macro_eventi. Questo 
        /// procedimento scorre i macro_eventi relativi agli eventi e riassegna 
        /// ai terminali logici i nuovi valori. 
        /// </summary>
        private void RicollocaTerminaliSuMacroEventi(byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            // Rewrites macro_param in place for macro-event entries that point at a terminal,
            // using a linear search of VettAppTermFisiciP and taking the replacement from
            // VettAppTermFisiciD at the same position.
            byte idTerminaleOrigine = 0;
            byte idTerminaleDestinazione = 0;
            bool terminaleTrovato = false;
            bool isTerminaleAusiliario = false;
            
            // Every entry of evento4 is visited, and entries are independent, so a failed lookup
            // for one entry does not affect the others.
            for(int i = 0; i < _ram.evento4.Length; i++)
            {
                // Only macro types 4 and 5 are treated as holding a terminal number in
                // macro_param; entries of any other type are left untouched.
                if (_ram.evento4[i].macro_type == 4 || _ram.evento4[i].macro_type == 5)
                {
                    // Convert.ToByte throws OverflowException if macro_param is outside 0..255,
                    // and nothing in this method catches it.
                    idTerminaleOrigine = Convert.ToByte(_ram.evento4[i].macro_param);
                    terminaleTrovato = false;
                    isTerminaleAusiliario = false;

                    // Values strictly greater than MAX_NUM_TERMINALI_LOGICI are treated as a
                    // second, auxiliary band offset by that constant; a value exactly equal to it
                    // stays in the ordinary band.
                    if (idTerminaleOrigine > general.MAX_NUM_TERMINALI_LOGICI)
                        isTerminaleAusiliario = true;

                    // The offset is removed before the search because VettAppTermFisiciP holds
                    // plain terminal numbers. For example, with the constant written as N, a param
                    // of N+3 is searched as 3.
                    if (isTerminaleAusiliario)
                        idTerminaleOrigine -= general.MAX_NUM_TERMINALI_LOGICI;

                    // The search scans the whole P array and stops at the first match, so if P
                    // holds the same number twice, only the earlier position's destination is
                    // used.
                    for (int j = 0; j < VettAppTermFisiciP.Length; j++)
                    {
                        if(idTerminaleOrigine == VettAppTermFisiciP[j])
                        {
                            // Continuing the example, if P[j] is 3 and D[j] is 7, the destination
                            // is 7, and the offset re-added below turns it into N+7.
                            idTerminaleDestinazione = VettAppTermFisiciD[j];
                            // Adding the offset back keeps an auxiliary reference in the auxiliary
                            // band after the move, so it is not confused with an ordinary
                            // terminal.
                            if (isTerminaleAusiliario)
                                idTerminaleDestinazione += general.MAX_NUM_TERMINALI_LOGICI;
                            terminaleTrovato = true;
                            break;
                        }
                    }

                    // When no position in P matches, macro_param keeps its old value rather than
                    // being cleared.
                    if(terminaleTrovato)
                    {
                        _ram.evento4[i].macro_param = idTerminaleDestinazione;
                    }
                }
            }
        }

        /// <summary>
        /// per gli eventi programmabili scorro le stringhe alla ricerca di 
        /// eventi terminale e sostitusco agli indici individuati, gli indici
        /// aggiornati relativi ai terminali risituati
        /// </summary>
        private void RicollocaTerminaliSuEventiProgrammabili(byte[] VettAppTermFisiciS, byte[] VettAppTermFisiciD) 
        {
            // Each category of terminal event codes occupies a contiguous range, with a lower and
            // upper bound per category. The four pairs below are filled by DeterminaLUBound and
            // shared by the string pass and the timer and counter passes that follow.
            short allarme_zona_ub = 0;
            short allarme_zona_lb = 0;

            short sabotaggio_term_ub = 0;
            short sabotaggio_term_lb = 0;

            short esclusioni_zone_ub = 0;
            short esclusioni_zone_lb = 0;

            short tmp_zone_ub = 0;
            short tmp_zone_lb = 0;

            string sourceEvento = "";
            string destEvento = "";
            string appEvento = "";
            byte fisico = 0;

            // The bounds depend on _cliente.Firmware, so the same event category can map to
            // different code ranges on different firmware. Every loop below walks z from lb up to,
            // but not including, ub.
            general.DeterminaLUBound(_cliente.Firmware, general.IDX_ALLARME_ZONA, ref allarme_zona_lb, ref allarme_zona_ub);
            general.DeterminaLUBound(_cliente.Firmware, general.IDX_SABOTAGGIO_TERMINALE, ref sabotaggio_term_lb, ref sabotaggio_term_ub);
            general.DeterminaLUBound(_cliente.Firmware, general.IDX_ESCLUSIONE_ZONA, ref esclusioni_zone_lb, ref esclusioni_zone_ub);
            general.DeterminaLUBound(_cliente.Firmware, general.IDX_TEMPOREALE_ZONE, ref tmp_zone_lb, ref tmp_zone_ub);

            // First pass: programmable events, whose text may embed any number of event codes.
            // Entries with an empty string are skipped.
            for (int i = 0; i < _ram.eventoprogr.Length; i++)
            {
                if (_ram.eventoprogr[i].evprog != "")
                {
                    // A copy of the original text is kept so the catch block can restore it if any
                    // replacement step throws.
                    appEvento = _ram.eventoprogr[i].evprog;
                    try
                    {
                        #region Cerco Allarmi Zona
                        // Each code in the category range is formatted as "E" plus four
                        // zero-padded digits, so z = 12 is looked for as "E0012".
                        for (int z = allarme_zona_lb; z < allarme_zona_ub; z++)
                        {
                            sourceEvento = "E" + z.ToString("0000");
                            // Contains matches a substring anywhere in the text, and Replace below
                            // changes every occurrence of that code, not just the first.
                            if (_ram.eventoprogr[i].evprog.Contains(sourceEvento))
                            {
                                // z - allarme_zona_lb is the terminal's position within this
                                // category. getFisico_Buffer maps it through VettAppTermFisiciS to
                                // an index into VettAppTermFisiciD, and a result of 255 is treated
                                // as no mapping, leaving the code as it was.
                                fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - allarme_zona_lb);
                                if (fisico != 255)
                                {
                                    // The new code is lb plus the destination index. For example,
                                    // with lb = 100, z = 103 gives position 3; if that maps to
                                    // fisico 5 and D[5] is 9, "E0103" becomes "@@0109". The "@@"
                                    // prefix keeps the new code from matching a later z in this or
                                    // another loop, which would otherwise move the same reference
                                    // twice.
                                    destEvento = "@@" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString("0000");

                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(sourceEvento, destEvento);
                                }
                            }
                        }
                        #endregion Cerco Allarmi Zona

                        #region Sabotaggio Terminale
                        // Same scheme for terminal tamper codes. The position is measured from
                        // sabotaggio_term_lb, and the same "@@" placeholder is used.
                        for (int z = sabotaggio_term_lb; z < sabotaggio_term_ub; z++)
                        {
                            sourceEvento = "E" + z.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(sourceEvento))
                            {
                                // The position passed to getFisico_Buffer is relative to this
                                // category's own lower bound, so the same terminal gets the same
                                // position in every category.
                                fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - sabotaggio_term_lb);
                                if (fisico != 255)
                                {
                                    destEvento = "@@" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString("0000");

                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(sourceEvento, destEvento);
                                }
                            }
                        }
                        #endregion Sabotaggio Terminale

                        #region Esclusioni Zone
                        // Same scheme for zone exclusion codes.
                        for (int z = esclusioni_zone_lb; z < esclusioni_zone_ub; z++)
                        {
                            sourceEvento = "E" + z.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(sourceEvento))
                            {
                                fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - esclusioni_zone_lb);
                                if (fisico != 255)
                                {
                                    destEvento = "@@" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString("0000");

                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(sourceEvento, destEvento);

                                }
                            }
                        }
                        #endregion Esclusioni Zone

                        #region Temporizzati Zone
                        // Same scheme for the fourth category's codes, which is the last one
                        // handled for the strings.
                        for (int z = tmp_zone_lb; z < tmp_zone_ub; z++)
                        {
                            sourceEvento = "E" + z.ToString("0000");
                            if (_ram.eventoprogr[i].evprog.Contains(sourceEvento))
                            {
                                fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - tmp_zone_lb);
                                if (fisico != 255)
                                {
                                    destEvento = "@@" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString("0000");

                                    _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace(sourceEvento, destEvento);

                                }
                            }
                        }
                        #endregion Temporizzati Zone

                        // Only after all four categories are done are the placeholders turned back
                        // into "E". Doing this inside a loop would expose already moved codes to
                        // further matching.
                        _ram.eventoprogr[i].evprog = _ram.eventoprogr[i].evprog.Replace("@@", "E");
                    }
                    catch
                    {
                        // Any exception inside the block restores this event's original text, so a
                        // partially remapped string is never kept. Events processed earlier keep
                        // their changes.
                        _ram.eventoprogr[i].evprog = appEvento;
                    }
                }
            }

            // Second pass: timers and counters store their start and reset triggers as numbers
            // rather than text. Each number is handled as a decimal string so the same "#" marker
            // trick can keep a value from being remapped twice.
            string source1 = "";
            string source2 = "";
            string source3 = "";
            string source4 = "";
            string reset1 = "";
            string reset2 = "";
            string reset3 = "";
            string reset4 = "";

            // Each timer has four start slots and four reset slots, and all eight are checked
            // against every code in the four category ranges.
            for (int i = 0; i < _ram.temporizzatori.Length; i++)
            {
                // The numbers are converted without padding, so they are compared with
                // z.ToString() and not with the four-digit form used for the strings.
                source1 = _ram.temporizzatori[i].evento_di_start[0].evento_fronte.ToString();
                source2 = _ram.temporizzatori[i].evento_di_start[1].evento_fronte.ToString();
                source3 = _ram.temporizzatori[i].evento_di_start[2].evento_fronte.ToString();
                source4 = _ram.temporizzatori[i].evento_di_start[3].evento_fronte.ToString();

                reset1 = _ram.temporizzatori[i].evento_reset[0].evento_fronte.ToString();
                reset2 = _ram.temporizzatori[i].evento_reset[1].evento_fronte.ToString();
                reset3 = _ram.temporizzatori[i].evento_reset[2].evento_fronte.ToString();
                reset4 = _ram.temporizzatori[i].evento_reset[3].evento_fronte.ToString();
                #region Allarme zona
                // Once a slot is rewritten, its string starts with "#", so it no longer equals any
                // later z.ToString(). That makes each slot change at most once across all four
                // loops.
                for (int z = allarme_zona_lb; z < allarme_zona_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - allarme_zona_lb);
                    if (fisico != 255)
                    {
                        // For example, with lb = 100, a slot holding 103 whose position 3 maps to
                        // fisico 5 with D[5] = 9 becomes "#109".
                        if (source1 == z.ToString())
                            source1 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        // When the terminal has no mapping, a slot that referred to it is set to
                        // the fixed value 16383 instead of keeping its old code. This differs from
                        // the string pass, which leaves unmapped codes unchanged.
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Sabotaggio Terminale
                // Same remapping for tamper codes. A slot already marked with "#" by the zone
                // alarm loop cannot match here.
                for (int z = sabotaggio_term_lb; z < sabotaggio_term_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - sabotaggio_term_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Esclusioni Zone
                // Same remapping for zone exclusion codes.
                for (int z = esclusioni_zone_lb; z < esclusioni_zone_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - esclusioni_zone_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Temporizzati Zone
                // Same remapping for the fourth category; after this loop every slot has its final
                // value.
                for (int z = tmp_zone_lb; z < tmp_zone_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - tmp_zone_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                // Stripping "#" and parsing writes the new numbers back. Slots that matched
                // nothing parse back to their original value. Convert.ToUInt16 throws if a
                // computed value exceeds 65535, and nothing here catches it.
                _ram.temporizzatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(source1.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(source2.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(source3.Replace("#", ""));
                _ram.temporizzatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(source4.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(reset1.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(reset2.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(reset3.Replace("#", ""));
                _ram.temporizzatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(reset4.Replace("#", ""));
            }

            // Counters get exactly the same treatment as timers, reusing the same eight working
            // strings. These strings are reassigned from the counter's own slots at the start of
            // each iteration.
            for (int i = 0; i < _ram.contatori.Length; i++)
            {
                source1 = _ram.contatori[i].evento_di_start[0].evento_fronte.ToString();
                source2 = _ram.contatori[i].evento_di_start[1].evento_fronte.ToString();
                source3 = _ram.contatori[i].evento_di_start[2].evento_fronte.ToString();
                source4 = _ram.contatori[i].evento_di_start[3].evento_fronte.ToString();

                reset1 = _ram.contatori[i].evento_reset[0].evento_fronte.ToString();
                reset2 = _ram.contatori[i].evento_reset[1].evento_fronte.ToString();
                reset3 = _ram.contatori[i].evento_reset[2].evento_fronte.ToString();
                reset4 = _ram.contatori[i].evento_reset[3].evento_fronte.ToString();
                #region Allarme zona
                // The counter loops mirror the timer loops category by category, including the "#"
                // marker and the 16383 value for unmapped terminals.
                for (int z = allarme_zona_lb; z < allarme_zona_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - allarme_zona_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (allarme_zona_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Sabotaggio Terminale
                // Tamper codes for counter slots.
                for (int z = sabotaggio_term_lb; z < sabotaggio_term_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - sabotaggio_term_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (sabotaggio_term_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Esclusioni Zone
                // Zone exclusion codes for counter slots.
                for (int z = esclusioni_zone_lb; z < esclusioni_zone_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - esclusioni_zone_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (esclusioni_zone_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                #region Temporizzati Zone
                // Fourth category for counter slots.
                for (int z = tmp_zone_lb; z < tmp_zone_ub; z++)
                {
                    fisico = general.getFisico_Buffer(VettAppTermFisiciS, z - tmp_zone_lb);
                    if (fisico != 255)
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source2 == z.ToString())
                            source2 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source3 == z.ToString())
                            source3 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (source4 == z.ToString())
                            source4 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset1 == z.ToString())
                            reset1 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset2 == z.ToString())
                            reset2 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset3 == z.ToString())
                            reset3 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();
                        if (reset4 == z.ToString())
                            reset4 = "#" + (tmp_zone_lb + VettAppTermFisiciD[fisico]).ToString();

                    }
                    else
                    {
                        if (source1 == z.ToString())
                            source1 = "#" + 16383;
                        if (source2 == z.ToString())
                            source2 = "#" + 16383;
                        if (source3 == z.ToString())
                            source3 = "#" + 16383;
                        if (source4 == z.ToString())
                            source4 = "#" + 16383;
                        if (reset1 == z.ToString())
                            reset1 = "#" + 16383;
                        if (reset2 == z.ToString())
                            reset2 = "#" + 16383;
                        if (reset3 == z.ToString())
                            reset3 = "#" + 16383;
                        if (reset4 == z.ToString())
                            reset4 = "#" + 16383;
                    }
                }
                #endregion

                // Write-back for counters; the same parse rules and overflow behaviour as for
                // timers apply.
                _ram.contatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(source1.Replace("#", ""));
                _ram.contatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(source2.Replace("#", ""));
                _ram.contatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(source3.Replace("#", ""));
                _ram.contatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(source4.Replace("#", ""));
                _ram.contatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(reset1.Replace("#", ""));
                _ram.contatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(reset2.Replace("#", ""));
                _ram.contatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(reset3.Replace("#", ""));
                _ram.contatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(reset4.Replace("#", ""));
            }
        }

        /// <summary>
        /// per l'evento uscita terminale (evento 1/2), riallochiamo il terminale
        /// in base alla nuova configurazione
        /// </summary>
        /// <param name="uscitaEvento"> contiene l'indice fisico del terminale</param>
        /// <param name="VettAppTermFisiciP"> vettore di shifting indici fisici</param>
        private byte RicollocaUscitaEvento(byte uscitaEvento, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            // Translates one terminal number for an event output. It looks up the number in
            // VettAppTermFisiciP, takes the new index from VettAppTermFisiciD, and returns it
            // one-based, so 0 is free to mean "none".
            byte indiceVettore = 0;

            bool terminaleTrovato = false;
            // Linear search in which the first matching position wins.
            for(int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if(uscitaEvento == VettAppTermFisiciP[i])
                {
                    // The D value is used directly as an index into _ram.Terminali, so every
                    // destination in D must be a valid index there or the lookup below throws.
                    indiceVettore = VettAppTermFisiciD[i];
                    terminaleTrovato = true;
                     break;
                }
            }

            // Both a missing mapping and a destination of the wrong type return 0, so the return
            // value alone does not say which case happened.
            if (terminaleTrovato)
            {
                // Only terminal types 1 and 2 are accepted. For example, if P[2] is 4, D[2] is 6
                // and Terminali[6].tipo_term is 2, an input of 4 returns 7. Convert.ToByte throws
                // if indiceVettore is 255, because 256 does not fit in a byte.
                if ((_ram.Terminali[indiceVettore].tipo_term == 1 ||
                       _ram.Terminali[indiceVettore].tipo_term == 2)
                   )
                    return Convert.ToByte(indiceVettore + 1);
                else
                    return 0;
            }
            else
            {
                return 0; //errore
            }
        }

        /// <summary>
        /// Same lookup as RicollocaUscitaEvento, but the result is the zero-based index itself.
        /// Because 0 is then a valid answer, the fallback for no mapping or wrong type is
        /// general.MAX_NUM_ZONE.
        /// </summary>
        private byte RicollocaUscitaMacro(byte uscitaMacro, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte indiceVettore = 0;

            bool terminaleTrovato = false;
            for (int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if (uscitaMacro == VettAppTermFisiciP[i])
                {
                    // The index taken from D must be valid for _ram.Terminali, as in the event
                    // output lookup.
                    indiceVettore = VettAppTermFisiciD[i];
                    terminaleTrovato = true;
                    break;
                }
            }

            if (terminaleTrovato)
            {
                // For example, if P[0] is 1 and D[0] is 3 with Terminali[3].tipo_term equal to 1,
                // an input of 1 returns 3 rather than 4.
                if ((_ram.Terminali[indiceVettore].tipo_term == 1 ||
                       _ram.Terminali[indiceVettore].tipo_term == 2)
                   )
                    return Convert.ToByte(indiceVettore);
                else
                    return general.MAX_NUM_ZONE;
            }
            else
            {
                return general.MAX_NUM_ZONE; //errore
            }
        }

        /// <summary>
        /// Auxiliary outputs use the same rules as RicollocaUscitaEvento: a first-match lookup, a
        /// type 1 or 2 filter, a one-based result, and 0 for no mapping or wrong type.
        /// </summary>
        private byte RicollocaUscitaAusiliaria(byte uscitaAux, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte indiceVettore = 0;

            bool terminaleTrovato = false;
            for(int i = 0; i < VettAppTermFisiciP.Length; i++)
            {
                if(uscitaAux == VettAppTermFisiciP[i])
                {
                    indiceVettore = VettAppTermFisiciD[i];
                    terminaleTrovato = true;
                    break;
                }
            }

            if (terminaleTrovato)
            {
                // A destination terminal of any type other than 1 or 2 makes the auxiliary output
                // fall back to 0, even though the terminal itself was found.
                if ((_ram.Terminali[indiceVettore].tipo_term == 1 ||
                       _ram.Terminali[indiceVettore].tipo_term == 2)
                   )
                    return Convert.ToByte(indiceVettore + 1);
                else
                    return 0;
            }
            else
            {
                return 0; //errore
            }
        }

        #endregion
    };// FINE 

};// FINE NAMESPACE
