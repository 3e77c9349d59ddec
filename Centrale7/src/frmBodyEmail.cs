/*
 * Provides one shared frmBodyEmail instance and, inside that form, four routines that turn an
 * event index into a lower and an upper bound. The shared instance is created lazily and created
 * again once it has been disposed. Each routine tests the index against a chain of general.IDX_*
 * constants. On a match it writes 0 to LBound and, to UBound, a limit taken from a
 * general.MAX_NUM_* constant or a fixed number, returning both through ref parameters. The four
 * variants differ only in which indices they recognise and in a few of their limits, so a caller
 * picks the variant and then passes in the index.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DbManager;

namespace Centrale7
{
	/// <summary>
	/// Hands out a single frmBodyEmail through the Instance property, so every caller that uses it
	/// shares the same form object.
	/// </summary>
	public static class frmBodyEmail_DefInstance
	{
		
		/// <summary>
		/// Backing store for Instance; it stays null until the first read or an explicit
		/// assignment.
		/// </summary>
		private static frmBodyEmail _instance;
		public static frmBodyEmail Instance
		{
			get
			{
				// A closed form is disposed and cannot be shown again, so a disposed or missing
				// instance is replaced by a new one; the next read after a close therefore returns
				// a fresh form with its fields reset.
				if (_instance == null || _instance.IsDisposed)
					_instance = new frmBodyEmail();
				
				return _instance;
			}
			// Lets a caller install its own form or clear the slot with null; after null, the next
			// read builds a new form.
			set
			{
				_instance = value;
			}
		}
	}
	
	public partial class frmBodyEmail
		: System.Windows.Forms.Form
	{
		
		general.Tag_RAM_Globale _ram = null;
		
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		
		globaldef.globaldatatype _DatiGlobali;
		
		int _SelIndex = 0;
		
		int _dett = 0;
		
		private System.Windows.Forms.TextBox txtBody;
		
		private System.Windows.Forms.Button btnAddAll;
		
		private System.Windows.Forms.Button btnAddPage;
		
		private System.Windows.Forms.Button btnAdd;
		
		/// <summary>
		/// Sets LBound and UBound for the _1_2 variant from the index in dettaglio. The tests are
		/// separate ifs, not else-ifs, so every one is evaluated, and if two constants happened to
		/// share a value the later branch would win. Because the parameters are ref, the caller
		/// must assign them first, and an index that matches no branch leaves both values as they
		/// were passed in. Every matching branch sets LBound to 0.
		/// </summary>
		private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
		{
			// Zone bounds add the doubled zones to the base zone limit; with, say, MAX_NUM_ZONE 32
			// and MAX_NUM_ZONE_DOUBLING 32, UBound becomes 64. Convert.ToInt16 throws
			// OverflowException if the sum falls outside the range of short.
			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			// Unlike the alarm and exclusion zone cases, this bound uses only MAX_NUM_ZONE,
			// without the doubled zones.
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			
			// From here down to IDX_CAMPANELLO_PARTIZIONE, every branch uses the same
			// MAX_NUM_PARTIZIONI limit.
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			// The recognition cases each take their limit from a different table size: user codes,
			// keys, keypads, proximity readers, or partitions for the last two.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			// Failed call and timer indices are bounded by the phone and timer limits.
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			
			// A fixed limit of 3, not drawn from any general constant.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = 3;
			}
			
			// The index one past IDX_SUPERTASTO is matched by arithmetic rather than by a named
			// constant and is bounded by MAX_NUM_EVENTI_LIBERI.
			if (dettaglio == general.IDX_SUPERTASTO + 1)
			{
				LBound = 0;
				UBound = UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
			}
		}
		
		/// <summary>
		/// The _3 variant works exactly like DeterminaLUBound_1_2 and has the same unmatched-index
		/// behaviour. It adds branches for IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE,
		/// IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO; every other branch is the same as in _1_2.
		/// </summary>
		private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
		{
			// As in the _1_2 variant, the zone limit includes the doubled zones, and the
			// conversion throws OverflowException outside the range of short.
			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			// Added in this variant; it shares the full zone range, doubled zones included, with
			// the alarm and exclusion cases.
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			// Added in this variant, with the same partition limit as the other partition cases.
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			
			// Bounded by the keypad limit, the same one used for code recognition on a keypad.
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			// Added in this variant; the limit comes from MAX_NUM_MODI_INS rather than the
			// partition count.
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
			}
			
			// The same fixed limit of 3 as in the _1_2 variant.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = 3;
			}
			
			// As in _1_2, the index after IDX_SUPERTASTO is matched by arithmetic and bounded by
			// MAX_NUM_EVENTI_LIBERI.
			if (dettaglio == general.IDX_SUPERTASTO + 1)
			{
				LBound = 0;
				UBound = UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
			}
		}
		
		/// <summary>
		/// The _4 variant repeats every branch of DeterminaLUBound_3 and adds IDX_MANCATO_INS_AREA
		/// and IDX_PROGRAMMABILE. An unmatched index still leaves the caller's values unchanged,
		/// and each test is still evaluated independently.
		/// </summary>
		private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
		{
			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			// Same full zone range as in the _3 variant.
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			// Added in this variant and bounded by the partition count.
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
			}
			
			// Added in this variant; it is the only one in this variant to use
			// MAX_NUM_PROGRAMMABILE.
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
			}
			
			// The same fixed limit of 3 as in the earlier variants.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = 3;
			}
			
			// Bounded by MAX_NUM_EVENTI_LIBERI, with the index again derived from IDX_SUPERTASTO
			// plus one.
			if (dettaglio == general.IDX_SUPERTASTO + 1)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
			}
		}
		
		/// <summary>
		/// The _51 variant carries every branch of DeterminaLUBound_4 except the IDX_SUPERTASTO + 1
		/// test. It adds fixed-limit cases for IDX_PANICO and IDX_TEST_PERIODICI and a derived case
		/// for the index after IDX_TEST_PERIODICI. As before, matching branches set LBound to 0,
		/// and an index that matches none leaves both ref values untouched.
		/// </summary>
		private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
		{
			// Zone bounds again include the doubled zones, and the conversion throws
			// OverflowException if the sum exceeds the range of short.
			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			// Same partition limit as in the _4 variant.
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
			}
			
			// Same MAX_NUM_PROGRAMMABILE limit as in the _4 variant.
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
			}
			
			// Still a fixed 3. In this variant no branch compares against IDX_SUPERTASTO + 1, so
			// that index keeps the caller's bounds unless it equals one of the constants tested
			// here.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = 3;
			}
			
			// A fixed limit of 15, written directly rather than taken from a general constant.
			if (dettaglio == general.IDX_PANICO)
			{
				LBound = 0;
				UBound = 15;
			}
			
			// A fixed limit of 4 for this index.
			if (dettaglio == general.IDX_TEST_PERIODICI)
			{
				LBound = 0;
				UBound = 4;
			}
			
			// The index after IDX_TEST_PERIODICI takes its limit from MAX_NUM_EVENTI_LIBERI minus
			// 14. For example, a value of 64 gives UBound 50, and any value below 14 gives a
			// negative UBound. The subtraction happens before the conversion to short.
			if (dettaglio == general.IDX_TEST_PERIODICI + 1)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
			}
		}
	}
}
