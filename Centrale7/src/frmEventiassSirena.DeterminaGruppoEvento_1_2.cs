/*
 * Maps a flat event number onto the index of the event group it belongs to, by walking a fixed
 * sequence of back-to-back numeric bands. Each band's width is a count taken from the shared
 * general constants (zones, doubled zones, partitions, codes, keys, keypads, proximity readers,
 * telephone numbers, timers), and each band's start equals the previous band's end, so the
 * numbering starts at 0 and has no gaps or overlaps. The first band that holds the number decides
 * the returned group index. A number past the last band comes back unchanged.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Design;

namespace Centrale7
{
	/// <summary>
	/// Descrizione di riepilogo per frmEventiassSirena.
	/// </summary>
	public partial class frmEventiassSirena : System.Windows.Forms.Form
	{
	
		


		/// <summary>
		/// Tests IDEvento against each half-open band [iSx, iDx) in turn and returns the matching
		/// general.IDX_ value at the first hit. Because every band starts exactly where the one
		/// before it ends, at most one band can match, so the order of the tests does not change
		/// the result. Example with, say, 10 zones, 0 doubled zones and 2 partitions: zone alarms
		/// cover 0..9, terminal tampers 10..19, and total-insertion partition alarms 20..21, so
		/// IDEvento 21 returns IDX_ALLARME_PARTIZIONE_INS_TOTALE.
		/// </summary>
		private int DeterminaGruppoEvento_1_2(int IDEvento)
		{
			// Lower bound (inclusive) of the band being tested; it is rebuilt from scratch for
			// every band rather than carried over from the previous upper bound.
			Int16 iSx = 0;
			// Upper bound (exclusive) of the band being tested; IDEvento, an int, is widened for
			// the comparisons, so only the stored bounds are limited to the Int16 range.
			Int16 iDx = 0;

			//----------------------------------
			// General.MC_ALLARME_ZONA
			iSx = 0;
			// First band, [0, zones + doubled zones): every plain and doubled zone has its own
			// slot. Convert.ToInt16 throws OverflowException if a sum exceeds 32767, and the sums
			// only grow further down, so the later bands are the first to hit that limit.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			// A negative IDEvento fails this test, and, as long as the counts are non-negative,
			// every later one too, so it falls through and is returned unchanged.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_ALLARME_ZONA;

			//----------------------------------
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			// Terminal-tamper band is only MAX_NUM_ZONE wide, with no slots for doubled zones,
			// unlike the first band.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
			// Example with 10 zones and 0 doubled zones: this band is [10, 20), so IDEvento 10 is
			// the first terminal tamper.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_SABOTAGGIO_TERMINALE;
			
			
			//----------------------------------
			// General.MC_ALLARME_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
			// Start of three consecutive partition-wide bands; they share the same base (two zone
			// widths plus the doubled zones) and each adds one more MAX_NUM_PARTIZIONI.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
			// First of the three partition bands: one slot per partition for alarms with total
			// insertion.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
			
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
			// The bound equals the previous upper bound plus one more partition count; if the
			// width of the band above changes, both this iSx and this iDx must change to match, or
			// IDs will fall into a gap or two bands will overlap.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Second partition band, for alarms with perimeter insertion.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
			
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Ends the three partition bands, at 2*zones + doubled zones + 3*partitions.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Third partition band, for partition tampers.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_SABOTAGGIO_PARTIZIONE;
			
			//----------------------------------
			// General.MC_ESCLUSIONE_ZONA
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Zone-exclusion band is zones + doubled zones wide, the same width as the first band,
			// so doubled zones get their own exclusion slots here.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			// Example with 10 zones, 0 doubled zones and 2 partitions: the partition bands end at
			// 26, so exclusions cover [26, 36).
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_ESCLUSIONE_ZONA;

			//----------------------------------
			// General.MC_PARTIZIONE_NON_PRONTA_INS
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			// Start of a run of eleven partition-wide bands placed back to back, each one
			// MAX_NUM_PARTIZIONI wide; only the number of repeated partition terms tells them
			// apart.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
			// Partition not ready for insertion, one slot per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_PARTIZIONE_NON_PRONTA_INS;

			//----------------------------------
			// General.MC_RICHIESTA_INS_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
			// The upper bound now carries two partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Insertion request per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICHIESTA_INS_PARTIZIONE;

			//----------------------------------
			// General.MC_RICHIESTA_INS_PARTIZIONE STAY
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Three partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Insertion request in stay mode per partition; placed directly after the plain
			// request band, so the two sets stay in the same partition order.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;

			//----------------------------------
			// General.MC_INSERIMENTO_EFF_PART
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Four partition widths after the second zone group; the following bounds write these
			// four as one group and add further terms after it.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Insertion carried out per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_INSERIMENTO_EFF_PART;

			//----------------------------------
			// General.MC_INSERIMENTO_EFF_PART STAY
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Each later bound repeats the whole sum and appends one more partition term; counting
			// the terms is the only way to check that a bound is right.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Insertion carried out in stay mode per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_INSERIMENTO_EFF_PART_STAY;

			//----------------------------------
			// General.MC_RESET_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Six partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Partition reset, one slot per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RESET_PARTIZIONE;

			//----------------------------------
			// General.MC_TEMPO_DI_USCITA_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Seven partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Exit time running on a partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_TEMPO_DI_USCITA_PARTIZIONE;

			//----------------------------------
			// General.MC_TEMPO_DI_INGRESSO_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Eight partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Entry time running on a partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;

			//----------------------------------
			// General.MC_TEMPO_DI_PREAVVISO_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Nine partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Pre-warning time on a partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
			
			//----------------------------------
			// General.MC_RICHIESTA_STRAORDINARIO_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI);
			// Ten partition widths after the second zone group.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Overtime request per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;

			//----------------------------------
			// General.MC_CAMPANELLO_PARTIZIONE
			iSx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Eleven partition widths after the second zone group, closing the run of partition
			// bands at 3*zones + 2*doubled zones + 14*partitions in total.
			iDx = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Chime per partition, the last of the partition-wide bands in this run.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_CAMPANELLO_PARTIZIONE;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CODICE_UTENTE
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// The band widths change here from partition counts to the number of user codes, so
			// this band is MAX_NUM_CODICI wide.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
			// Recognition of a user code, one slot per code. Example continuing 10 zones, 0
			// doubled zones and 2 partitions: the run of partition bands ends at 58, so with, say,
			// 4 codes this band is [58, 62).
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CODICE_UTENTE;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CHIAVE_VALIDA
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
			// Adds one slot per key after the code band.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
			// Recognition of a valid key, one slot per key.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CODICE_SU_TASTIERA
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
			// Adds one slot per keypad.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE);
			// Code recognised on a keypad: the slot identifies the keypad, not the code.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CHIAVE_SU_LETTORE
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE);
			// Adds one slot per proximity reader.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
			// Key recognised on a reader: the slot identifies the reader.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CODICE_SU_PARTIZIONE
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
			// Back to a partition-wide band after the device bands.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI);
			// Code recognised on a partition, one slot per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;

			//------------------------------
			// General.MC_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI);
			// Second partition-wide band after the device bands.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Key recognised on a partition, one slot per partition.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;

			//------------------------------
			// General.MC_TELEFONATA_FALLITA
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
			// Adds one slot per telephone entry.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
			// Failed call, one slot per telephone entry.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_TELEFONATA_FALLITA;

			//------------------------------
			// General.MC_TIMER
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
			// Adds one slot per timer.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
			// Timer event, one slot per timer.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_TIMER;

			//------------------------------
			// General.MC_SUPERTASTO
			iSx = 	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
			// The last band has a fixed width of 3 written into the code instead of a count from
			// general, so its size does not follow any of the other constants.
			iDx =	Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI +  general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI +  general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + 3);
			// Last band; an IDEvento at or past this upper bound matches nothing and is returned
			// as it came in, so the same int carries either a group index or the raw event number.
			// An empty band, where a count is 0 and iSx equals iDx, can never match, and its IDs
			// simply belong to the next band.
			if (IDEvento >= iSx && IDEvento < iDx) return general.IDX_SUPERTASTO;

			//------------------------------
			return IDEvento;
		}

    }
}
