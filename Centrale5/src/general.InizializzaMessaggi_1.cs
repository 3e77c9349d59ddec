/*
 * Fills the text of each message slot in two parallel places: a per-group descSoft.mess_* array,
 * where each entry gets a display label, and one flat MessaggiVocali.messaggi array, where each
 * entry gets Descrizione, Note and TTS. The flat array is cut into sixteen consecutive blocks in a
 * fixed order, MESS_LIBERI first and MESS_LIBERI2 last, so each block starts at the sum of the
 * sizes of all blocks before it. Texts come from CercaStringa lookups into
 * datiglob.StringheGlobali, except in the MESS_MACRO block, which copies names already held in
 * _ram.Descrizioni.macro. Most descSoft labels end with the entry's 1-based position in the flat
 * array in parentheses, which ties each label to its flat slot.
 */
using System;

namespace Centrale5
{
   public partial class general
   {
		/// <summary>
		/// Writes only into _ram, which is passed by ref so the writes reach the caller's value
		/// whether Tag_RAM_Globale is a struct or a class; datiglob is only read. Calling the
		/// method again overwrites every field it sets, including the Note and TTS fields it
		/// clears. messaggi must hold at least the sum of all sixteen MESS_* sizes, and each
		/// descSoft.mess_* array at least its own size. Otherwise an indexing step throws partway,
		/// leaving earlier blocks filled and later ones untouched.
		/// </summary>
		public static void InizializzaMessaggi_1(ref Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
		{
			// gg is the 1-based flat position shown in a label; gg2 is used only in the first
			// loop, as a 0-based offset into a sub-range of lookup indices.
			int gg, gg2;

			// The MESS_LIBERI block starts at index 0 of messaggi, so here cont1 is both the
			// descSoft index and the flat index.
			for (byte cont1 = 0; cont1 < general.MESS_LIBERI; cont1++)
			{
				// Entries 25 to 29 are the only ones in this block that get their own looked-up
				// texts and a numbered suffix; the branch is reached only when MESS_LIBERI is
				// greater than 25.
				if (cont1 >= 25 && cont1 < 30)
				{
					gg = cont1 + 1;
					// gg2 restarts at 0 for cont1 = 25, so the lookup index runs from 100 to 104.
					// Example: cont1 = 27 gives gg = 28 and gg2 = 2, so the lookup index is 102
					// and the descSoft label is that text followed by " (28)".
					gg2 = cont1 - 25;
					_ram.descSoft.mess_liberi[cont1].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + gg2, true) + " (" + gg.ToString() + ")";
					// The flat entry gets the same text without the number, and Note repeats it;
					// TTS reads a second id with the same sub-index, so both ids need entries 100
					// to 104.
					_ram.MessaggiVocali.messaggi[cont1].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + gg2, true);
					_ram.MessaggiVocali.messaggi[cont1].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + gg2, true);
					_ram.MessaggiVocali.messaggi[cont1].TTS = myLib.StringheFunct.CercaStringa(9411, datiglob.StringheGlobali, 100 + gg2, true);
				}
				else
				{
					gg = cont1 + 1;
					// Other free entries get one shared generic text followed by cont1 + 1 with no
					// space, so cont1 = 3 yields the text with "4" appended directly.
					_ram.descSoft.mess_liberi[cont1].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
					// Unlike the descSoft label, the flat Descrizione puts a space before the
					// number, so the two views of the same slot are not identical strings.
					_ram.MessaggiVocali.messaggi[cont1].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
					// Note and TTS are cleared rather than left alone, so a repeated call wipes
					// whatever was stored there before.
					_ram.MessaggiVocali.messaggi[cont1].Note = "";
					_ram.MessaggiVocali.messaggi[cont1].TTS = "";
				}
			}

