/*
 * Turns a numeric event code back into a readable label for the programmable-event form. The
 * method walks every event group index and asks DeterminaLUBound for the first code of that group.
 * It adds the position of a zone, partition, user code, key, keypad, reader, phone number, timer,
 * scenario, programmable event or super key, and stops at the first sum equal to the requested
 * code. A match is rendered as the category name from TrovaCategoria followed by the item
 * description from CodificaDescrizioneEventi in parentheses, while custom events take a text from
 * the global string table chosen by firmware prefix. The group index goes back to the caller
 * through the ref parameter, and a code that matches nothing yields an empty string.
 */
using DbManager;
using TalmenexOnvifCTRL_2010;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using TALMENEX.Multislider;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using myLib;
using Personal;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace Centrale5
{
    public partial class frmEventoProgrammabile : Form
    {
        /// <summary>
        /// Searches for the group and item whose computed code equals evento and returns its label.
        /// IDGruppoEvento is overwritten on every outer pass, so on a match it holds that group's
        /// index as text, or "100" for custom events. The search is linear: each group recomputes
        /// its bounds and tests each of its items in turn, so the first group in index order that
        /// produces the code wins.
        /// </summary>
        private string CompilaDettaglioEventi10_50(int evento, ref string IDGruppoEvento)
        {
            // Candidate event code for the current group and item, rebuilt from scratch on every
            // inner pass.
            int num;
            // Both bounds are filled by DeterminaLUBound; iLBound is the base added to item
            // positions in the grouped branches, and pLBound is read only by the custom-event
            // branch.
            short iLBound = 0;
            short pLBound = 0;
            // Group indices run from 0 to MAX_NUM_INT_EVENTI - 1, and each index is compared
            // against the IDX_ constants below; an index equal to none of them, or one whose
            // firmware gate fails, ends up in the final else branch.
            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                // Assigned before any test, so whichever return fires inside this pass leaves the
                // caller holding this group index.
                IDGruppoEvento = i.ToString();
                // Zone alarm group: the code is the group base plus the zone position, with a
                // second, shifted code for zones that are doubled.
                if (i == general.IDX_ALLARME_ZONA)
                {
                    // GESTIONE EVENTO ALLARME IN ZONA
                    for (byte idxZona = 0; idxZona < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; idxZona = (byte)(idxZona + Conversions.ToByte(1)))
                    {
                        // Although the loop counts up to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING,
                        // only real zones below MAX_NUM_ZONE pass this test, so the upper slots
                        // are reached solely through the doubling offset below.
                        if (isZona(idxZona) && idxZona < general.MAX_NUM_ZONE)
                        {
                            // Bounds are recomputed on every zone with the same group index, so
                            // iLBound is always the value DeterminaLUBound gives for this group.
                            DeterminaLUBound(i, ref iLBound, ref pLBound);
                            // For example, if DeterminaLUBound sets iLBound to 40, zone 3 answers
                            // code 43.
                            num = iLBound + idxZona;
                            if (num == evento)
                            {
                                return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(i, idxZona) + ")";
                            }
                            // A doubled zone owns a second code in the same group, placed
                            // MAX_NUM_ZONE_DOUBLING positions after its primary code.
                            if (isDouble(idxZona))
                            {
                                // Continuing the example with a doubling offset of 32, doubled
                                // zone 3 also answers code 75, and its description is looked up
                                // for zone index 35.
                                num += general.MAX_NUM_ZONE_DOUBLING;
                                if (num == evento)
                                {
                                    // The shifted zone index is computed in checked int arithmetic
                                    // and then narrowed by Conversions.ToByte, which throws
                                    // OverflowException if the sum exceeds 255.
                                    return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(i, Conversions.ToByte(checked((int)idxZona + general.MAX_NUM_ZONE_DOUBLING))) + ")";
                                }
                            }
                        }
                    }
                }
                else if (i == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // GESTIONE EVENTO SABOTAGGIO IN ZONA
                    for (byte idxZona = 0; idxZona < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; idxZona = (byte)(idxZona + Conversions.ToByte(1)))
                    {
                        // Unlike the alarm and exclusion groups, sabotage has no MAX_NUM_ZONE
                        // limit and no doubling offset: every position up to MAX_NUM_ZONE +
                        // MAX_NUM_ZONE_DOUBLING that isZona accepts is matched directly at iLBound
                        // plus its position.
                        if (isZona(idxZona))
                        {
                            // Same per-item bound refresh as the other groups, here for the
                            // sabotage group index.
                            DeterminaLUBound(i, ref iLBound, ref pLBound);
                            num = iLBound + idxZona;
                            if (num == evento)
                            {
                                return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(i, idxZona) + ")";
                            }
                        }
                    }
                }
                else if (i == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups have no zone filter: every partition position from 0 to
                    // MAX_NUM_PARTIZIONI - 1 is a valid item, so the group covers a contiguous run
                    // of codes from iLBound.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Recomputed for each partition with the same group index.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    // Perimeter arming alarm uses the same partition layout: code equals iLBound
                    // plus partition position.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    // Partition sabotage, again one code per partition position starting at
                    // iLBound.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_ESCLUSIONE_ZONA)
                {
                    // GESTIONE EVENTO ESCLUSIONE IN ZONA
                    for (byte idxZona = 0; idxZona < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; idxZona = (byte)(idxZona + Conversions.ToByte(1)))
                    {
                        // Exclusion follows the alarm pattern exactly, including the MAX_NUM_ZONE
                        // limit and the doubled-zone second code.
                        if (isZona(idxZona) && idxZona < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(i, ref iLBound, ref pLBound);
                            num = iLBound + idxZona;
                            if (num == evento)
                            {
                                return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(i, idxZona) + ")";
                            }
                            // As for alarms, a doubled zone gets a second exclusion code shifted
                            // by MAX_NUM_ZONE_DOUBLING.
                            if (isDouble(idxZona))
                            {
                                num += general.MAX_NUM_ZONE_DOUBLING;
                                if (num == evento)
                                {
                                    // Description lookup for the doubled zone uses the shifted
                                    // index, with the same ToByte range limit of 255.
                                    return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(i, Conversions.ToByte(checked((int)idxZona + general.MAX_NUM_ZONE_DOUBLING))) + ")";
                                }
                            }
                        }
                    }
                }
                else if (i == general.IDX_TEMPOREALE_ZONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // This group is considered only when the first three characters of the
                    // firmware string are not "1.0", "2.0" or "2.1"; Substring(0, 3) throws if
                    // Firmware has fewer than three characters. When the gate fails, this index
                    // reaches the custom-event else branch instead.
                    for (byte idxZona = 0; idxZona < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; idxZona = (byte)(idxZona + Conversions.ToByte(1)))
                    {
                        // Same real-zone filter and doubling rule as the alarm and exclusion
                        // groups.
                        if (isZona(idxZona) && idxZona < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(i, ref iLBound, ref pLBound);
                            num = iLBound + idxZona;
                            if (num == evento)
                            {
                                return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(i, idxZona) + ")";
                            }
                            if (isDouble(idxZona))
                            {
                                num += general.MAX_NUM_ZONE_DOUBLING;
                                if (num == evento)
                                {
                                    return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(i, Conversions.ToByte(checked((int)idxZona + general.MAX_NUM_ZONE_DOUBLING))) + ")";
                                }
                            }
                        }
                    }
                }
                else if (i == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // GESTIONE EVENTO PARTIZIONE NON PRONTA PER INSERIMENTO
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // One code per partition position, base from DeterminaLUBound for this
                        // group.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    // GESTIONE EVENTO RICHIESTA DI INSERIMENTO PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Arming request per partition, laid out from iLBound like the other
                        // partition groups.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // GESTIONE EVENTO RICHIESTA DI INSERIMENTO PARTIZIONE STAY
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Stay arming request, same per-partition layout.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_INSERIMENTO_EFF_PART)
                {
                    // GESTIONE EVENTO INSERIMENTO EFFETTUATO PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Arming completed, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // GESTIONE EVENTO INSERIMENTO EFFETTUATO CON STAY IN PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Arming completed with stay, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RESET_PARTIZIONE)
                {
                    // GESTIONE EVENTO RESET PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Partition reset, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    // GESTIONE EVENTO TEMPO USCITA
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Exit time, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    // GESTIONE EVENTO TEMPO INGRESSO
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Entry time, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    // GESTIONE EVENTO TEMPO PREAVVISO
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Warning time, one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    // One code per partition position for this group, starting at iLBound.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    // One code per partition position for this group, starting at iLBound.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_FORZINS_PARTIZIONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // GESTIONE EVENTO FORZATO
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Reached only when the firmware gate above rejects "1.0", "2.0" and
                        // "2.1"; otherwise this group index falls through to the custom-event
                        // branch.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_MANCATO_INS_AREA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
                {
                    // This gate also rejects "3.0", so only firmware prefixes outside those four
                    // list this group; for the rest the index is handled by the final else branch.
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CODICE UTENTE
                    for (byte i2 = 0; i2 < general.MAX_NUM_CODICI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // User codes: positions run up to MAX_NUM_CODICI, so this group spans that
                        // many codes from iLBound.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CHIAVE VALIDA
                    for (byte i2 = 0; i2 < general.MAX_NUM_CHIAVI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Valid keys: positions run up to MAX_NUM_CHIAVI.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CODICE SU TASTIERA
                    for (byte i2 = 0; i2 < general.MAX_NUM_TASTIERE; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Code on keypad: one code per keypad, bounded by MAX_NUM_TASTIERE.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CHIAVE SU LETTORE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PROXI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Key on reader: one code per reader, bounded by MAX_NUM_PROXI.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CODICE SU PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Code on partition: one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    // GESTIONE EVENTO RICONOSCIMENTO CHIAVE SU PARTIZIONE
                    for (byte i2 = 0; i2 < general.MAX_NUM_PARTIZIONI; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Key on partition: one code per partition position.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TELEFONATA_FALLITA)
                {
                    // GESTIONE EVENTO TELEFONATA FALLITA
                    for (byte i2 = 0; i2 < general.MAX_NUM_TELEFONO; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Failed call: one code per phone number position, bounded by
                        // MAX_NUM_TELEFONO.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TIMER)
                {
                    // GESTIONE EVENTO TIMER
                    for (byte i2 = 0; i2 < general.MAX_NUM_TIMERS; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Timer events: one code per timer, bounded by MAX_NUM_TIMERS.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_TERMOSTATO_TASTIERA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // GESTIONE EVENTO TERMOSTATO TASTIERA
                    for (byte i2 = 0; i2 < general.MAX_NUM_TASTIERE; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Keypad thermostat, gated on the same firmware prefixes as the real-time
                        // zone group; one code per keypad.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                        {
                            return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                        }
                    }
                }
                else if (i == general.IDX_SCENARIO && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // GESTIONE EVENTO SCENARI
                    for (byte i2 = 0; i2 < general.MAX_NUM_MODI_INS; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Scenarios are counted with MAX_NUM_MODI_INS, one code per arming mode
                        // position; the group is gated on firmware like the thermostat.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                            return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                    }
                }
                else if (i == general.IDX_PROGRAMMABILE)
                {
                    // GESTIONE EVENTO EVENTI PROGRAMMABILI
                    for (byte i2 = 0; i2 < general.MAX_NUM_PROGRAMMABILE; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // Programmable events, one code per position up to MAX_NUM_PROGRAMMABILE.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                            return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                    }
                }
                else if (i == general.IDX_SUPERTASTO)
                {
                    // GESTIONE EVENTO SUPER TASTI 1 2 3
                    for (byte i2 = 0; i2 < 3; i2 = (byte)(i2 + Conversions.ToByte(1)))
                    {
                        // The super key group always has exactly three items, positions 0 to 2,
                        // whatever the other limits are.
                        DeterminaLUBound(i, ref iLBound, ref pLBound);
                        num = iLBound + i2;
                        if (num == evento)
                            return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(i, i2) + ")";
                    }
                }
                else
                {
                    // Counts the custom events tried so far and is reset each time this branch
                    // runs. The branch runs for every group index that matched no test above, but
                    // it ignores the outer index, so every run computes the same codes.
                    byte SubcategoriaCustom = 0;
                    // Custom events report "100" as their group instead of the outer loop index.
                    IDGruppoEvento = "100";
                    // Both ends of the range are inclusive, so the branch tests IDX_CREDITO_SCARSO
                    // - IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1 candidate events.
                    for (int i2 = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; i2 <= general.IDX_CREDITO_SCARSO; i2++)
                    {
                        // The firmware prefix selects which string table section is searched; only
                        // "1.0", "2.0", "2.1", "3.0", "4.0" and "5.0" can match here, and any
                        // other prefix only advances the counter.
                        if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            // GESTIONE EVENTI PERSONALIZZATI
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref iLBound, ref pLBound);
                            // Custom codes sit after the super key group: its pLBound from
                            // DeterminaLUBound plus the running counter. For example, if pLBound
                            // is 200, the third custom event answers code 202.
                            num = pLBound + SubcategoriaCustom;
                            // On a match the label comes straight from the string table with no
                            // category prefix or parentheses, keyed by 100 plus the event index.
                            if (num == evento)
                                return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + i2, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            // GESTIONE EVENTI PERSONALIZZATI
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref iLBound, ref pLBound);
                            // Same custom-code layout as the earlier firmware, using a different
                            // first argument for the string lookup.
                            num = pLBound + SubcategoriaCustom;
                            if (num == evento)
                                return StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + i2, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                        {
                            // GESTIONE EVENTI PERSONALIZZATI
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref iLBound, ref pLBound);
                            // Same custom-code layout for this prefix.
                            num = pLBound + SubcategoriaCustom;
                            // Firmware "4.0" and "5.0" pass the same first argument to
                            // CercaStringa, so both read the same labels.
                            if (num == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i2, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
                        {
                            // GESTIONE EVENTI PERSONALIZZATI
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref iLBound, ref pLBound);
                            // Same custom-code layout for "5.0", identical to the "4.0" case.
                            num = pLBound + SubcategoriaCustom;
                            if (num == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i2, true);
                        }
                        // Incremented whatever the firmware prefix, so the counter always equals
                        // i2 minus IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA when the next event is
                        // tested.
                        SubcategoriaCustom = (byte)(SubcategoriaCustom + Conversions.ToByte(1));
                    }
                }
            }
            // No group or custom event produced evento. IDGruppoEvento then holds whatever the
            // last outer pass assigned: the last index as text, or "100" if that pass took the
            // custom branch.
            return "";
        }
    }
}
