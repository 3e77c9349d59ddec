/*
 * Builds the event summary grid for one category: it defines the 54 columns of ultraDataSource1,
 * fills one row per selected record of _ram.evento4 by unpacking its bit masks, options word and
 * codes, then groups, styles, sizes and colours the columns of ultraGrid1. DeterminaLUBound gives
 * the index range, DeterminaLUBound1 gives the offset into evento4, isZona decides which indexes
 * get a row, and isDouble adds a paired row for some zone categories. The method reads the form's
 * _ram, _datiglob and _dettaglio and assigns nothing in _ram. Order matters: values are added by
 * position against the column list, and the per-row value lists are set only after every row
 * exists.
 */
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
public partial class riepilogo_generico : System.Windows.Forms.Form
{
  /// <summary>
  /// Takes dettaglio as the category code passed to DeterminaLUBound, isZona and
  /// CodificaDescrizioneEventi. The field _dettaglio, not this parameter, sets the evento4 offset
  /// and the paired-row test, so when the two differ the index range and the offset come from
  /// different categories.
  /// </summary>
  private void CreaRiepilogoEventi60(int dettaglio)
  {
    // i walks the event index range and is also written to the hidden _Progressivo column; it is
    // short to match the types of lb and ub.
    short i;
    // k is a grid row position, used only in the final loop over ultraGrid1.Rows.
    int k;
    // lb and ub bound the loop over event indexes, with ub exclusive. Of lbs and ubs only lbs is
    // used, as the offset added to i to reach a record in _ram.evento4. All start at 0, so if the
    // bounds stay at 0 the loop makes no rows.
    short lb = 0, ub = 0, lbs = 0, ubs = 0;
    UltraGridBand band;
    // One header group per section of the grid; each is created on band 0 further down and given a
    // fixed set of columns.
    Infragistics.Win.UltraWinGrid.UltraGridGroup r_ini, r_ntelon, r_nteloff, r_uscite, r_messaggi, r_comb, r_codici, r_sms;

    // 65535 stands for no category here: the method returns before clearing rows, so the grid
    // keeps whatever it showed before.
    if (dettaglio == 65535)
      return;

    // Old rows are removed first so the rows built below are not appended after them.
    ultraDataSource1.Rows.Clear();

    // Rows are added by position, so the value order in each Rows.Add call must follow this column
    // order exactly, 54 values in all. A column added or moved here must be added or moved in both
    // Rows.Add calls as well.
    ultraDataSource1.Band.Key = "RIGHE";
    // The description cell is computed from the event index by CodificaDescrizioneEventi and can't
    // be edited in the grid.
    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
    // _NTELON_1 to _NTELON_15 take bits 0 to 14 of numtel_on.num, in that order; bit 15 of the
    // mask has no column.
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
    // In cloud mode (ModalitaCloud == 1) the twelfth on and off columns, which hold bit 11 of each
    // mask, are read-only; they are tinted at the end of the method to match.
    if (_ram.Centrale.ModalitaCloud == 1)
      ultraDataSource1.Band.Columns.Add("_NTELON_12").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
    else ultraDataSource1.Band.Columns.Add("_NTELON_12");
    ultraDataSource1.Band.Columns.Add("_NTELON_13");
    ultraDataSource1.Band.Columns.Add("_NTELON_14");
    ultraDataSource1.Band.Columns.Add("_NTELON_15");
    // _NTELOFF_1 to _NTELOFF_15 mirror the on columns for numtel_off.num, again bits 0 to 14.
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
    if (_ram.Centrale.ModalitaCloud == 1)
      ultraDataSource1.Band.Columns.Add("_NTELOFF_12").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
    else ultraDataSource1.Band.Columns.Add("_NTELOFF_12");
    ultraDataSource1.Band.Columns.Add("_NTELOFF_13");
    ultraDataSource1.Band.Columns.Add("_NTELOFF_14");
    ultraDataSource1.Band.Columns.Add("_NTELOFF_15");
    // From here each column takes one field or one bit of ev_opt.opzioni, and the bit order does
    // not follow column order: bits 5 to 8 feed _MESSAGGI_INDIRIZZO to _COMBIN_AUTO, bits 0 to 4
    // feed _LOG_ON to _RESET_CODA_TEL, and bits 9 to 12 feed _EVE_PRIORITARIO to _AB_INVIO_SMS.
    ultraDataSource1.Band.Columns.Add("_USCITA_ON");
    ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
    // The three message columns are decoded from mess_tipo, mess_a and mess_b together with the
    // whole opzioni word, so their values can depend on option bits as well as on the message
    // fields.
    ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
    ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
    ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
    // _MESSAGGI_INDIRIZZO and the two columns after it are true/false flags from opzioni, even
    // though they follow the message columns.
    ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
    ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
    ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
    ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
    // _CODICE_CLASSE keeps only the low four bits of ev_data.data, written as three digits: for
    // example 0x2B & 0x0F = 11 is shown as "011". The upper bits of data never reach the grid.
    ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
    // Both event codes are turned into text by ConvertAny2Any with 10 and 16 as its base
    // arguments; later in the method edits to these two columns are limited to two characters.
    ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
    ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
    ultraDataSource1.Band.Columns.Add("_LOG_ON");
    ultraDataSource1.Band.Columns.Add("_LOG_OFF");
    ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
    ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
    ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
    // _Progressivo stores the event index i itself. Row positions drift away from i because isZona
    // skips indexes and paired rows are inserted, so this hidden column is what ties a row to its
    // index, and with lbs to its evento4 record.
    ultraDataSource1.Band.Columns.Add("_Progressivo");
    ultraDataSource1.Band.Columns.Add("_EVE_PRIORITARIO");
    ultraDataSource1.Band.Columns.Add("_FORZA_GSM");
    ultraDataSource1.Band.Columns.Add("_SMS_AUTO");
    ultraDataSource1.Band.Columns.Add("_AB_INVIO_SMS");
    // _INDICE_SMS takes ev_sms.index unchanged and is shown later as a drop-down filled by
    // GetIndiceSMS.
    ultraDataSource1.Band.Columns.Add("_INDICE_SMS");

    // DeterminaLUBound gives the event index range for dettaglio. DeterminaLUBound1 is called with
    // the field _dettaglio, and its lower bound lbs becomes the base offset into _ram.evento4.
    DeterminaLUBound(dettaglio, ref lb, ref ub);
    DeterminaLUBound1(_dettaglio, ref lbs, ref ubs);
    // ub is exclusive: with lb 0 and ub 8 the loop visits indexes 0 to 7, each checked by isZona
    // before a row is made.
    for (i = lb; i<ub; i ++)
    {
      // An index that isZona rejects produces no row, which leaves a gap in the _Progressivo
      // sequence.
      if (isZona(dettaglio, i))
      {
        // One row per accepted index, read from record evento4[i + lbs]: with lbs 100 and i 3,
        // record 103 fills the row and _Progressivo gets "3". Each IsBitSet16 result becomes a
        // true/false cell for a checkbox column.
        ultraDataSource1.Rows.Add(CodificaDescrizioneEventi(dettaglio, i),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 0),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 1),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 2),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 3),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 4),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 5),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 6),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 7),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 8),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 9),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 10),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 11),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 12),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 13),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_on.num, 14),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 0),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 1),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 2),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 3),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 4),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 5),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 6),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 7),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 8),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 9),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 10),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 11),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 12),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 13),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].numtel_off.num, 14),
                              VerificaUscita(_ram.evento4[i + lbs].uscita_on),
                              VerificaUscita(_ram.evento4[i + lbs].uscita_off),
                              CodificaMessaggioTipo4(_ram.evento4[i + lbs].mess_tipo, _ram.evento4[i + lbs].ev_opt.opzioni),
                              CodificaMessaggioA_4(_ram.evento4[i + lbs].mess_a, _ram.evento4[i + lbs].ev_opt.opzioni),
                              CodificaMessaggioB_4(_ram.evento4[i + lbs].mess_b, _ram.evento4[i + lbs].ev_opt.opzioni),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 5),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 6),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 7),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 8),
                              (_ram.evento4[i + lbs].ev_data.data & 0x0F).ToString("000"),
                              myLib.general.ConvertAny2Any(_ram.evento4[i + lbs].event_code_att.ToString(), 10, 16),
                              myLib.general.ConvertAny2Any(_ram.evento4[i + lbs].event_code_rip.ToString(), 10, 16),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 0),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 1),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 2),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 3),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 4),
                              i.ToString(),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 9),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 10),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 11),
                              myLib.general.IsBitSet16(_ram.evento4[i + lbs].ev_opt.opzioni, 12),
                              _ram.evento4[i + lbs].ev_sms.index);
        // For the zone alarm, zone exclusion and zone real-time categories, an index accepted by
        // isDouble gets a second row straight after its own, so the pair stays adjacent in the
        // grid. This test reads the field _dettaglio, not the parameter.
        if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_ESCLUSIONE_ZONA || _dettaglio == general.IDX_TEMPOREALE_ZONE)
          if (isDouble(i))
          {
            // The paired row repeats the same decoding on record evento4[i + lbs + MAX_NUM_ZONE].
            // Its description comes from index i + MAX_NUM_ZONE and _Progressivo holds that
            // shifted index, so the row points at the second record rather than the first.
            ultraDataSource1.Rows.Add(CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 4),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 8),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 12),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 13),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_on.num, 14),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 4),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 8),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 12),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 13),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].numtel_off.num, 14),
                            VerificaUscita(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].uscita_on),
                            VerificaUscita(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].uscita_off),
                            CodificaMessaggioTipo4(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            CodificaMessaggioA_4(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].mess_a, _ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            CodificaMessaggioB_4(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].mess_b, _ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),
                            (_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000"),
                            myLib.general.ConvertAny2Any(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                            myLib.general.ConvertAny2Any(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 4),
                            (i + general.MAX_NUM_ZONE).ToString(),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_opt.opzioni, 12),
                            _ram.evento4[i + lbs + general.MAX_NUM_ZONE].ev_sms.index);
          }

      }
    }

    // Ten header lines leave room for the group captions above the column headers. All layout work
    // from here runs only after every row is in place.
    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
    band = ultraGrid1.DisplayLayout.Bands[0];
    r_ini = r_ntelon = r_nteloff = r_uscite = r_messaggi = r_comb = r_codici = r_sms = null;

    // The first group has an empty caption and holds only the description, keeping it apart from
    // the flag groups.
    r_ini = band.Groups.Add("ini", "");
    r_ini.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

    // Group captions come from the global string table by numeric id through CercaStringa. Each
    // column key used below must match a key added to ultraDataSource1 above.
    r_ntelon = band.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali));
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_1"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_2"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_3"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_4"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_5"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_6"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_7"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_8"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_9"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_10"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_11"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_12"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_13"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_14"]);
    r_ntelon.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELON_15"]);
    // The off group repeats the on group's fifteen columns in the same order, so column n of
    // either group reads the same bit of its own mask.
    r_nteloff = band.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali));
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_11"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_12"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_13"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_14"]);
    r_nteloff.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_NTELOFF_15"]);
    // This caption lookup passes a third argument, 113, besides the id and the table.
    r_uscite = band.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113));
    r_uscite.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
    r_uscite.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
    // Message type, message A and message B sit together; their drop-down lists are assigned cell
    // by cell at the end of the method.
    r_messaggi = band.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali));
    r_messaggi.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
    r_messaggi.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
    r_messaggi.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
    // The combinatore group takes opzioni bits 5 to 7; bit 8, _COMBIN_AUTO, goes to the codici
    // group instead.
    r_comb = band.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali));
    r_comb.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
    r_comb.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
    r_comb.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
    // The codici group mixes the class digit, the two event codes and the flags for opzioni bits
    // 8, 0 to 4 and 9. _Progressivo is put in no group and is hidden further down.
    r_codici = band.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali));
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_LOG_ON"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
    r_codici.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);
    // The sms group holds opzioni bits 10 to 12 and the SMS index; _INDICE_SMS gets a drop-down
    // and a width of 50 below.
    r_sms = band.Groups.Add("sms", myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali));
    r_sms.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_FORZA_GSM"]);
    r_sms.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_SMS_AUTO"]);
    r_sms.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"]);
    r_sms.Columns.Add((ultraGrid1).DisplayLayout.Bands[0].Columns["_INDICE_SMS"]);




    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_11"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_13"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_14"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELON_15"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_11"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_13"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_14"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_15"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_FORZA_GSM"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_AB_INVIO_SMS"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].Style = ColumnStyle.CheckBox;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands[0].Columns["_INDICE_SMS"].ValueList = GetIndiceSMS();
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Width = 50;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
    (ultraGrid1).DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownList;
    (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;

    // By this point the styles above have turned the flag columns into checkboxes and the output,
    // message and SMS index columns into drop-downs. The class digit and the two event codes stay
    // plain text, and the description and code columns get length limits of 16 and 2 characters.
    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
    ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
    ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;

    // Column widths are set by RidimensionaColonneEventi40 once all groups and styles exist. The
    // header DrawFilter, built from _datiglob and _ram, is assigned right after and replaces any
    // filter set before.
    RidimensionaColonneEventi40();

    (ultraGrid1).DrawFilter = new riepilogo_generico.HeaderDrawEventi40(_datiglob, _ram);

    // Value lists for the message columns are set per cell, so this loop must follow the row fill.
    // It covers paired rows too, because it walks grid positions, not event indexes.
    for (k = 0; k<(ultraGrid1).Rows.Count; k ++)
    {
      // GetMessaggiTipiEvento and GetMessaggiTipoB receive the row position k, not the
      // _Progressivo index, so their lists can vary by row, while message 0 gets a list from
      // GetMessaggi with no row argument.
      ultraGrid1.Rows[k].Cells["_MESSAGGI_TIPO"].ValueList = this.GetMessaggiTipiEvento(k);
      ultraGrid1.Rows[k].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
      ultraGrid1.Rows[k].Cells["_MESSAGGIO_1"].ValueList = this.GetMessaggiTipoB(k);
    }

    // The description column has been read-only since it was added, and this tint sets it apart
    // from the editable cells.
    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;


    // Matches the read-only state given to column 12 when the columns were added: the on and off
    // cells for bit 11 are tinted only in cloud mode.
    if (_ram.Centrale.ModalitaCloud == 1)
    {
      ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
      (ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
    }


    // Both log columns are hidden or shown together according to general.ISVALROTRASOFTWARE. Their
    // values are still loaded into the rows.
    ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = general.ISVALROTRASOFTWARE;
    ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = general.ISVALROTRASOFTWARE;

  }
}
}