			// The MESS_MODIINS block follows MESS_LIBERI in messaggi, so its flat index is
			// MESS_LIBERI + cont1.
			for (byte cont1 = 0; cont1 < general.MESS_MODIINS; cont1++)
			{
				// gg is the flat index plus 1; for cont1 = 0 it is MESS_LIBERI + 1, the slot right
				// after the last MESS_LIBERI entry.
				gg = general.MESS_LIBERI + cont1 + 1;
				// This label carries two numbers: the position within the block, cont1 + 1, after
				// a space, and the overall flat position gg in parentheses.
				_ram.descSoft.mess_modiins[cont1].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				// Descrizione, Note and TTS all receive the same text with the block number but
				// without the overall position.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + cont1].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + cont1].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}

			// MESS_MACRO starts after MESS_LIBERI + MESS_MODIINS. Its names are read from
			// _ram.Descrizioni.macro, so that array must already hold them, with at least
			// MESS_MACRO entries, before this method runs.
			for (byte cont1 = 0; cont1 < general.MESS_MACRO; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + cont1 + 1;
				// The macro name is taken as it stands at call time; assigning a new name in
				// Descrizioni.macro later does not reach these fields until this method runs
				// again.
				_ram.descSoft.mess_macro[cont1].descrizione = _ram.Descrizioni.macro[cont1].descrizione + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + cont1].Descrizione = _ram.Descrizioni.macro[cont1].descrizione;
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + cont1].Note = _ram.Descrizioni.macro[cont1].descrizione;
				// Entry 16 of the block takes its TTS from its own id at index 0. Every other
				// entry uses id 9384 at index 100 + cont1, so index 116 of that id is never read
				// here.
				if (cont1 == 16)
					_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + cont1].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
				else
					_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + cont1].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + cont1, true);
			}

			// MESS_BASE takes every text from id 9082 at index 100 + cont1; label, Descrizione,
			// Note and TTS all hold the same looked-up string.
			for (byte cont1 = 0; cont1 < general.MESS_BASE; cont1++)
			{
				// For cont1 = 0, gg is the sum of the three earlier block sizes plus 1, the first
				// slot after MESS_MACRO.
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + cont1 + 1;
				_ram.descSoft.mess_base[cont1].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + cont1, true) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + cont1, true);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + cont1].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + cont1, true);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + cont1].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + cont1, true);
			}

			// MESS_CASELLAVOCALE reuses id 9082, but at index 0, the same entry for every slot, so
			// only the appended number tells the slots apart.
			for (byte cont1 = 0; cont1 < general.MESS_CASELLAVOCALE; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + cont1 + 1;
				// The number is joined with no space in all four fields; cont1 = 1 gives the text,
				// then "2", and in the label also " (gg)".
				_ram.descSoft.mess_casellavocale[cont1].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + cont1].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + cont1].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
			}

			// From here through MESS_TASTIERE each block uses one text id at index 0, then a space
			// and the number within the block. Only the descSoft label adds the overall position.
			for (byte cont1 = 0; cont1 < general.MESS_ZONE; cont1++)
			{
				// Each offset is the sum of every earlier block size, written out in full. The
				// sums in the gg line and in the index expressions must list the same blocks, in
				// the same order as the loops, or entries overlap or leave gaps.
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + cont1 + 1;
				_ram.descSoft.mess_zone[cont1].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + cont1].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + cont1].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}

			// MESS_PARTIZIONI starts right after MESS_ZONE; gg for cont1 = 0 is the sum of the six
			// earlier sizes plus 1.
			for (byte cont1 = 0; cont1 < general.MESS_PARTIZIONI; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + cont1 + 1;
				_ram.descSoft.mess_partizioni[cont1].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + cont1].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + cont1].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}

			// MESS_CODICI follows MESS_PARTIZIONI and uses the same layout with its own text id.
			for (byte cont1 = 0; cont1 < general.MESS_CODICI; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + cont1 + 1;
				_ram.descSoft.mess_codici[cont1].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + cont1].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + cont1].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}

			// MESS_CHIAVI follows MESS_CODICI; its offset adds the eight earlier block sizes.
			for (byte cont1 = 0; cont1 < general.MESS_CHIAVI; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + cont1 + 1;
				_ram.descSoft.mess_chiavi[cont1].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + cont1].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + cont1].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}

			// MESS_TASTIERE follows MESS_CHIAVI; its offset adds the nine earlier block sizes.
			for (byte cont1 = 0; cont1 < general.MESS_TASTIERE; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + cont1 + 1;
				_ram.descSoft.mess_tastiere[cont1].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + cont1].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + cont1].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
			}
			// MESS_PROXI labels, Descrizione and Note come from one id at index 0 plus the block
			// number.
			for (byte cont1 = 0; cont1 < general.MESS_PROXI; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + cont1 + 1;
				_ram.descSoft.mess_proxi[cont1].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + cont1].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				// TTS instead reads a different id at index 100 + cont1, so each entry gets its
				// own spoken text even though its label differs only by number.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + cont1].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + cont1, true);
			}
			// MESS_SUPERTASTI labels, Descrizione and Note follow the same index-0-plus-number
			// layout; only TTS varies per entry.
			for (byte cont1 = 0; cont1 < general.MESS_SUPERTASTI; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1 + 1;
				_ram.descSoft.mess_supertasti[cont1].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(cont1 + 1);
				// Only the first three entries get a TTS, read from id 9387 at the fixed indices
				// 152, 153 and 154. A block smaller than three simply never reaches the later
				// cases.
				switch (cont1)
				{
					case 0:
						_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152, true);
						break;
					case 1:
						_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153, true);
						break;
					case 2:
						_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154, true);
						break;
					// Every entry from the fourth onward gets an empty TTS.
					default:
						_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + cont1].TTS = "";
						break;
				}

			}
			// MESS_BASE2 follows MESS_SUPERTASTI; its offset is the sum of the twelve earlier
			// block sizes.
			for (byte cont1 = 0; cont1 < general.MESS_BASE2; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + cont1 + 1;
				// Label, Descrizione and Note come from id 9084, and TTS from id 9385, both at
				// index 100 + cont1, so the two ids are paired entry by entry.
				_ram.descSoft.mess_base2[cont1].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + cont1, true) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + cont1, true);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + cont1].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + cont1, true);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + cont1].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + cont1, true);
			}
			// MESS_UTENTE is filled like the regular free entries. The descSoft label is the
			// generic text with the block number appended without a space and no overall position.
			for (byte cont1 = 0; cont1 < general.MESS_UTENTE; cont1++)
			{
				gg = cont1 + 1;
				_ram.descSoft.mess_utente[cont1].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
				// The flat Descrizione instead carries the overall 1-based position after a space.
				// For cont1 = 0 that is the sum of the thirteen earlier block sizes plus 1.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + cont1 + 1);
				// Note and TTS are cleared, as for the regular free entries.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + cont1].Note = "";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + cont1].TTS = "";
			}
			// MESS_EVENTO follows MESS_UTENTE, so its offset adds fourteen block sizes.
			for (byte cont1 = 0; cont1 < general.MESS_EVENTO; cont1++)
			{
				gg = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + cont1 + 1;
				// Label, Descrizione and Note come from id 9150 at index 100 + cont1.
				_ram.descSoft.mess_evento[cont1].descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + cont1, true) + " (" + gg.ToString() + ")";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + cont1, true);
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + cont1].Note = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + cont1, true);
				// TTS reads id 9387 at index 100 + cont1, the same id from which the first three
				// MESS_SUPERTASTI TTS texts are read at 152 to 154.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + cont1].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 100 + cont1, true);
			}
			// MESS_LIBERI2 is the last block and is filled like MESS_UTENTE: the descSoft label
			// has only the generic text and the block number.
			for (byte cont1 = 0; cont1 < general.MESS_LIBERI2; cont1++)
			{
				gg = cont1 + 1;
				_ram.descSoft.mess_liberi2[cont1].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(cont1 + 1);
				// The flat Descrizione holds the overall position. For cont1 = MESS_LIBERI2 - 1
				// that number equals the sum of all sixteen sizes, which is the length messaggi
				// needs.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO + cont1].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO + cont1 + 1);
				// Note and TTS are cleared for every entry of this block.
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO + cont1].Note = "";
				_ram.MessaggiVocali.messaggi[general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO + cont1].TTS = "";
			}
		}
        
    }
}
