/*
 * Fills a grid that summarizes event settings read from _ram.evento4 for one detail value passed
 * as dettaglio, and does nothing when that value is UInt16.MaxValue. First ultraDataSource1 gets
 * its column schema in band RIGHE. It then gets one row for each entry that isZona accepts in the
 * index range from DeterminaLUBound, read at an offset that DeterminaLUBound1 computes from the
 * field _dettaglio; for three zone detail kinds a second row can follow, built from the entry
 * MAX_NUM_ZONE further on. Once the data is in place, ultraGrid1's first band is arranged into
 * captioned column groups, given checkbox and drop-down styles, value lists, widths and length
 * limits, sized by RidimensionaColonneEventi40 and drawn through HeaderDrawEventi40. Value lists
 * for the three message columns are then attached cell by cell, so that step needs the grid rows
 * to exist already.
 */
using System;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds schema, rows and layout in that order. The row value arrays are positional, so
		/// each array element must line up with the column added at the same place in the column
		/// list below.
		/// </summary>
		private void CreaRiepilogoEventi40(int dettaglio)
		{
			// The sentinel 65535 (UInt16.MaxValue) leaves the data source and grid untouched; any
			// other value goes through the whole build.
			if(!(dettaglio == UInt16.MaxValue))
			{
				// Only rows are cleared here, so entries from a previous fill don't remain; the
				// columns below are then added to the same band.
				ultraDataSource1.Rows.Clear();
				// Later layout lookups by name, written as Bands["RIGHE"], depend on this key.
				ultraDataSource1.Band.Key = "RIGHE";
				// The description column is the only one marked read-only at the data source
				// level; later it also gets its own back color.
				ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
				// Fifteen columns, _NTELON_1 to _NTELON_15, hold bits 0 to 14 of numtel_on.num in
				// order, so _NTELON_k shows bit k-1 and bit 15 has no column.
				ultraDataSource1.Band.Columns.Add("_NTELON_1");
				ultraDataSource1.Band.Columns.Add("_NTELON_2");
				ultraDataSource1.Band.Columns.Add("_NTELON_3");
				ultraDataSource1.Band.Columns.Add("_NTELON_4");
				ultraDataSource1.Band.Columns.Add("_NTELON_5");
				ultraDataSource1.Band.Columns.Add("_NTELON_6");
				ultraDataSource1.Band.Columns.Add("_NTELON_7");
				ultraDataSource1.Band.Columns.Add("_NTELON_8");
				ultraDataSource1.Band.Columns.Add("_NTELON_9");
				ultraDataSource1.Band.Columns.Add("_NTELON_10");
				ultraDataSource1.Band.Columns.Add("_NTELON_11");
				ultraDataSource1.Band.Columns.Add("_NTELON_12");
				ultraDataSource1.Band.Columns.Add("_NTELON_13");
				ultraDataSource1.Band.Columns.Add("_NTELON_14");
				ultraDataSource1.Band.Columns.Add("_NTELON_15");
				// Same mapping for numtel_off.num: _NTELOFF_k shows bit k-1, for bits 0 to 14.
				ultraDataSource1.Band.Columns.Add("_NTELOFF_1");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_2");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_3");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_4");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_5");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_6");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_7");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_8");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_9");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_10");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_11");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_12");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_13");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_14");
				ultraDataSource1.Band.Columns.Add("_NTELOFF_15");
				// The remaining columns take, in this order: two output values, three message
				// encodings, four option flags, the class code, two event codes, five more option
				// flags, the hidden progressive index, four more flags and the SMS index.
				ultraDataSource1.Band.Columns.Add("_USCITA_ON");
				ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
				ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
				ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
				ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
				ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
				ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
				ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
				ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
				// Receives ev_data.data masked to its low four bits and formatted with three
				// digits, so values run from 000 to 015.
				ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
				// These two get event_code_att and event_code_rip as decimal strings passed to
				// ConvertAny2Any with 10 and 16; edits are later limited to two characters.
				ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
				ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
				ultraDataSource1.Band.Columns.Add("_LOG_ON");
				ultraDataSource1.Band.Columns.Add("_LOG_OFF");
				ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
				ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
				ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
				// Carries the evento index o, or o plus MAX_NUM_ZONE for a paired row, as text; it
				// is hidden later and belongs to no column group.
				ultraDataSource1.Band.Columns.Add("_Progressivo");
				ultraDataSource1.Band.Columns.Add("_EVE_PRIORITARIO");
				ultraDataSource1.Band.Columns.Add("_FORZA_GSM");
				ultraDataSource1.Band.Columns.Add("_SMS_AUTO");
				ultraDataSource1.Band.Columns.Add("_AB_INVIO_SMS");
				ultraDataSource1.Band.Columns.Add("_INDICE_SMS");
				Int16 i = default(Int16);
				Int16 n = default(Int16);
				Int16 l = default(Int16);
				Int16 m = default(Int16);
				// DeterminaLUBound is given the parameter and fills the index range [i, n);
				// DeterminaLUBound1 is given the field _dettaglio and fills l, the base added to
				// every evento4 index below.
				DeterminaLUBound(dettaglio, ref i, ref n);
				DeterminaLUBound1(_dettaglio, ref l, ref m);
				// n is exclusive. Example: with i = 0, n = 4 and l = 10, entries evento4[10] to
				// evento4[13] are read, while the description and _Progressivo use o itself, 0 to
				// 3.
				for(Int16 o = i; o < n; o++)
				{
					// Entries that isZona rejects produce no row, so grid row positions stop
					// matching o from the first skipped entry on.
					if(isZona(dettaglio, o))
					{
						// Value order must match the column order above exactly. IsBitSet16 turns
						// single bits into booleans for checkbox columns: opzioni bits 5 to 8 feed
						// _MESSAGGI_INDIRIZZO, _ATTIVA_LOCALE, _RIPRISTINO_LOCALE and
						// _COMBIN_AUTO; bits 0 to 4 feed _LOG_ON through _RESET_CODA_TEL; bits 9
						// to 12 feed _EVE_PRIORITARIO, _FORZA_GSM, _SMS_AUTO and _AB_INVIO_SMS.
						// The three message encoders also receive opzioni. Class code example:
						// ev_data.data of 43 gives 43 & 15 = 11, shown as 011.
						ultraDataSource1.Rows.Add(new object[]{CodificaDescrizioneEventi(dettaglio, o), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 0), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 1), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 2), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 3), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 4), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 5), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 6), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 7), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 8), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 9), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 10), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 11), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 12), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 13), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_on.num, 14), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 0), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 1), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 2), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 3), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 4), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 5), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 6), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 7), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 8), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 9), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 10), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 11), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 12), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 13), myLib.general.IsBitSet16(_ram.evento4[o + l].numtel_off.num, 14), VerificaUscita(_ram.evento4[o + l].uscita_on), VerificaUscita(_ram.evento4[o + l].uscita_off), CodificaMessaggioTipo4(_ram.evento4[o + l].mess_tipo, _ram.evento4[o + l].ev_opt.opzioni), CodificaMessaggioA_4(_ram.evento4[o + l].mess_a, _ram.evento4[o + l].ev_opt.opzioni), CodificaMessaggioB_4(_ram.evento4[o + l].mess_b, _ram.evento4[o + l].ev_opt.opzioni), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 5), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 6), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 7), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 8), (_ram.evento4[o + l].ev_data.data & 15).ToString("000"), myLib.general.ConvertAny2Any(_ram.evento4[o + l].event_code_att.ToString(), 10, 16), myLib.general.ConvertAny2Any(_ram.evento4[o + l].event_code_rip.ToString(), 10, 16), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 0), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 1), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 2), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 3), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 4), o.ToString(), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 9), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 10), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 11), myLib.general.IsBitSet16(_ram.evento4[o + l].ev_opt.opzioni, 12), _ram.evento4[o + l].ev_sms.index});
						// Tests the field _dettaglio, not the parameter, with the
						// non-short-circuit | so all three comparisons are evaluated; any match
						// enables the paired-row check.
						if(_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA | _dettaglio == general.IDX_TEMPOREALE_ZONE)
						{
							// When isDouble(o) holds, a second row is built from evento4[o + l +
							// MAX_NUM_ZONE] with the same value layout, and its description and
							// _Progressivo use o + MAX_NUM_ZONE. It lands right after the row for
							// o, so for o = 2 the two rows show indices 2 and 2 + MAX_NUM_ZONE.
							if(isDouble(o))
								ultraDataSource1.Rows.Add(new object[]{CodificaDescrizioneEventi(dettaglio, o + general.MAX_NUM_ZONE), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 0), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 1), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 2), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 3), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 4), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 5), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 6), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 7), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 8), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 9), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 10), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 11), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 12), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 13), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_on.num, 14), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 0), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 1), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 2), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 3), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 4), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 5), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 6), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 7), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 8), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 9), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 10), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 11), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 12), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 13), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].numtel_off.num, 14), VerificaUscita(_ram.evento4[o + l + general.MAX_NUM_ZONE].uscita_on), VerificaUscita(_ram.evento4[o + l + general.MAX_NUM_ZONE].uscita_off), CodificaMessaggioTipo4(_ram.evento4[o + l + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni), CodificaMessaggioA_4(_ram.evento4[o + l + general.MAX_NUM_ZONE].mess_a, _ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni), CodificaMessaggioB_4(_ram.evento4[o + l + general.MAX_NUM_ZONE].mess_b, _ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 5), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 6), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 7), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 8), (_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_data.data & 15).ToString("000"), myLib.general.ConvertAny2Any(_ram.evento4[o + l + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16), myLib.general.ConvertAny2Any(_ram.evento4[o + l + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 0), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 1), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 2), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 3), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 4), (o + general.MAX_NUM_ZONE).ToString(), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 9), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 10), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 11), myLib.general.IsBitSet16(_ram.evento4[o + l + general.MAX_NUM_ZONE].ev_opt.opzioni, 12), _ram.evento4[o + l + general.MAX_NUM_ZONE].ev_sms.index});
						}
					}
				}
				// Lets column header captions span up to ten lines.
				ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
				// bg is the grid's first band; bh to bo become column groups, each putting one
				// caption over related columns.
				Infragistics.Win.UltraWinGrid.UltraGridBand bg = ultraGrid1.DisplayLayout.Bands[0];
				Infragistics.Win.UltraWinGrid.UltraGridGroup bh = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bi = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bj = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bk = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bl = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bm = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bn = null;
				Infragistics.Win.UltraWinGrid.UltraGridGroup bo = null;
				// The first group has key ini and an empty caption and holds only the description
				// column.
				bh = bg.Groups.Add("ini", "");
				bh.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
				// Group captions come from CercaStringa by numeric string id in
				// _datiglob.StringheGlobali. Each Columns.Add puts a band column into the group by
				// name, so these names must match the data-source columns exactly.
				bi = bg.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali, 0, true));
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_11"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_12"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_13"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_14"]);
				bi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_15"]);
				bj = bg.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali, 0, true));
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_11"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_12"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_13"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_14"]);
				bj.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_15"]);
				// This caption lookup passes 113 as the third argument, where the other group
				// captions pass 0.
				bk = bg.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true));
				bk.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
				bk.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
				// The messaggi group holds the type column and the two message columns filled by
				// the three Codifica encoders.
				bl = bg.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali, 0, true));
				bl.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
				bl.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
				bl.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
				// The combinatore group holds the flags from opzioni bits 5 to 7, while bit 8,
				// _COMBIN_AUTO, sits in the codici group below.
				bm = bg.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali, 0, true));
				bm.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
				bm.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
				bm.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
				// codici gathers _COMBIN_AUTO, the class code, both event codes and the flags from
				// opzioni bits 0 to 4 and 9; _Progressivo is not added to any group.
				bn = bg.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali, 0, true));
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
				bn.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);
				// The sms group holds the flags from opzioni bits 10 to 12 and the SMS index taken
				// from ev_sms.index.
				bo = bg.Groups.Add("sms", myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true));
				bo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FORZA_GSM"]);
				bo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SMS_AUTO"]);
				bo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"]);
				bo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"]);
				// Description header caption comes from string id 9005.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
				// All boolean columns filled by IsBitSet16 get checkbox style, the 30 phone-bit
				// columns first; _CODICE_CLASSE, _COD_EV_ON and _COD_EV_OFF get no style here.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				// The 13 option-flag columns from opzioni follow, each also filled by IsBitSet16.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_FORZA_GSM"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AB_INVIO_SMS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
				// _INDICE_SMS shows a drop-down whose entries come from GetIndiceSMS; the stored
				// value is ev_sms.index from the row.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].ValueList = GetIndiceSMS();
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Width = 50;
				// Both output columns use drop-downs filled by separate GetUscite calls, one list
				// per column; their values come from VerificaUscita in the row build.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();
				// The three message columns get drop-down style now, but their value lists are set
				// per cell in the loop below, after the rows exist.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
				// _Progressivo stays in every row's data but is not shown.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
				// Editing limits: at most 16 characters for the description and two for each event
				// code cell.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;
				// Column sizing runs after all groups, styles and widths are set, so it sees the
				// final column set.
				RidimensionaColonneEventi40();
				// HeaderDrawEventi40 receives _datiglob and _ram and becomes the grid's draw
				// filter.
				ultraGrid1.DrawFilter = new HeaderDrawEventi40(_datiglob, _ram);
				// bp is the position in ultraGrid1.Rows, which can differ from o and from
				// _Progressivo once isZona skips entries or paired rows are added.
				for(int bp = 0; bp < ultraGrid1.Rows.Count; bp++)
				{
					// Per-cell lists: the type list and the B list are built from the row position
					// passed in, while _MESSAGGIO_0 gets a fresh GetMessaggi list in every row
					// without any row argument.
					ultraGrid1.Rows[bp].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(bp);
					ultraGrid1.Rows[bp].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
					ultraGrid1.Rows[bp].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(bp);
				}
				// Light steel blue marks the read-only description column.
				ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
				// Bits 0 and 1 still fill _LOG_ON and _LOG_OFF in every row.
				// general.ISVALROTRASOFTWARE only controls whether these two columns are visible.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = general.ISVALROTRASOFTWARE;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = general.ISVALROTRASOFTWARE;
			}
		}
	}
}
