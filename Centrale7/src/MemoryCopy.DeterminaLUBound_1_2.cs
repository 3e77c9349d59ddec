/*
 * Translates an event-kind identifier into a pair of short bounds that locate that kind's slice
 * inside one flat index space. The single method compares dettaglio with each general.IDX_
 * constant in turn. On a match it writes both ref arguments from two running sums of
 * general.MAX_NUM_ constants: the sum of all widths before the slice, and that sum plus the
 * slice's own width. Nothing is stored on the instance, so each call depends only on dettaglio and
 * the current general values. Where two slices meet, one number is both the UBound of one slice
 * and the LBound of the next, so the slices stay disjoint only if one end is treated as exclusive.
 */
using System;

namespace Centrale7
{
	/// <summary>
	/// Only the event-memory layout is shown here. Each event kind owns a run of consecutive
	/// indexes, and the runs are packed one after another in a fixed order.
	/// </summary>
	public partial class MemoryCopy
	{
		/// <summary>
		/// Sets LBound and UBound to the index range that dettaglio occupies. Every range starts
		/// where the previous one ends, so each bound is the running total of the widths of all
		/// earlier ranges. If dettaglio matches none of the IDX_ constants, both ref arguments are
		/// left exactly as the caller passed them, so the caller's initial values are what comes
		/// back. The checks are independent ifs with no else, so if two IDX_ constants shared a
		/// value, the later block would overwrite the bounds set by the earlier one.
		/// </summary>
		private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
		{
			// The first range always starts at 0 and is MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide.
			// With MAX_NUM_ZONE = 10 and MAX_NUM_ZONE_DOUBLING = 2, it spans 0 to 12.
			if (dettaglio == general.IDX_ALLARME_ZONA) {
				// This is the only literal start in the method. Every other LBound is a sum of
				// general constants, so this range stays at the front however those counts change.
				LBound = 0;
				// If the general constants are of a type no wider than int, C# already does this
				// addition in int and Convert.ToInt32 returns the sum unchanged. The conversion
				// that can fail is the ToInt16 below.
				int ConvVariable = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
				// Convert.ToInt16 throws OverflowException for a total above 32767. The sum of all
				// widths up to the last range must therefore stay within short.
				UBound = Convert.ToInt16(ConvVariable);
			}
			// Starts at the previous UBound and adds MAX_NUM_ZONE only, without the doubling
			// count. In the example above it spans 12 to 22.
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) {
				// The start is rebuilt from the constants instead of being read from the block
				// above. When the IDX_ values are distinct, a call runs only one block, so no
				// earlier bound has been computed in that call.
				int ConvVariable2 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
				// The boundary value 12 is both the UBound of the range above and the LBound of
				// this one. The same sharing holds at every boundary below.
				LBound = Convert.ToInt16(ConvVariable2);
				// MAX_NUM_ZONE_DOUBLING appears only once in this sum, inside the start. UBound -
				// LBound is therefore MAX_NUM_ZONE alone: 22 - 12 = 10 in the example.
				int ConvVariable3 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
				// A ref parameter writes straight into the caller's variable, so LBound has
				// already changed when this conversion runs. If it throws, the caller keeps the
				// new LBound beside its old UBound. The same holds in every block below.
				UBound = Convert.ToInt16(ConvVariable3);
			}
			// The next three ranges are each MAX_NUM_PARTIZIONI wide. With MAX_NUM_PARTIZIONI = 4,
			// this one spans 22 to 26, the next 26 to 30, and IDX_SABOTAGGIO_PARTIZIONE 30 to 34.
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) {
				// This start is 2 times MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING, the end of the
				// second zone-sized range.
				int ConvVariable4 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
				LBound = Convert.ToInt16(ConvVariable4);
				// The end is one MAX_NUM_PARTIZIONI past the start, so the width follows that
				// constant alone. With MAX_NUM_PARTIZIONI = 8 instead of 4, this range would span
				// 22 to 30, and each later range would move by 4 for every partition-width range
				// before it.
				int ConvVariable5 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
				// If MAX_NUM_PARTIZIONI were 0, LBound and UBound would both be 22 here. That is
				// an empty range, and its start would also equal the start of the next block.
				UBound = Convert.ToInt16(ConvVariable5);
			}
			// The order of the if blocks follows the order of the layout. When the IDX_ values are
			// distinct, reordering the blocks would not change any result, because each block
			// computes its own sums from scratch.
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) {
				// This LBound expression must match the UBound expression of the block above term
				// for term. Each block repeats the whole prefix sum, so adding, removing or
				// resizing a range means editing both bounds of every later block.
				int ConvVariable6 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable6);
				// The second MAX_NUM_PARTIZIONI term makes the width exactly one partition count:
				// 26 + 4 = 30 in the example.
				int ConvVariable7 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable7);
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) {
				// The start holds the three terms of the zone ranges and two partition counts: 10
				// + 2 + 10 + 4 + 4 = 30 in the example.
				int ConvVariable8 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable8);
				// The end, 2 times MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING plus 3 times
				// MAX_NUM_PARTIZIONI, is repeated verbatim as the start of IDX_ESCLUSIONE_ZONA.
				int ConvVariable9 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable9);
			}
			// This range is zone-sized again, MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING wide, and sits
			// between partition ranges. In the example it spans 34 to 46.
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA) {
				// This start is 34 in the example: 2 times 10, plus 2, plus 3 times 4.
				int ConvVariable10 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable10);
				// Both MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING are added here, unlike in the
				// IDX_SABOTAGGIO_TERMINALE range, so this range is as wide as IDX_ALLARME_ZONA: 46
				// - 34 = 12.
				int ConvVariable11 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
				// From here on every sum holds MAX_NUM_ZONE three times and MAX_NUM_ZONE_DOUBLING
				// twice. Raising MAX_NUM_ZONE_DOUBLING by 1 widens this range and IDX_ALLARME_ZONA
				// by 1 each and moves every later start by 2.
				UBound = Convert.ToInt16(ConvVariable11);
			}
			// Starts a run of eleven consecutive MAX_NUM_PARTIZIONI-wide ranges that ends with
			// IDX_CAMPANELLO_PARTIZIONE. In the example they cover 46 to 90 in steps of 4.
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) {
				// This start, 3 times MAX_NUM_ZONE + 2 times MAX_NUM_ZONE_DOUBLING + 3 times
				// MAX_NUM_PARTIZIONI, is the base for the eleven partition ranges that follow. The
				// one at position k, counting from 0, starts at this base plus k times
				// MAX_NUM_PARTIZIONI: 46 + 4k in the example.
				int ConvVariable12 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
				LBound = Convert.ToInt16(ConvVariable12);
				// k = 0 here, so the end is the base plus one partition count: 46 + 4 = 50.
				int ConvVariable13 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable13);
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) {
				// k = 1: the base plus one MAX_NUM_PARTIZIONI. To check which k a block has, count
				// the MAX_NUM_PARTIZIONI terms after the second MAX_NUM_ZONE_DOUBLING in its
				// start.
				int ConvVariable14 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable14);
				// The end has two partition counts after the base: 46 + 8 = 54.
				int ConvVariable15 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable15);
			}
			// Each STAY range directly follows its counterpart without STAY. In the example,
			// IDX_RICHIESTA_INS_PARTIZIONE spans 50 to 54 and this one 54 to 58.
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) {
				// k = 2: two partition counts after the base in the start and three in the end.
				int ConvVariable16 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable16);
				int ConvVariable17 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable17);
			}
			// Eight of the eleven partition ranges in this run are matched by the blocks from here
			// down to IDX_CAMPANELLO_PARTIZIONE, each with the same one-count width.
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) {
				// k = 3: the start is 46 + 12 = 58 in the example.
				int ConvVariable18 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable18);
				// With MAX_NUM_PARTIZIONI = 1 and the other example values, the base becomes 30 +
				// 4 + 3 = 37, and this range spans 40 to 41.
				int ConvVariable19 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable19);
			}
			// In the example, IDX_INSERIMENTO_EFF_PART spans 58 to 62 and this one 62 to 66.
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) {
				// k = 4: four partition counts after the base, so the start is 62.
				int ConvVariable20 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable20);
				// The end has five partition counts after the base: 46 + 20 = 66.
				int ConvVariable21 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable21);
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE) {
				// k = 5: the start is 46 + 20 = 66 in the example.
				int ConvVariable22 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable22);
				// The end, 70, is repeated as the identical sum that starts
				// IDX_TEMPO_DI_USCITA_PARTIZIONE.
				int ConvVariable23 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable23);
			}
			// The three partition ranges from here on follow each other directly. In the example
			// they span 70 to 74, 74 to 78 and 78 to 82.
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) {
				// k = 6: the base plus six MAX_NUM_PARTIZIONI.
				int ConvVariable24 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable24);
				// The end is the base plus seven partition counts, 74 in the example.
				int ConvVariable25 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable25);
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) {
				// k = 7: the start is 46 + 28 = 74.
				int ConvVariable26 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable26);
				int ConvVariable27 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable27);
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) {
				// k = 8: the start is 46 + 32 = 78.
				int ConvVariable28 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable28);
				// Nine partition counts after the base give 82 in the example.
				int ConvVariable29 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable29);
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) {
				// k = 9: the start is 46 + 36 = 82 and the end is 86 in the example.
				int ConvVariable30 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable30);
				int ConvVariable31 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable31);
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) {
				// k = 10, the last of the eleven: the start is 46 + 40 = 86.
				int ConvVariable32 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable32);
				// This end, 3 times MAX_NUM_ZONE + 2 times MAX_NUM_ZONE_DOUBLING + 14 times
				// MAX_NUM_PARTIZIONI, is 90 in the example. It is the 19-term prefix that every
				// later block repeats before adding its own counts.
				int ConvVariable33 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable33);
			}
			// The width is MAX_NUM_CODICI rather than a partition count. With MAX_NUM_CODICI = 20
			// in the example, it spans 90 to 110.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) {
				// This is the same 19-term sum as the IDX_CAMPANELLO_PARTIZIONE end.
				int ConvVariable34 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable34);
				// Only this UBound and the blocks after it add MAX_NUM_CODICI. Everything before
				// index 90 in the example is built from zone and partition counts alone.
				int ConvVariable35 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
				// With MAX_NUM_CODICI = 0, this range would be empty at 90, and
				// IDX_RICONOSCIMENTO_CHIAVE_VALIDA would also start at 90.
				UBound = Convert.ToInt16(ConvVariable35);
			}
			// The width is MAX_NUM_CHIAVI. With MAX_NUM_CHIAVI = 8 it spans 110 to 118.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) {
				// The start is the 14-partition prefix plus MAX_NUM_CODICI: 90 + 20 = 110.
				int ConvVariable36 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
				LBound = Convert.ToInt16(ConvVariable36);
				// Each of these counts is added once and then carried into every later sum.
				// Raising MAX_NUM_CODICI by 1 moves this range and every range after it by 1,
				// while nothing below 90 in the example moves.
				int ConvVariable37 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
				UBound = Convert.ToInt16(ConvVariable37);
			}
			// The width is MAX_NUM_TASTIERE. With MAX_NUM_TASTIERE = 4 it spans 118 to 122.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) {
				// The start is the prefix plus MAX_NUM_CODICI and MAX_NUM_CHIAVI: 90 + 20 + 8 =
				// 118.
				int ConvVariable38 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI);
				LBound = Convert.ToInt16(ConvVariable38);
				int ConvVariable39 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
				UBound = Convert.ToInt16(ConvVariable39);
			}
			// The width is MAX_NUM_PROXI. With MAX_NUM_PROXI = 4 it spans 122 to 126.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) {
				// The start is the prefix plus MAX_NUM_CODICI, MAX_NUM_CHIAVI and
				// MAX_NUM_TASTIERE: 90 + 32 = 122.
				int ConvVariable40 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE);
				LBound = Convert.ToInt16(ConvVariable40);
				// MAX_NUM_PROXI is added here for the first time, and every sum from here on
				// contains it.
				int ConvVariable41 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
				UBound = Convert.ToInt16(ConvVariable41);
			}
			// The two ..._SU_PARTIZIONE ranges are MAX_NUM_PARTIZIONI wide again, even though they
			// follow the code and key ranges. In the example they span 126 to 130 and 130 to 134.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) {
				// The start is 90 + 20 + 8 + 4 + 4 = 126 in the example.
				int ConvVariable42 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI);
				LBound = Convert.ToInt16(ConvVariable42);
				// This fifteenth MAX_NUM_PARTIZIONI term comes after the single-use counts.
				// Raising MAX_NUM_PARTIZIONI by 1 moves this start by 14 and this end by 15.
				int ConvVariable43 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable43);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) {
				// The start is the prefix, the four single-use counts and one partition count: 130
				// in the example.
				int ConvVariable44 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable44);
				// This end holds 16 MAX_NUM_PARTIZIONI terms, the most of any sum in the method.
				// With MAX_NUM_PARTIZIONI = 8 it would be 34 + 128 + 36 = 198.
				int ConvVariable45 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				UBound = Convert.ToInt16(ConvVariable45);
			}
			// The width is MAX_NUM_TELEFONO. With MAX_NUM_TELEFONO = 2 it spans 134 to 136.
			if (dettaglio == general.IDX_TELEFONATA_FALLITA) {
				// This is the same sum as the IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE end, 134 in
				// the example.
				int ConvVariable46 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
				LBound = Convert.ToInt16(ConvVariable46);
				// MAX_NUM_TELEFONO enters no sum before this one, so changing it moves only this
				// end and the IDX_TIMER and IDX_SUPERTASTO ranges.
				int ConvVariable47 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
				UBound = Convert.ToInt16(ConvVariable47);
			}
			// The width is MAX_NUM_TIMERS. With MAX_NUM_TIMERS = 4 it spans 136 to 140.
			if (dettaglio == general.IDX_TIMER) {
				// The start repeats the IDX_TELEFONATA_FALLITA end, 136 in the example.
				int ConvVariable48 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
				LBound = Convert.ToInt16(ConvVariable48);
				// MAX_NUM_TIMERS appears only here and in the two IDX_SUPERTASTO sums, so no other
				// range depends on it.
				int ConvVariable49 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
				UBound = Convert.ToInt16(ConvVariable49);
			}
			// The last range has a literal width of 3 instead of a general constant. Its start
			// moves when any other count changes, but its size stays 3. In the example it spans
			// 140 to 143, which is the largest UBound this method produces there.
			if (dettaglio == general.IDX_SUPERTASTO) {
				// The start holds every count in the method: 3 times MAX_NUM_ZONE, 2 times
				// MAX_NUM_ZONE_DOUBLING, 16 times MAX_NUM_PARTIZIONI, plus MAX_NUM_CODICI,
				// MAX_NUM_CHIAVI, MAX_NUM_TASTIERE, MAX_NUM_PROXI, MAX_NUM_TELEFONO and
				// MAX_NUM_TIMERS. That gives 140 in the example.
				int ConvVariable50 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
				LBound = Convert.ToInt16(ConvVariable50);
				// The + 3 is the only width not tied to a general constant. Changing the number of
				// entries in this range means editing this literal.
				int ConvVariable51 = Convert.ToInt32(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + 3);
				// With non-negative constants, this end is the largest value the method can
				// produce, so it alone decides whether any Convert.ToInt16 here can overflow. The
				// full sum with the + 3 must not exceed 32767.
				UBound = Convert.ToInt16(ConvVariable51);
			}
		}
	}
}
