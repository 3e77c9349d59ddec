/*
 * Builds the event summary grid of the riepilogo_generico form from the event table _ram.evento4.
 * The data source ultraDataSource1 gets a fixed set of columns. Then each entry in the range
 * chosen by the parameter becomes one row, with its packed bit fields split into check-box columns
 * and its codes turned into text. For three values of the field _dettaglio a second row is added
 * for the entry MAX_NUM_ZONE places further on. The UltraGrid bound to the source is then laid
 * out: its columns are arranged in captioned header groups and given check-box or validated
 * drop-down styles, widths, length limits and per-row value lists. The data source columns must
 * exist before the rows are added and before the grid looks its columns up by key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
  public partial class riepilogo_generico : Form
  {
    /// <summary>
    /// Takes dettaglio as the selector of the event range. The rows come from _ram.evento4 and the
    /// captions from _datiglob.StringheGlobali. The method returns nothing and works only by
    /// changing ultraDataSource1 and ultraGrid1.
    /// </summary>
    private void CreaRiepilogoEventi40(int dettaglio)
    {
      // When the parameter equals this constant the whole body is skipped, so both the data source
      // and the grid are left exactly as they were.
      const Int32 _programmazione = 0xFFFF;
      if (dettaglio != _programmazione)
      {
        // Old rows are removed first, so each call shows only the entries of the current
        // selection.
        ultraDataSource1.Rows.Clear();
        ultraDataSource1.Band.Key = "RIGHE";
        // The description column is read-only at the data source level. Every other column stays
        // editable, so the grid can be used to change values.
        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
        // The fifteen _NTELON columns and the fifteen _NTELOFF columns match bit positions 0 to 14
        // of numtel_on.num and numtel_off.num. Bit n feeds column n+1, and bit 15 is never shown.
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
        // The columns from here on must stay in the same order as the values passed to Rows.Add
        // below, because each row's values are matched to the columns by position and not by name.
        ultraDataSource1.Band.Columns.Add("_USCITA_ON");
        ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
        ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
        ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
        ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
        ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
        ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
        ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
        ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
        ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
        ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
        ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
        ultraDataSource1.Band.Columns.Add("_LOG_ON");
        ultraDataSource1.Band.Columns.Add("_LOG_OFF");
        ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
        ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
        ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
        // _Progressivo receives the loop counter i of each row and is hidden in the grid. Because
        // rows are skipped and second rows are inserted, a row's place in the grid does not give
        // its number, and this column keeps it.
        ultraDataSource1.Band.Columns.Add("_Progressivo");
        ultraDataSource1.Band.Columns.Add("_EVE_PRIORITARIO");
        ultraDataSource1.Band.Columns.Add("_FORZA_GSM");
        ultraDataSource1.Band.Columns.Add("_SMS_AUTO");
        ultraDataSource1.Band.Columns.Add("_AB_INVIO_SMS");
        ultraDataSource1.Band.Columns.Add("_INDICE_SMS");
        Boolean K, K1;
        // The first pair of bounds limits the loop counter. The second pair supplies lowBound1,
        // the offset added to the counter to index _ram.evento4. upBound1 is filled in but not
        // read again in this method.
        short lowBound = 0, upBound = 0, lowBound1 = 0, upBound1 = 0;
        short i;

        K = false;
        K1 = false;
        // The loop range comes from the parameter dettaglio, while the evento4 offset on the next
        // line comes from the field _dettaglio. The two must agree for rows to line up with their
        // descriptions.
        DeterminaLUBound(dettaglio, ref lowBound, ref upBound);
        DeterminaLUBound1(_dettaglio, ref lowBound1, ref upBound1);
        // upBound is exclusive. For example, lowBound 0 and upBound 8 visit i = 0 to 7. If both
        // bounds are equal, no row is added and the grid gets an empty but fully laid out band.
        for (i = lowBound; i < upBound; i++)
        {
          // Indices for which isZona returns false add no row at all. This leaves gaps in the
          // sequence of _Progressivo values.
          K = isZona(dettaglio, i);
          if (K)
          {
            // Supplies the 54 values in column order. The description comes from
            // CodificaDescrizioneEventi(dettaglio, i). The event record at i + lowBound1 supplies
            // the bits, outputs, messages and codes. Options bits 5 to 8 go to _MESSAGGI_INDIRIZZO
            // through _COMBIN_AUTO. Bits 0 to 4 go to _LOG_ON through _RESET_CODA_TEL. Bits 9 to
            // 12 go to _EVE_PRIORITARIO through _AB_INVIO_SMS. _CODICE_CLASSE receives the low
            // four bits of ev_data.data, padded to three digits; for example, 0x2B becomes 11,
            // which becomes "011".
            ultraDataSource1.Rows.Add(CodificaDescrizioneEventi(dettaglio, i), 
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 0),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 1),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 2),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 3),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 4),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 5),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 6),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 7),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 8),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 9),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 10),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 11),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 12),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 13),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_on.num, 14),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 0),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 1),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 2),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 3),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 4),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 5),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 6),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 7),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 8),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 9),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 10),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 11),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 12),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 13),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].numtel_off.num, 14),
              VerificaUscita(_ram.evento4[i + lowBound1].uscita_on),
              VerificaUscita(_ram.evento4[i + lowBound1].uscita_off),
              CodificaMessaggioTipo4(_ram.evento4[i + lowBound1].mess_tipo, _ram.evento4[i + lowBound1].ev_opt.opzioni),
              CodificaMessaggioA_4(_ram.evento4[i + lowBound1].mess_a, _ram.evento4[i + lowBound1].ev_opt.opzioni),
              CodificaMessaggioB_4(_ram.evento4[i + lowBound1].mess_b, _ram.evento4[i + lowBound1].ev_opt.opzioni),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 5),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 6),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 7),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 8),
              (_ram.evento4[i + lowBound1].ev_data.data & 0xF).ToString("000"),
              myLib.general.ConvertAny2Any(_ram.evento4[i + lowBound1].event_code_att.ToString(), 10, 16),
              myLib.general.ConvertAny2Any(_ram.evento4[i + lowBound1].event_code_rip.ToString(), 10, 16),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 0),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 1),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 2),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 3),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 4),
              i.ToString(),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 9),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 10),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 11),
              myLib.general.IsBitSet16(_ram.evento4[i + lowBound1].ev_opt.opzioni, 12),
              _ram.evento4[i + lowBound1].ev_sms.index
              );
            // The test reads the field _dettaglio, not the parameter. The non-short-circuit |
            // evaluates all three comparisons, with the same result as ||. For any other value no
            // second row is ever added.
            if ((_dettaglio == general.IDX_ALLARME_ZONA) | 
                (_dettaglio == general.IDX_ESCLUSIONE_ZONA) | 
                (_dettaglio == general.IDX_TEMPOREALE_ZONE))
            {
              // isDouble is asked only for indices that already passed isZona. A second row
              // therefore always directly follows the first row of the same index.
              K1 = isDouble(i);
              if (K1)
              {
                // The second row repeats the layout of the first, with MAX_NUM_ZONE added to the
                // description index, to the evento4 index and to _Progressivo. For example, with
                // lowBound1 0 and i 3, it reads evento4[3 + MAX_NUM_ZONE] and stores 3 +
                // MAX_NUM_ZONE as its number.
                ultraDataSource1.Rows.Add(CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE), 
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 0),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 1),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 2),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 3),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 4),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 5),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 6),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 7),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 8),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 9),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 10),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 11),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 12),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 13),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_on.num, 14),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 0),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 1),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 2),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 3),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 4),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 5),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 6),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 7),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 8),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 9),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 10),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 11),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 12),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 13),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].numtel_off.num, 14),
                  VerificaUscita(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].uscita_on),
                  VerificaUscita(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].uscita_off),
                  CodificaMessaggioTipo4(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                  CodificaMessaggioA_4(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].mess_a, _ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                  CodificaMessaggioB_4(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].mess_b, _ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 5),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 6),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 7),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),
                  (_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_data.data & 0xF).ToString("000"),
                  myLib.general.ConvertAny2Any(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                  myLib.general.ConvertAny2Any(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 0),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 1),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 2),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 3),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 4),
                  (i + general.MAX_NUM_ZONE).ToString(),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 9),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 10),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 11),
                  myLib.general.IsBitSet16(_ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 12),
                  _ram.evento4[i + lowBound1 + general.MAX_NUM_ZONE].ev_sms.index
                  );
              }
            }
          }
        }
        // Leaves room for column captions to wrap over up to ten text lines in the header.
        ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
        UltraGridBand band0 = ultraGrid1.DisplayLayout.Bands[0];
        // Each group keeps a fixed key, and its caption is looked up by number in
        // _datiglob.StringheGlobali. Every column except _Progressivo is placed in exactly one
        // group.
        UltraGridGroup group0 = null, group1 = null, group2 = null, group3 = null, group4 = null, group5 = null, group6 = null, group7 = null;
        // The description column sits in a group with an empty caption, so it has no group heading
        // text above it.
        group0 = band0.Groups.Add("ini", "");
        group0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
        // Group columns are added in the same order as the data source columns, so the bit order 0
        // to 14 reads left to right under each telephone group.
        group1 = band0.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali, 0, true));
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_11"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_12"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_13"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_14"]);
        group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_15"]);
        group2 = band0.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali, 0, true));
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_11"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_12"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_13"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_14"]);
        group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_15"]);
        // This lookup passes 113 as its third argument, where the other group captions pass 0.
        group3 = band0.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true));
        group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
        group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
        group4 = band0.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali, 0, true));
        group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
        group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
        group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
        group5 = band0.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali, 0, true));
        group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
        group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
        group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
        group6 = band0.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali, 0, true));
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
        group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);
        // The last group gathers the four SMS columns, including the _INDICE_SMS drop-down.
        group7 = band0.Groups.Add("sms", myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true));
        group7.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FORZA_GSM"]);
        group7.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SMS_AUTO"]);
        group7.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"]);
        group7.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"]);
        // Sets the description column header from the string table, separately from the empty
        // caption of its group.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
        // Styling these as check boxes turns the values produced by IsBitSet16 into tick boxes.
        // The code fields and message columns keep their own styles.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_11"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_13"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_14"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_15"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_11"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_13"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_14"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_15"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_FORZA_GSM"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AB_INVIO_SMS"].Style = ColumnStyle.CheckBox;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].Style = ColumnStyle.CheckBox;
        // DropDownValidate limits entries in this column to the items of the value list set on the
        // next line.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Style = ColumnStyle.DropDownValidate;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].ValueList = GetIndiceSMS();
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Width = 50;
        // Both output columns use a validated drop-down filled by GetUscite, each with a list from
        // its own call.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDownValidate;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDownValidate;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();
        // The three message columns get only their style here. Their value lists are set per cell
        // in the row loop further on.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownValidate;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownValidate;
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownValidate;
        // Hides the hidden index column set up above, while its values stay available in each row.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
        // Limits typed input to 16 characters for the description and 2 for each event code. These
        // limits apply in the grid, not in the data source.
        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;
        // Column sizing runs after all groups, styles and widths are in place, so it works on the
        // final layout.
        RidimensionaColonneEventi40();
        // Header painting is handed to a draw filter built from the same _datiglob and _ram
        // objects that supplied the captions and row data.
        ultraGrid1.DrawFilter = new HeaderDrawEventi40(_datiglob, _ram);
        // riga is the grid row position, not the event index. Because of the skipped zones and the
        // inserted second rows, the row at position riga is not necessarily evento4[riga + lowBound1].
        for (int riga = 0; riga < ultraGrid1.Rows.Count; riga++)
        {
          // The message type and second message lists are built for each row position, while
          // GetMessaggi gives every row the same call. Cell-level lists take the place of a single
          // list for the whole column.
          ultraGrid1.Rows[riga].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(riga);
          ultraGrid1.Rows[riga].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
          ultraGrid1.Rows[riga].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(riga);
        }
        // Colours the read-only description column so it stands apart from the editable cells.
        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
        // Both log columns are hidden whenever general.ISGUARDALSOFTWARE is true. Their values are
        // still loaded into every row.
        ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = general.ISGUARDALSOFTWARE;
        ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = general.ISGUARDALSOFTWARE;
      }
    }
  }
}
