/*
 * Turns a numeric event code from the panel into a readable label by scanning every event group
 * and rebuilding, item by item, the code each item would carry. For each group index,
 * DeterminaLUBound picks the code range table that matches the client's firmware string and
 * returns the group's bounds. The candidate code is LBound plus the item index, and doubled zones
 * are shifted by the doubling offset. On the first match the label is built from TrovaCategoria
 * and CodificaDescrizioneEventi. Group indices without a branch of their own fall to a scan of
 * single events, numbered after the periodic test range, whose text comes from the global string
 * table. Both methods read _Cliente.Firmware, so it must be set, with at least three characters,
 * before either is called.
 */
using myLib;
using globaldef;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmEventoProgrammabile : System.Windows.Forms.Form
    {
		/// <summary>
		/// Supplies the Firmware string that both methods read through Substring(0, 3). It must be
		/// filled in before any lookup, and a value shorter than three characters makes Substring
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Only the fallback branch reads it, passing StringheGlobali to CercaStringa to get the
		/// text of single events.
		/// </summary>
		globaldatatype _DatiGlobali;

		/// <summary>
		/// Maps a numeric event code back to its event group and item and returns "category(item
		/// description)". IDGruppoEvento is overwritten with each group index as the scan goes, so
		/// on a match it holds the matching group, and it is "100" for the fallback group. Returns
		/// an empty string when no group claims the code.
		/// </summary>
		private string CompilaDettaglioEventi_51(int evento, ref string IDGruppoEvento)
		{
            // Both bounds are written through ref by DeterminaLUBound before any read. The item
            // groups read only LBound, and the fallback branch reads only UBound.
            short UBound = 0;
            short LBound = 0;

			// Holds the sum of a short bound and a byte index as an int, so adding the doubling
			// offset cannot wrap.
			int Codice;

			// Groups are tried in index order and the method returns at the first match. If two
			// groups' ranges share a code, the lower group index wins.
			for (int E = 0; E < general.MAX_NUM_INT_EVENTI; E++)
			{
                // Written before the group is tested so the caller sees the matching group through
                // the ref parameter. When nothing matches, the value left is the one written for
                // the last index, or "100" if that index fell into the fallback branch.
                IDGruppoEvento = E.ToString();
                if (E == general.IDX_ALLARME_ZONA)
                {
                    // The loop bound covers doubled zones too, but the check below admits only
                    // base zones. Doubled zones are reached through their base zone, never on
                    // their own.
                    for (byte x = 0; x < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; x++)
                    {
                        // The non-short-circuit & evaluates isZona(x) on every pass, even when x
                        // is already past the base zones.
                        if (isZona(x) & x < general.MAX_NUM_ZONE)
                        {
                            // Bounds are fetched again for every item because DeterminaLUBound
                            // picks its table from the firmware string. Codes are contiguous from
                            // LBound, one per item.
                            DeterminaLUBound(E, ref LBound, ref UBound);
                            // Example: with LBound 200 and x 7, the base zone code is 207.
                            Codice = LBound + x;
                            if (Codice == evento)
                            {
                                // The category comes from the group index and the description from
                                // the group and the item index. Here both use the same value,
                                // since E equals IDX_ALLARME_ZONA.
                                return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                            }
                            else
                            {
                                // The code of a doubled zone is its base zone code plus
                                // MAX_NUM_ZONE_DOUBLING. Its description uses the same offset as
                                // its index, so the two must keep the same layout.
                                if (isDouble(x))
                                {
                                    // Example: with LBound 200, x 7 and a doubling offset of 64,
                                    // the doubled code is 271, and its description is requested
                                    // for item 71.
                                    Codice = Codice + general.MAX_NUM_ZONE_DOUBLING;
                                    if (Codice == evento)
                                    {
                                        return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(E, x + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                    }
                                }
                            }
                        }
                    }
                }
				else if(E == general.IDX_SABOTAGGIO_TERMINALE)
				{
                    // Tamper events take every zone that isZona accepts, doubled indices included,
                    // each at LBound plus x with no extra offset.
                    for (byte x = 0; x < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; x++)
					{
                        if (isZona(x))
						{
							// Because doubled indices are taken directly, this group's codes run
							// from LBound up to LBound + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING - 1,
							// so its range must be that wide.
							DeterminaLUBound(E,ref LBound, ref UBound);
							Codice = LBound + x;
							if (Codice == evento) 
							{
								return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
							}
						}
					}
				}
				else if(E == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
				{
					// Partition groups have no filter: every partition index from 0 to
					// MAX_NUM_PARTIZIONI - 1 maps to LBound + x. For example, LBound 300 and
					// partition 2 give 302. The partition branches below repeat this shape, each
					// with its own LBound.
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_SABOTAGGIO_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_ESCLUSIONE_ZONA)
				{
                    // Zone exclusion uses the same base-plus-doubled layout as the zone alarm
                    // branch, with its own LBound from DeterminaLUBound.
                    for (byte x = 0; x < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; x++)
					{
                        if (isZona(x) & x < general.MAX_NUM_ZONE )
						{
							DeterminaLUBound(E,ref LBound, ref UBound);
							Codice = LBound + x;
							if (Codice == evento) 
							{
								return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
							}
							else
							{
                                if (isDouble(x))
								{
									Codice = Codice + general.MAX_NUM_ZONE_DOUBLING;
									if (Codice == evento) 
									{
										return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(E,x+general.MAX_NUM_ZONE_DOUBLING) + ")";
									}
								}
							}
						}
					}
				}

                else if (E == general.IDX_TEMPOREALE_ZONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" &&
                                                             _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // This branch is reached only when the firmware test above passes. On firmware
                    // starting with "1.0", "2.0" or "2.1" the condition fails, so this index drops
                    // into the final else and runs the fallback scan instead of a zone scan.
                    for (byte x = 0; x < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; x++)
                    {
                        if (isZona(x) & x < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(E, ref LBound, ref UBound);
                            Codice = LBound + x;
                            if (Codice == evento)
                            {
                                return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                            }
                            else
                            {
                                if (isDouble(x))
                                {
                                    Codice = Codice + general.MAX_NUM_ZONE_DOUBLING;
                                    if (Codice == evento)
                                    {
                                        return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(E, x + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                    }
                                }
                            }
                        }
                    }
                }

				else if(E == general.IDX_PARTIZIONE_NON_PRONTA_INS)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICHIESTA_INS_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
                else if (E == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // The stay variant has its own group index and code range, though its item
                    // loop is the same as the branch above.
                    for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                        }
                    }
                }
				else if(E == general.IDX_INSERIMENTO_EFF_PART)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_INSERIMENTO_EFF_PART_STAY)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RESET_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
                else if (E == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    // The preannounce group follows the same contiguous partition layout as the
                    // exit and entry time groups before it.
                    for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                        }
                    }
                }
                else if (E == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_CAMPANELLO_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_FORZINS_PARTIZIONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
				{
					// Reached only on firmware other than 1.0, 2.0 and 2.1. On those versions this
					// index falls through to the fallback scan.
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_MANCATO_INS_AREA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0,3) != "3.0")
				{
					// This group also excludes firmware 3.0, so it needs a newer version than the
					// other gated groups. On 3.0 and older, the index runs the fallback scan.
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
				{
					// One event per user code slot, so the range is LBound to LBound +
					// MAX_NUM_CODICI - 1.
					for (byte x = 0; x < general.MAX_NUM_CODICI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
				{
					// Keys use MAX_NUM_CHIAVI items on the same contiguous layout.
					for (byte x = 0; x < general.MAX_NUM_CHIAVI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
				{
					// This group is indexed by keypad, not by user, so x here is a keypad number.
					for (byte x = 0; x < general.MAX_NUM_TASTIERE; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
				{
					// Indexed up to MAX_NUM_PROXI with the same contiguous layout.
					for (byte x = 0; x < general.MAX_NUM_PROXI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
				{
					// Recognition on a partition is indexed by partition. The key variant below
					// has the same count but its own range.
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
				{
					for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_TELEFONATA_FALLITA)
				{
					// One event per telephone slot, MAX_NUM_TELEFONO in all.
					for (byte x = 0; x < general.MAX_NUM_TELEFONO; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_TIMER)
				{
					// One event per timer, MAX_NUM_TIMERS in all.
					for (byte x = 0; x < general.MAX_NUM_TIMERS; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
				else if(E == general.IDX_TERMOSTATO_TASTIERA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
				{
					// The thermostat group is counted per keypad and is gated on firmware like the
					// other newer groups. On 1.0, 2.0 and 2.1 it falls to the fallback scan.
					for (byte x = 0; x < general.MAX_NUM_TASTIERE; x++)
					{
						DeterminaLUBound(E,ref LBound, ref UBound);
						Codice = LBound + x;
						if (Codice == evento) 
						{
							return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(E,x) + ")";
						}
					}
				}
                else if (E == general.IDX_SCENARIO && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // The scenario count is taken from MAX_NUM_MODI_INS, the number of arming
                    // modes.
                    for (byte x = 0; x < general.MAX_NUM_MODI_INS; x++)
                    {
                        // The if below has no braces, so only the return is conditional and a miss
                        // moves on to the next scenario.
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                            return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                    }
                }

                else if (E == general.IDX_PROGRAMMABILE)
                {
                    // Not gated on firmware, so programmable events are scanned for every version.
                    for (byte x = 0; x < general.MAX_NUM_PROGRAMMABILE; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                            return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                    }
                }

                else if (E == general.IDX_SUPERTASTO)
                {
                    // The item counts for this group and the two groups below are literal values.
                    // They must match the width of the range that DeterminaLUBound gives for each
                    // group.
                    for (byte x = 0; x < 3; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                            return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                    }
                }
                else if (E == general.IDX_PANICO)
                {
                    // Example: with LBound 500, the panic codes run from 500 to 514.
                    for (byte x = 0; x < 15; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                            return TrovaCategoria(general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                    }
                }
                else if (E == general.IDX_TEST_PERIODICI)
                {
                    for (byte x = 0; x < 4; x++)
                    {
                        DeterminaLUBound(E, ref LBound, ref UBound);
                        Codice = LBound + x;
                        if (Codice == evento)
                            return TrovaCategoria(general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(E, x) + ")";
                    }
                }
                else
                {
                    // Fallback for every group index not handled above. Each such index reruns the
                    // same scan, so a code in this range is found in the first fallback pass and
                    // later passes repeat the work.
                    byte cOffset = 0;
                    // Set before the scan, so it stays "100" even when this pass finds nothing,
                    // until the next group index overwrites it.
                    IDGruppoEvento = "100";
                    // The range includes IDX_CONN_GPRS_PERSA. Here x is an event index, not an
                    // item index, which is why it is an int rather than a byte.
                    for (int x = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; x <= general.IDX_CONN_GPRS_PERSA; x++)
                    {
                        // The single events are numbered starting at the UBound of the periodic
                        // test group, not at an LBound of their own. Example: with UBound 400, the
                        // first index in the range maps to 400 and the next to 401. Any change to
                        // the periodic test bounds shifts all of these codes.
                        DeterminaLUBound(general.IDX_TEST_PERIODICI, ref LBound, ref UBound);
                        // cOffset is a byte and wraps past 255. The index range is expected to
                        // stay short enough that this never happens.
                        Codice = UBound + cOffset;
                        // The string id is 500 plus the event index, so the global string table
                        // must keep these texts in the same order as the indices.
                        if (Codice == evento) return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + x, true);
                        // cOffset and x advance together, so cOffset always equals x minus
                        // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA.
                        cOffset += 1;
                    }
                }
            }
            // Reached only when no group item and no single event matches. The caller gets an
            // empty label, and IDGruppoEvento holds whatever the last pass wrote.
            return "";
        } 

		/// <summary>
		/// Picks the code range table for the panel's firmware, using its first three characters.
		/// Firmware 1.0 through 5.0 share one table and 5.1 has its own. Version 6.0 and any
		/// unknown version use the 6 table, so newer firmware is decoded as if it were 6.0.
		/// </summary>
		private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
		{
			// The switch compares exact three-character prefixes, so "5.12" selects the 5.1 table
			// and "5.05" the shared 1.0 to 5.0 table. Firmware shorter than three characters makes
			// Substring throw before any table is chosen.
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":
				case "2.0":
                case "2.1":
				case "3.0":
				case "4.0":
                case "5.0":
					// All six early versions share one table, so for any given group they produce
					// the same bounds and codes.
					DeterminaLUBound_10_50(dettaglio,ref LBound,ref UBound);
					break;
                case "5.1":
                        DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                        break;
                    case "6.0":
					DeterminaLUBound_6(dettaglio,ref LBound, ref UBound);
					break;
                    default:
                    // Unrecognised prefixes, including malformed three-character strings, are
                    // decoded with the 6.0 table rather than rejected.
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
			}
		}
	}
}
