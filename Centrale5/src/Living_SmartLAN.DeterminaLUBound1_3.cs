/*
 * Maps a detail code to a pair of short bounds that pick one slice out of a single flat numbering
 * space. The space is laid out as consecutive blocks, one per detail kind, and the order of the
 * tests sets the order of the blocks. Each block starts at the sum of the sizes of all blocks
 * before it. Its size comes from a capacity constant in general (zones, doubling zones,
 * partitions, codes, keys, keypads, proximity readers, phone entries, timers, insertion modes,
 * free entries) or from a fixed 3. The method reads only its argument and those constants and
 * writes only the two ref parameters. A layout whose totals exceed the short range raises
 * OverflowException instead of wrapping.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale5
{
	public partial class Living_SmartLAN : Form
	{
		/// <summary>
		/// The method only tests dettaglio for equality against general index constants, plus the
		/// value one above IDX_SUPERTASTO. Both bounds are ref, so callers must pass assigned
		/// variables. If no constant matches, LBound and UBound keep whatever the caller put in
		/// them. The worked numbers in these comments use example sizes: MAX_NUM_ZONE 10,
		/// MAX_NUM_ZONE_DOUBLING 2, MAX_NUM_PARTIZIONI 4, MAX_NUM_CODICI 8, MAX_NUM_CHIAVI 6,
		/// MAX_NUM_TASTIERE 3, MAX_NUM_PROXI 5, MAX_NUM_TELEFONO 7, MAX_NUM_TIMERS 9,
		/// MAX_NUM_MODI_INS 2 and MAX_NUM_EVENTI_LIBERI 11.
		/// </summary>
		private void DeterminaLUBound1_3(int dettaglio, ref short LBound, ref short UBound)
		{
			// Every test is a separate if, not an else-if chain, so all comparisons run on each
			// call. If two index constants ever shared a value, the later block would overwrite
			// the bounds set by the earlier one.
			bool flag = dettaglio == general.IDX_ALLARME_ZONA;
			// The checked context covers the (int) casts of each long sum and the +1 in the last
			// comparison, so those throw OverflowException when out of range. The additions
			// themselves sit in unchecked blocks after widening to long. Convert.ToInt16 then
			// throws on any value outside the short range, whatever the context.
			checked
			{
				if (flag)
				{
					// Conversions.ToShort parses the string and yields 0 here. The first block
					// therefore starts at zero, and every other boundary in the method is an
					// offset from that start.
					LBound = Conversions.ToShort("0");
					// The first block's width counts both normal and doubling zones. With the
					// example sizes this block is 0 to 12.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
				}
				// Each block's LBound repeats the previous block's UBound expression term for
				// term, so the blocks sit back to back. Changing one block's width means editing
				// that block's UBound and the LBound and UBound of every later block, because each
				// line spells out the full running sum.
				bool flag2 = dettaglio == general.IDX_SABOTAGGIO_TERMINALE;
				if (flag2)
				{
					// Same sum as the first block's UBound: 12 with the example sizes.
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
					// This block's width is MAX_NUM_ZONE alone, with no doubling term, unlike the
					// other zone-sized blocks. Example: 12 to 22.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE)));
				}
				// Start of three partition-sized blocks in a row, each MAX_NUM_PARTIZIONI wide.
				bool flag3 = dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE;
				if (flag3)
				{
					// Begins at the end of the MAX_NUM_ZONE-only block: 22 with the example sizes.
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE)));
					// Example range 22 to 26, four slots for four partitions.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Second of the three consecutive partition-sized blocks.
				bool flag4 = dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
				if (flag4)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 26 to 30.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Third consecutive partition-sized block; after it the layout returns to
				// zone-sized widths.
				bool flag5 = dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE;
				if (flag5)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 30 to 34, which is 12 + 10 + 3 × 4 = 34 at the upper end.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Zone-sized block again, counting doubling zones: width MAX_NUM_ZONE +
				// MAX_NUM_ZONE_DOUBLING.
				bool flag6 = dettaglio == general.IDX_ESCLUSIONE_ZONA;
				if (flag6)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// The appended terms add one more MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING to
					// the running sum. Example range 34 to 46.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
				}
				// Second zone-sized block in a row, also counting doubling zones.
				bool flag7 = dettaglio == general.IDX_TEMPOREALE_ZONE;
				if (flag7)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
					// Example range 46 to 58; 58 is 34 plus two widths of 12.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
				}
				// Opens a run of eleven consecutive partition-sized blocks that ends with the
				// IDX_FORZINS_PARTIZIONE block. Each adds one MAX_NUM_PARTIZIONI term to the sum.
				bool flag8 = dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS;
				if (flag8)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING)));
					// Example range 58 to 62.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Second block of the partition-sized run.
				bool flag9 = dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE;
				if (flag9)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 62 to 66.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Third block of the run; it directly follows the non-STAY block, so the two are
				// adjacent slices of equal width.
				bool flag10 = dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY;
				if (flag10)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 66 to 70.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Fourth block of the partition-sized run.
				bool flag11 = dettaglio == general.IDX_INSERIMENTO_EFF_PART;
				if (flag11)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 70 to 74.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Fifth block of the run, paired with the previous one in the same way as the two
				// RICHIESTA_INS blocks.
				bool flag12 = dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY;
				if (flag12)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 74 to 78.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Sixth block of the partition-sized run.
				bool flag13 = dettaglio == general.IDX_RESET_PARTIZIONE;
				if (flag13)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 78 to 82.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Seventh block of the run; the three timing blocks that follow are laid out in
				// the order uscita, ingresso, preavviso.
				bool flag14 = dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE;
				if (flag14)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 82 to 86.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Eighth block of the run.
				bool flag15 = dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
				if (flag15)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 86 to 90.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Ninth block of the run.
				bool flag16 = dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
				if (flag16)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 90 to 94.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Tenth block of the run.
				bool flag17 = dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
				if (flag17)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 94 to 98.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Eleventh block of the run.
				bool flag18 = dettaglio == general.IDX_CAMPANELLO_PARTIZIONE;
				if (flag18)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 98 to 102.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Last block of the partition-sized run. After it the widths switch to code, key,
				// keypad and reader counts.
				bool flag19 = dettaglio == general.IDX_FORZINS_PARTIZIONE;
				if (flag19)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 102 to 106. As a check, 106 = 12 + 10 + 3×4 + 2×12 + 12×4.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Block sized by MAX_NUM_CODICI rather than by partitions.
				bool flag20 = dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE;
				if (flag20)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 106 to 114 with eight codes.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI)));
				}
				// Block sized by MAX_NUM_CHIAVI. Its LBound already includes MAX_NUM_CODICI, so
				// resizing the codes block moves this one.
				bool flag21 = dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
				if (flag21)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI)));
					// Example range 114 to 120 with six keys.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI)));
				}
				// Block sized by MAX_NUM_TASTIERE.
				bool flag22 = dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
				if (flag22)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI)));
					// Example range 120 to 123 with three keypads.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE)));
				}
				// Block sized by MAX_NUM_PROXI.
				bool flag23 = dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
				if (flag23)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE)));
					// Example range 123 to 128 with five readers.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI)));
				}
				// Partition-sized again, after the code, key, keypad and reader blocks.
				bool flag24 = dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
				if (flag24)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI)));
					// Example range 128 to 132.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Second partition-sized block after the reader block. Its width equals the
				// previous block's, so the two are adjacent equal slices.
				bool flag25 = dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
				if (flag25)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 132 to 136.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
				}
				// Block sized by MAX_NUM_TELEFONO.
				bool flag26 = dettaglio == general.IDX_TELEFONATA_FALLITA;
				if (flag26)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI)));
					// Example range 136 to 143 with seven phone entries.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO)));
				}
				// Block sized by MAX_NUM_TIMERS.
				bool flag27 = dettaglio == general.IDX_TIMER;
				if (flag27)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO)));
					// Example range 143 to 152 with nine timers.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS)));
				}
				// Second block sized by MAX_NUM_TASTIERE. It reuses the keypad count but sits at a
				// different offset from the earlier keypad block.
				bool flag28 = dettaglio == general.IDX_TERMOSTATO_TASTIERA;
				if (flag28)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS)));
					// Example range 152 to 155.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE)));
				}
				// Block sized by MAX_NUM_MODI_INS.
				bool flag29 = dettaglio == general.IDX_SCENARIO;
				if (flag29)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE)));
					// Example range 155 to 157 with two insertion modes.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_MODI_INS)));
				}
				// The only block whose width is not a general constant.
				bool flag30 = dettaglio == general.IDX_SUPERTASTO;
				if (flag30)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_MODI_INS)));
					// The literal 3L fixes this block at three slots whatever the capacity
					// constants are. Example range 157 to 160. Later blocks add the same 3L, so
					// changing it shifts them too.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_MODI_INS + 3L)));
				}
				// The code just above IDX_SUPERTASTO matches here rather than a named constant.
				// The addition runs in the checked context, so it throws OverflowException if
				// IDX_SUPERTASTO is int.MaxValue.
				bool flag31 = dettaglio == general.IDX_SUPERTASTO + 1;
				if (flag31)
				{
					LBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_MODI_INS + 3L)));
					// Last block, sized by MAX_NUM_EVENTI_LIBERI. Its UBound is the end of the
					// whole layout: 171 with the example sizes. All sums in the method must stay
					// at or below 32767 or Convert.ToInt16 throws.
					UBound = Convert.ToInt16((int)(unchecked((long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_ZONE + (long)general.MAX_NUM_ZONE_DOUBLING + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_CODICI + (long)general.MAX_NUM_CHIAVI + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_PROXI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_PARTIZIONI + (long)general.MAX_NUM_TELEFONO + (long)general.MAX_NUM_TIMERS + (long)general.MAX_NUM_TASTIERE + (long)general.MAX_NUM_MODI_INS + 3L + (long)general.MAX_NUM_EVENTI_LIBERI)));
				}
			}
		}
	}
}
