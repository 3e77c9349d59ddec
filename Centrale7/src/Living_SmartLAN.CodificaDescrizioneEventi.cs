/*
 * Maps alarm-panel event details to text and zone checks, choosing a firmware-specific helper from
 * the first three characters of _Cliente.Firmware. The dispatchers DeterminaLUBound1, isZona and
 * CodificaDescrizioneEventi each switch on that prefix and send any unlisted prefix to the 6.0 (or
 * 5.1) variant. The description helpers read the name tables in _ram.Descrizioni or look up text
 * in _DatiGlobali.StringheGlobali, and they return "" on any exception. The remaining methods turn
 * "1"/"0" strings into bools and back, name an ONVIF camera from its ID, and join the e-mail
 * addresses picked by a bitmask into one string.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Microsoft.Win32;

namespace Centrale7
{
	public partial class Living_SmartLAN : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sends the call, with both ref bounds, to the helper for the firmware prefix. Here 3.0
        /// has its own helper and 4.0 and 5.0 share one, which differs from isZona, where 3.0, 4.0
        /// and 5.0 share isZona_3. Firmware must have at least three characters: a shorter string
        /// makes Substring throw ArgumentOutOfRangeException, and nothing in this method catches
        /// it.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio,ref short LBound,ref short UBound)
        {
            // Only the first three characters decide the case. For example, "5.12" becomes "5.1"
            // and takes the _51 helper, "5.09" becomes "5.0" and takes the _4 helper, and "7.0"
            // falls to default.
            switch(_Cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound1_1_2(dettaglio,ref LBound,ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound1_3(dettaglio,ref LBound,ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound1_4(dettaglio,ref LBound,ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound1_51(dettaglio,ref LBound,ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound1_6(dettaglio,ref LBound,ref UBound);
                    break;
                // Any prefix not listed, including future versions, is treated like 6.0, so the
                // 6.0 helper must cope with every newer firmware.
                default:
                    DeterminaLUBound1_6(dettaglio,ref LBound,ref UBound);
                    break;
            }
        }
	
		/// <summary>
		/// Tells whether an event detail refers to a real zone for the given terminal index.
		/// Details that are not about zones always give true, so callers can use this as a filter
		/// on every row. Only firmware 1.x/2.x uses the variant that ignores IDX_TEMPOREALE_ZONE.
		/// </summary>
		public bool isZona(int dettaglio,int term)
		{
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    // isZona_1_2 checks only three details, so for these firmwares
                    // IDX_TEMPOREALE_ZONE returns true whatever term is.
                    return isZona_1_2(dettaglio,term);
                case "3.0":
                case "4.0":
                case "5.0":
                    return isZona_3(dettaglio,term);
                case "5.1":
                case "6.0":
                    return isZona_51(dettaglio,term);
                // Unknown prefixes use the 5.1 rules, which give the same results as isZona_3.
                default:
                    return isZona_51(dettaglio,term);
            }
        }
        /// <summary>
        /// Filters four zone-related details. A term must be below MAX_NUM_ZONE and have a physical
        /// mapping other than 255. It must pass the model filter and have tipo_term 0, 2 or 3.
        /// Every other detail passes unchecked.
        /// </summary>
        public bool isZona_51(int dettaglio, int term)
        {
            // These four details are the only ones filtered. Any other detail skips straight to
            // the final true, so term is not even range-checked for them.
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA || dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // A term at or above MAX_NUM_ZONE cannot be a zone here and gives false before
                // _ram.Terminali is indexed.
                if (term < general.MAX_NUM_ZONE)
                {
                    // getFisico is asked for the physical value of this logical terminal. The
                    // value 255 is treated as "no physical terminal" and gives false.
                    Byte semTerm = general.getFisico(_ram, term);

                    // For a mapped terminal the model filter runs first. Modello 0 or 3 combined
                    // with a physical value from 5 to 9 gives false. For example, Modello 3 with
                    // semTerm 7 is rejected, while Modello 1 with semTerm 7 goes on to the
                    // tipo_term test. The non-short-circuit & evaluates both sides, which is
                    // harmless here because neither side has side effects.
                    if (semTerm != 255)
                    {
                        //il filtro deve essere fatto solo se una centrale non ha la vedete logico
                        // e' in base al modello perche' di questi e di dove erano installate ben
                        
                        //  p10 = 0 non
                        //  p19 = 1	non
                        //  p87 = 2	non
                        //  p87 BT = 3 non
                        //  p87 Plus = 4 non
                        //  Grade 3 = 5  
                        //  Grade 2 = 6  
                        //  Super II = 7  
                        //  Super Bt  = 8 
                        //  Super Plus = 9 non

                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (semTerm > 4 & semTerm < 10))
                            return false;
                        else
                        {
                            // Only terminal types 0, 2 and 3 count as zones. Type 3 is the one
                            // isDouble reports, so double terminals are accepted too.
                            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) //Volutamente può essere anche doppio
                                return true;
                            else
                                return false;
                        }
                    }
                    else
                    {
                        // An unmapped logical terminal (physical value 255) is never a zone.
                        return false;
                    }
                }
                else
                {
                    // Out-of-range terms are rejected only for the four zone details.
                    return false;
                }
            }
            else
            {
                // Non-zone details are always accepted, so rows for areas, codes, timers and
                // similar events are never filtered out.
                return true;
            }
        }

		/// <summary>
		/// Used for firmware 3.0, 4.0 and 5.0. It applies the same four-detail filter, range check,
		/// 255 test, model filter and tipo_term test as isZona_51, so a change to one usually
		/// belongs in the other.
		/// </summary>
		public bool isZona_3(int dettaglio, int term)
		{
			// IDX_TEMPOREALE_ZONE is included here, unlike in isZona_1_2, so that detail is
			// checked against the terminal for these firmwares.
			if(dettaglio==general.IDX_ALLARME_ZONA ||
				dettaglio==general.IDX_SABOTAGGIO_TERMINALE ||
                dettaglio == general.IDX_ESCLUSIONE_ZONA ||
                dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				// term must be below MAX_NUM_ZONE before getFisico and _ram.Terminali are used
				// with it.
				if(term<general.MAX_NUM_ZONE)
				{
					Byte semTerm=general.getFisico(_ram,term);

					// A physical value of 255 gives false in the else branch. Otherwise the model
					// filter and then the tipo_term test decide.
					if(semTerm!=255)
					{
						//il filtro deve essere fatto solo se una centrale non ha la vedete logico
						// e' in base al modello perche' di questi e di dove erano installate ben
						
						//  p10 = 0 non
						//  p19 = 1	non
						//  p87 = 2	non
						//  p87 BT = 3 non
						//  p87 Plus = 4 non
						//  Grade 3 = 5  
						//  Grade 2 = 6  
						//  Super II = 7  
						//  Super Bt  = 8 
						//  Super Plus = 9 non

						if((_Cliente.Modello==0 || _Cliente.Modello==3) & (semTerm>4 & semTerm<10))
							return false;
						else
						{
                            // Types 0, 2 and 3 give true, and every other type gives false.
                            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) //Volutamente può essere anche doppio
									return true;
							else
								return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				// Details outside the four listed always pass, whatever term holds.
				return true;
            }
		}

        /// <summary>
        /// Firmware 1.x/2.x variant. Only three details are filtered, so IDX_TEMPOREALE_ZONE falls
        /// through to true without any terminal check.
        /// </summary>
        public bool isZona_1_2(int dettaglio, int term)
        {
            // The filtered set leaves out IDX_TEMPOREALE_ZONE, which is the only difference from
            // isZona_3.
            if (dettaglio == general.IDX_ALLARME_ZONA ||
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE ||
                dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // For the three filtered details, a term at or above MAX_NUM_ZONE returns false at
                // once.
                if (term < general.MAX_NUM_ZONE)
                {
                    Byte semTerm = general.getFisico(_ram, term);

                    // As in the other variants, 255 means no physical mapping and gives false.
                    // Otherwise the model filter rejects Modello 0 or 3 with a physical value from
                    // 5 to 9.
                    if (semTerm != 255)
                    {
                        //il filtro deve essere fatto solo se una centrale non ha la vedete logico
                        // e' in base al modello perche' di questi e di dove erano installate ben

                        //  p10 = 0 non
                        //  p19 = 1	non
                        //  p87 = 2	non
                        //  p87 BT = 3 non
                        //  p87 Plus = 4 non
                        //  Grade 3 = 5  
                        //  Grade 2 = 6  
                        //  Super II = 7  
                        //  Super Bt  = 8 
                        //  Super Plus = 9 non

                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (semTerm > 4 & semTerm < 10))
                            return false;
                        else
                        {
                            // The final test accepts tipo_term 0, 2 and 3 only.
                            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) //Volutamente può essere anche doppio
                                return true;
                            else
                                return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

		/// <summary>
		/// Builds the text for an event detail of firmware 1.x/2.x, where i indexes the table that
		/// fits the detail. Zone details read _ram.Descrizioni.logici and are trimmed. Area, code,
		/// key, keypad, reader, phone and timer details return the stored description untrimmed.
		/// IDX_SUPERTASTO and any unlisted detail take text from the global string table instead.
		/// </summary>
		private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
		{
			// Every branch is inside the try, so an out-of-range i, a null table or a null
			// description yields "" instead of an exception.
			try
			{
                // The chain is checked top to bottom and the first matching constant wins. Only
                // the logici branches call Trim, so zone names lose their padding while other
                // names keep whatever spacing the table stores.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
			}
			catch
			{
				// An empty string, never null, is returned on any failure, so callers can display
				// the result directly.
				return "";
			}
		}

        /// <summary>
        /// Firmware 3.0 variant. Compared with 1.x/2.x it adds IDX_TEMPOREALE_ZONE (logici),
        /// IDX_FORZINS_PARTIZIONE (aree), IDX_TERMOSTATO_TASTIERA (tastiere) and IDX_SCENARIO
        /// (modins). Unlisted details read string group 9500 at index 129 + (i + 1), so i = 2 reads
        /// index 132.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            // Any exception raised by a table lookup ends in the catch and returns "".
            try
            {
                // Zone-type details (alarm, tamper, exclusion, real-time) share the trimmed logici
                // lookup, and the order of tests sets precedence.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione; // solo per il multiplo
                else if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else
                    return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 129 + (i + 1), true);
            }
            catch
            {
                // Failed lookups, such as i past the end of a table, give an empty description.
                return "";
            }
        } 
        
        /// <summary>
        /// Used for firmware 4.0 and 5.0. It adds IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE.
        /// IDX_PROGRAMMABILE returns one fixed string plus a space and i + 1, so i = 4 yields that
        /// text followed by " 5". Unlisted details read group 9709 at index 100 + i +
        /// IDX_SUPERTASTO + 1, so the index shifts whenever that constant's value changes.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            // The whole mapping is guarded, so any lookup failure maps to "".
            try
            {
                // i is a zero-based index into whichever table the matched branch reads, and only
                // the logici results are trimmed.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione; // solo per il multiplo
                else if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else
                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i + general.IDX_SUPERTASTO + 1, true);
            }
            catch
            {
                // Returned for any exception, including a bad index or a missing string table.
                return "";
            }
        } 

        /// <summary>
        /// Firmware 5.1 variant. It extends the 4.0 list with IDX_PANICO and IDX_TEST_PERIODICI,
        /// both built from group 9836 (entries 101 and 102) plus " " and i + 1. For example, panic
        /// with i = 0 yields that entry followed by " 1". Unlisted details read group 9830 at 500 +
        /// i + IDX_TEST_PERIODICI + 1.
        /// </summary>
        private string CodificaDescrizioneEventi_51(int dettaglio, int i)
        {
            // Exceptions from any branch, including the string-table lookups, end in the catch
            // below.
            try
            {
                // Branch order matters only if two IDX constants share a value, because then the
                // earlier branch is taken.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione; // solo per il multiplo
                else if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else if (dettaglio == general.IDX_PANICO)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1); 
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 102, true) + " " + Convert.ToString(i + 1);
                else
                    return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i + general.IDX_TEST_PERIODICI + 1, true);
            }
            catch
            {
                // Any failure gives "" rather than propagating.
                return "";
            }
        }
        
        /// <summary>
        /// Firmware 6.0 variant, and also the default for unrecognised firmware. It adds
        /// IDX_DISARM_AREA (aree) to the 5.1 list. Unlisted details read group 9864 at 500 + i +
        /// IDX_TEST_PERIODICI + 1.
        /// </summary>
        private string CodificaDescrizioneEventi_6(int dettaglio, int i)
        {
            // Everything below is guarded, so a bad i or a missing table returns "".
            try
            {
                // Same lookup order as the 5.1 variant, with the disarm branch placed among the
                // area details.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_DISARM_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione; // solo per il multiplo
                else if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else if (dettaglio == general.IDX_PANICO)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 102, true) + " " + Convert.ToString(i + 1);
                else
                    return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + general.IDX_TEST_PERIODICI + 1, true);
            }
            catch
            {
                // An empty string signals that no description could be built.
                return "";
            }
        }

        /// <summary>
        /// Only the exact string "1" gives true. "0", "", " 1", "true" and null all give false, and
        /// null compares unequal to "1" without throwing.
        /// </summary>
        private bool CodificaStrToBool(string val)
        {
            if (val == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Inverse of CodificaStrToBool, so converting a bool to a string and back returns the same
        /// bool.
        /// </summary>
        private string CodificaBoolToStr(bool val)
        {
            if (val == false)
                return "0";
            else
                return "1";
        }

        /// <summary>
        /// Returns a display name for the camera whose numeric id matches IDWebCam. An empty ID
        /// gives a fixed string, entry 120 of group 9867. A found camera gives its description, or
        /// entry 121 followed by its id when the description is empty. A camera that is not found,
        /// or a null camera list, gives entry 121 followed by IDWebCam as passed.
        /// </summary>
        private string CodificaDescrizioneTelecamera(string IDWebCam)
        {
            // retStr is assigned on every path below, so the initial "" is never returned
            // unchanged.
            string retStr = "";
            // -1 marks "no camera found" until the loop sets a real index.
            int index = -1;
            // Only the empty string takes this branch. A null IDWebCam goes to the lookup, where
            // Convert.ToInt32 turns null into 0.
            if (IDWebCam == "")
                retStr = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 120, true);
            else
            {
                // With no camera list, the ID is never parsed, so even a non-numeric ID is only
                // appended to the text.
                if (_ram.TelecamereOnvif != null)
                {
                    // The search is linear and stops at the first matching id, so later cameras
                    // with the same id are never used. A non-numeric IDWebCam makes
                    // Convert.ToInt32 throw FormatException on the first iteration, which this
                    // method does not catch. With an empty list the loop body never runs.
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        if (_ram.TelecamereOnvif[i].id == Convert.ToInt32(IDWebCam))
                        {
                            index = i;
                            break;
                        }
                    }
                    // The two fallbacks print different numbers. For example, IDWebCam "007"
                    // matching a camera with id 7 and no description gives entry 121 then " 7",
                    // while no match gives entry 121 then " 007".
                    if (index != -1)
                    {
                        if (_ram.TelecamereOnvif[index].descrizione == "")
                            retStr = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + _ram.TelecamereOnvif[index].id;
                        else
                            retStr = _ram.TelecamereOnvif[index].descrizione;
                    }
                    else
                        retStr = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
                }
                else
                    retStr = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
            }
            // The result is never null unless a stored camera description is null.
            return retStr;
        }

        /// <summary>
        /// Chooses the description builder for the firmware prefix, with the same grouping as
        /// DeterminaLUBound1: 3.0 alone, 4.0 and 5.0 together, and unknown prefixes using 6.0. The
        /// helpers catch their own exceptions, but a Firmware shorter than three characters still
        /// throws from Substring here.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio,i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0":
                case "5.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.1":
                    return CodificaDescrizioneEventi_51(dettaglio, i);
                case "6.0":
                    return CodificaDescrizioneEventi_6(dettaglio, i);
                default:
                    return CodificaDescrizioneEventi_6(dettaglio, i);
            }
        }

        /// <summary>
        /// Reports whether the terminal at index term has tipo_term 3. There is no range check, so
        /// term must be a valid index into _ram.Terminali.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds a "; "-separated list of the address-book e-mails whose bits are set in Address.
        /// If nothing is selected the result is "".
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string retStr = "";

            // Covers every address-book entry in order, so the output follows address-book order,
            // not bit significance.
            for (short c = 0; c < _ram.SmartLan.AddressBook.Length; c++)
            {
                // Bit c of Address selects address-book entry c. An entry whose e-mail is empty or
                // only spaces is skipped even when its bit is set. A negative Address has bit 31
                // set, like any other bit. Example:
                // Address 5 has bits 0 and 2 set, so entries 0 and 2 are listed when both hold an
                // e-mail.
                if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(c)) && _ram.SmartLan.AddressBook[c].EMail.Trim() != "")
                    retStr += _ram.SmartLan.AddressBook[c].EMail + "; ";
            }

            // Removes the final "; " separator. A selected entry has at least one non-blank
            // character, so a non-empty retStr is at least 3 long and the test holds. For example,
            // "a@x; b@y; " becomes "a@x; b@y". An empty retStr is left as "".
            if (retStr.Length > 2)
                retStr = retStr.Substring(0, retStr.Length - 2);
            // E-mails are appended as stored, so any leading or trailing spaces in an entry remain
            // in the result.
            return retStr;
        }
	}
}
