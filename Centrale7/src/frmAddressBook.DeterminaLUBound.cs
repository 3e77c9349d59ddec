/*
 * Works out, for a logical event index (dettaglio), the range of detail numbers that belong to it,
 * using rules that depend on the panel firmware version. DeterminaLUBound reads the first three
 * characters of _Cliente.Firmware and passes the same dettaglio and ref bounds to one
 * version-specific helper. DeterminaLUBound_6 handles "6.0" and also any prefix not listed. Each
 * helper writes its answer into the caller's LBound and UBound instead of returning it. The caller
 * must therefore pass initialised variables, and those keep their earlier values when no branch
 * matches.
 */
using System;
using System.Windows.Forms;
using static globaldef.globaldatatype;

namespace Centrale7
{
	public partial class frmAddressBook : Form
	{
		/// <summary>
		/// Every range in this variant starts at 0, and UBound is the size of that one category,
		/// not a position in a shared numbering. The checks are separate ifs, not else-ifs, so if
		/// two IDX constants ever held the same value, the later block would overwrite the earlier
		/// result. Any dettaglio not tested here leaves both bounds as the caller passed them. Each
		/// Convert.ToInt16 throws OverflowException if its sum is larger than Int16.MaxValue.
		/// </summary>
		private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
		{

            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone alarms cover both ordinary and doubled zones. For example, with
                // MAX_NUM_ZONE = 8 and MAX_NUM_ZONE_DOUBLING = 8, the range is LBound 0, UBound
                // 16.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); //ATTENZIONE
            }
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) // GESTIONE EVENTO SABOTAGGIO DA TASTIERA
			{
				LBound = 0;
				// Keypad tamper is sized by MAX_NUM_ZONE alone, without the doubling term used for
				// zone alarms, so with the numbers above UBound is 8, not 16.
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_DISARM_AREA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			// The recognition categories are each sized by their own device count (codes, keys,
			// keypads, readers, partitions), so changing one of those constants only changes its
			// own range here.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
			}
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
			}
			// The next three categories use fixed literal sizes, so they do not follow changes to
			// the constants in general.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = 3;
			}
			if (dettaglio == general.IDX_PANICO)
			{
				LBound = 0;
				UBound = 15;
			}
			if (dettaglio == general.IDX_TEST_PERIODICI)
			{
				LBound = 0;
				UBound = 4;
			}
			// The index one past IDX_TEST_PERIODICI has its own range of MAX_NUM_EVENTI_LIBERI
			// minus 9. For example, 20 gives UBound 11. A value below 9 would give a negative
			// UBound.
			if (dettaglio == general.IDX_TEST_PERIODICI + 1)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9);
			}
		}
		/// <summary>
		/// Substring(0, 3) needs Firmware to be non-null and at least three characters long.
		/// Otherwise it throws before any bound is set. Only that prefix is compared, so "6.01"
		/// selects the "6.0" branch, while "10.2" gives "10." and falls to the default.
		/// </summary>
		private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
		{
			//' ========================================================================
			//' Index degli eventi logici
			//' ========================================================================
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
					break;
				case "3.0":
					DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
					break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Unrecognised prefixes get the version-6 rules, the same as "6.0".
                default:
					DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
					break;
			}
		}
    }
}
