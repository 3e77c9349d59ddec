/*
 * Builds a grid summary of the event records in the _ram event array: one row per event slot that
 * the detail index selects, with the columns arranged into captioned groups. CreaRiepilogoEventi10
 * works in two phases. First the data source band gets its columns and rows, each row being a
 * positional object array whose order must match the order in which the columns were added. Then
 * the grid band, reached both by index 0 and by the same RIGHE key, gets groups, captions, cell
 * styles, value lists, widths and a draw filter. DeterminaLUBound and DeterminaLUBound1 supply the
 * loop range and the offset into the event array, isZona and isDouble decide which rows appear,
 * and the Codifica, Verifica and Get helpers turn raw fields into cell values and dropdown
 * contents.
 */
namespace Centrale7
{
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using myLib;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds the event summary for the detail index dettaglio, which sets the range of rows
        /// to show and is passed to the description and zone checks. The field _dettaglio picks the
        /// source offset into the event array and whether paired rows are added. When dettaglio is
        /// 0xffff the method does nothing, so neither the data source nor the grid is cleared or
        /// changed.
        /// </summary>
        private void CreaRiepilogoEventi10(int dettaglio)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band;
            // Declared outside the branch and reused: it first holds the group for the ten ON
            // number flags, then is reassigned to the group for the ten OFF number flags.
            UltraGridGroup groupValori;
            if (dettaglio != 0xffff)
            {
                // Only the rows are cleared here; the column definitions below are added to the
                // band as it stands.
                this.ultraDataSource1.Rows.Clear();
                // The key given here is the name the later layout code uses to look up the grid
                // band with Bands["RIGHE"], so the two must stay the same.
                this.ultraDataSource1.Band.Key = "RIGHE";
                // The description column is the only one made read-only at the data source level;
                // every other column is left editable.
                this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // The ten ON number columns hold bits 0 to 9 of numtelOn_classCode, in that order,
                // so _NTELON_1 is bit 0 and _NTELON_10 is bit 9.
                this.ultraDataSource1.Band.Columns.Add("_NTELON_1");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_2");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_3");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_4");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_5");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_6");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_7");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_8");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_9");
                this.ultraDataSource1.Band.Columns.Add("_NTELON_10");
                // The ten OFF number columns hold bits 0 to 9 of numtelOff_loggable in the same
                // way; the same word also feeds the address and option flag columns further on.
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_1");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_2");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_3");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_4");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_5");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_6");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_7");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_8");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_9");
                this.ultraDataSource1.Band.Columns.Add("_NTELOFF_10");
                // The two output columns receive the result of VerificaUscita for uscita_on and
                // uscita_off, and the grid later shows them as dropdowns filled by GetUscite.
                this.ultraDataSource1.Band.Columns.Add("_USCITA_ON");
                this.ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
                // The three message columns are filled by the Codifica helpers, each of which is
                // given mess_att_rip_auto together with its own field.
                this.ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
                this.ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
                this.ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
                this.ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
                // The local activation, local restore and automatic columns are bits of
                // mess_att_rip_auto, read after a cast to ushort so that IsBitSet16 can take it.
                this.ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
                this.ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
                this.ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
                // The class code column holds the bits of numtelOn_classCode from bit 12 upward,
                // written as three digits.
                this.ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
                // The two event code columns hold event_code_att and event_code_rip, whose decimal
                // text is passed through ConvertAny2Any with 10 and 0x10 as arguments.
                this.ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
                this.ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
                this.ultraDataSource1.Band.Columns.Add("_LOG_ON");
                this.ultraDataSource1.Band.Columns.Add("_LOG_OFF");
                this.ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
                this.ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
                this.ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
                // Last column, hidden in the grid, holding the event index as text so that a row
                // can be traced back to its slot even when rows are skipped or paired.
                this.ultraDataSource1.Band.Columns.Add("_Progressivo");
                // Bounds start at zero and are filled by reference; the Des pair sets the loop
                // range, while only the lower Src value is used, as the offset into the event
                // array.
                short lBoundDes = 0;
                short uBoundDes = 0;
                short lBoundSrc = 0;
                short uBoundSrc = 0;
                // The loop range comes from the dettaglio argument.
                this.DeterminaLUBound(dettaglio, ref lBoundDes, ref uBoundDes);
                // The source offset comes from the _dettaglio field, not from the argument, so the
                // two can point at different parts of the table if they differ.
                this.DeterminaLUBound1(this._dettaglio, ref lBoundSrc, ref uBoundSrc);
                // The upper bound is exclusive. Example: with lBoundDes 0, uBoundDes 3 and
                // lBoundSrc 40, i runs 0, 1, 2 and reads events 40, 41 and 42. The loop variable
                // is a short, and the sums with lBoundSrc are done in int.
                for (short i = lBoundDes; i < uBoundDes; i = (short)(i + 1))
                {
                    // Slots for which isZona returns false produce no row, so from here on grid
                    // row numbers and event indexes no longer match.
                    if (this.isZona(dettaglio, i))
                    {
                        // The object array is positional: 39 values in exactly the order of the 39
                        // columns added above, so adding, removing or moving a column means
                        // changing this array, and the paired row array below, in the same place.
                        // The class code takes bits 12 and up, for example a word of 0x2003 gives
                        // 2 and then "002". The final value is i itself, not i plus lBoundSrc.
                        this.ultraDataSource1.Rows.Add(new object[] { 
                        this.CodificaDescrizioneEventi(dettaglio, i), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 0), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 1), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 2), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 3), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 4), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 5), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 6), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 7), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 8), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOn_classCode, (byte) 9), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 0), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 1), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 2), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 3), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 4), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 5), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 6), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 7), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 8),
                        general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, (byte) 9), this.VerificaUscita(this._ram.eventi[i + lBoundSrc].uscita_on), this.VerificaUscita(this._ram.eventi[i + lBoundSrc].uscita_off), this.CodificaMessaggioTipo(this._ram.eventi[i + lBoundSrc].messaggio_tipo, this._ram.eventi[i + lBoundSrc].mess_att_rip_auto),
                        this.CodificaMessaggioA(this._ram.eventi[i + lBoundSrc].messaggio_a, this._ram.eventi[i + lBoundSrc].mess_att_rip_auto), this.CodificaMessaggioB(this._ram.eventi[i + lBoundSrc].messaggio_b, this._ram.eventi[i + lBoundSrc].mess_att_rip_auto), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO), general.IsBitSet16((ushort) this._ram.eventi[i + lBoundSrc].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE), general.IsBitSet16((ushort) this._ram.eventi[i + lBoundSrc].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE), general.IsBitSet16((ushort) this._ram.eventi[i + lBoundSrc].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO), (this._ram.eventi[i + lBoundSrc].numtelOn_classCode >> 12).ToString("000"), general.ConvertAny2Any(this._ram.eventi[i + lBoundSrc].event_code_att.ToString(), 10, 0x10), general.ConvertAny2Any(this._ram.eventi[i + lBoundSrc].event_code_rip.ToString(), 10, 0x10),
                        general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO), general.IsBitSet16(this._ram.eventi[i + lBoundSrc].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA), i.ToString()
                     });
                        // Paired rows are only considered when the _dettaglio field is the zone
                        // alarm index or the zone exclusion index.
                        if ((this._dettaglio == general.IDX_ALLARME_ZONA) || (this._dettaglio == general.IDX_ESCLUSIONE_ZONA))
                        {
                            // isDouble is asked about the loop index i, and when it returns true a
                            // second row is added straight after the first one.
                            if (this.isDouble(i))
                            {
                                // Same 39-value layout as the row above, but read from the event
                                // MAX_NUM_ZONE slots further on, with the description and
                                // progressive number also shifted by MAX_NUM_ZONE. Example: with i
                                // 5 and lBoundSrc 0, the pair reads event 5 + MAX_NUM_ZONE and
                                // _Progressivo holds that sum.
                                this.ultraDataSource1.Rows.Add(new object[] { this.CodificaDescrizioneEventi(dettaglio, (i + general.MAX_NUM_ZONE)), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 0), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 1), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 2), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 3), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 4), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 5), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 6), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 7), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 8), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode, (byte) 9), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 0), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 1), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 2), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 3), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 4), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 5), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 6), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 7), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 8),
                                    general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, (byte) 9), this.VerificaUscita(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].uscita_on), this.VerificaUscita(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].uscita_off), this.CodificaMessaggioTipo(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].messaggio_tipo, this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto), this.CodificaMessaggioA(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].messaggio_a, this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto), this.CodificaMessaggioB(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].messaggio_b, this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO), general.IsBitSet16((ushort) this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                                    general.IsBitSet16((ushort) this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE), general.IsBitSet16((ushort) this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO), (this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"), general.ConvertAny2Any(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 0x10), general.ConvertAny2Any(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 0x10), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                                    general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO), general.IsBitSet16(this._ram.eventi[(i + lBoundSrc) + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA), (i + general.MAX_NUM_ZONE).ToString() });
                            }
                        }
                    }
                }
                // Gives the column headers ten text lines of height, set before the groups are
                // built.
                this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                band = this.ultraGrid1.DisplayLayout.Bands[0];
                // Each local is assigned right below; the null start only makes clear that no
                // group exists until Groups.Add returns one.
                UltraGridGroup groupBase = null;
                UltraGridGroup groupMenu = null;
                UltraGridGroup groupUscite = null;
                UltraGridGroup groupMessaggi = null;
                UltraGridGroup groupCombinatore = null;
                UltraGridGroup groupCodici = null;
                // The first group has an empty caption and holds only the description column.
                groupBase = band.Groups.Add("ini", "");
                groupBase.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                // Group captions, like the column captions below, come from the global string
                // table through CercaStringa, looked up by numeric id; changing an id changes
                // which text appears.
                groupValori = band.Groups.Add("ntelon", StringheFunct.CercaStringa(9151, this._datiglob.StringheGlobali, 0, true));
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
                // groupValori now points at the new OFF group, so the lines below fill that group
                // and leave the ON group as it was.
                groupValori = band.Groups.Add("nteloff", StringheFunct.CercaStringa(9152, this._datiglob.StringheGlobali, 0, true));
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
                groupValori.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
                // The outputs group caption is looked up with 0x71 as the third argument, where
                // every other lookup in this method passes 0.
                groupUscite = band.Groups.Add("uscite", StringheFunct.CercaStringa(9001, this._datiglob.StringheGlobali, 0x71, true));
                groupUscite.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
                groupUscite.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
                // The messages group holds the type column and the two message columns whose
                // dropdown lists are set row by row at the end.
                groupMessaggi = band.Groups.Add("messaggi", StringheFunct.CercaStringa(9159, this._datiglob.StringheGlobali, 0, true));
                groupMessaggi.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
                groupMessaggi.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
                groupMessaggi.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
                // Groups the address flag with the local activation and local restore flags.
                groupCombinatore = band.Groups.Add("combinatore", StringheFunct.CercaStringa(9160, this._datiglob.StringheGlobali, 0, true));
                groupCombinatore.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
                groupCombinatore.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
                groupCombinatore.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
                // The codes group takes nine columns, from the automatic flag to the queue reset
                // flag. _Progressivo is not placed in any group.
                groupCodici = band.Groups.Add("codici", StringheFunct.CercaStringa(9164, this._datiglob.StringheGlobali, 0, true));
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
                groupCodici.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);

                // Sets the description caption from the string table; this is the same assignment
                // as on the next line.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, 0, true);
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, 0, true);
                // Every column that holds an IsBitSet16 result is shown as a checkbox, covering
                // the twenty number flags here and the flags that follow.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                // Output, message type and message columns are dropdown lists, so what a cell
                // shows depends on the ValueList given to it.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // Each output column gets the result of its own GetUscite call.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = this.GetUscite();
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // The only fixed width is 50 on the ON output column; the other widths are left to
                // RidimensionaColonneEventi below.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
                // The OFF output column takes its list after the width line above, which does not
                // affect it.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = this.GetUscite();
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // Kept in the data so each row still carries its event index, but never shown.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
                // Caps what can be typed in the description at 16 characters (0x10).
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                // The two event code columns accept at most two characters each.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;
                // Runs after all groups, styles and widths are set, so it works on the finished
                // layout.
                this.RidimensionaColonneEventi();
                // Header drawing is given a new HeaderDrawEventi built from the shared _datiglob
                // and _ram objects.
                this.ultraGrid1.DrawFilter = new HeaderDrawEventi(this._datiglob, this._ram);
                // The loop walks grid rows, not event slots, so j counts rows as added above:
                // skipped zones and paired rows shift it away from i. Example: if slot 0 is
                // skipped, row 0 holds event slot 1 and still gets j 0.
                for (int j = 0; j < this.ultraGrid1.Rows.Count; j++)
                {
                    // Type lists are set cell by cell, each built for its row index.
                    this.ultraGrid1.Rows[j].Cells["_MESSAGGI_TIPO"].ValueList = this.GetMessaggiTipiEvento(j);
                    // Message A gets a list from GetMessaggi that takes no row index.
                    this.ultraGrid1.Rows[j].Cells["_MESSAGGIO_0"].ValueList = this.GetMessaggi();
                    // Message B, like the type column, gets a list built for its row index.
                    this.ultraGrid1.Rows[j].Cells["_MESSAGGIO_1"].ValueList = this.GetMessaggiTipoB(j);
                }
                // The tinted background marks the description column, which was made read-only
                // when it was created.
                this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
            }
        }
    }
}
