/*
 * Moves event settings between the controller memory image held in _ram and the rows of
 * ultraGrid1, in both directions. formToStructEventi picks a writer from the first three
 * characters of the client's firmware string. The 6.0 writer walks every grid row and finds its
 * slot in _ram.evento4 from a base offset plus the row's _Progressivo cell. It then packs checkbox
 * columns into bit fields, combo values into message codes and hex text into event codes.
 * StructToFormEventi10 goes the other way for the 1.0 layout, refilling ultraDataSource1 from
 * _ram.eventi and then giving each grid row its drop-down lists. Both directions rely on a fixed
 * column order, so moving a grid column means changing the positions used here as well.
 */
namespace Centrale5 {
    public partial class riepilogo_generico : System.Windows.Forms.Form {

        /// <summary>
        /// Writes every grid row back into _ram.evento4 for the event group chosen by MyDettaglio.
        /// Columns are addressed by position: 1–15 and 16–30 are bit flags, 31–32 outputs, 33–35
        /// message selections, 36–39 and 43–52 option bits, 40 the class, 41–42 hex event codes and
        /// 53 the SMS index; column 48 is never read. A cell that cannot convert throws partway
        /// through, and rows handled before it stay written.
        /// </summary>
        private void formToStructEventi60(int MyDettaglio) {
            // i is only filled by the bound lookup and is not used afterwards; j is reassigned for
            // each row.
            short numMaxEventi = 0, i = 0, j = 0;
            // From its use below, numMaxEventi is the base slot of the group in evento4 and each
            // row's progressive is added to it. Example: base 40 and a row whose _Progressivo is 3
            // writes slot 43.
            DeterminaLUBound1_60(MyDettaglio, ref numMaxEventi, ref i);
            // The slot comes from the _Progressivo cell rather than from the row position n, so
            // the order of rows in the grid does not change where each one is written.
            for (short n = 0; n < this.ultraGrid1.Rows.Count; n++) {
                // Convert.ToInt16 throws on non-numeric text, and a null cell converts to 0, which
                // targets the base slot itself.
                j = System.Convert.ToInt16(ultraGrid1.Rows[n].Cells["_Progressivo"].Value);

                // The word is zeroed first so that bit 15, which no column sets, ends up clear and
                // no flag from an earlier value survives. The fifteen calls that follow set bits
                // 0–14 from columns 1–15, so bit b comes from column b+1.
                _ram.evento4[numMaxEventi + j].numtel_on.num = (ushort)0;
                // SetBit16 returns the updated value, so each result is assigned back before the
                // next bit is set. A null cell converts to false. Example: only columns 1 and 3
                // checked sets bits 0 and 2, giving 5.
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 0, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[1].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 1, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[2].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 2, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[3].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 3, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[4].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 4, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[5].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 5, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[6].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 6, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[7].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 7, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[8].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 8, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[9].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 9, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[10].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 10, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[11].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 11, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[12].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 12, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[13].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 13, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[14].Value));
                _ram.evento4[numMaxEventi + j].numtel_on.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_on.num, 14, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[15].Value));

                // Same packing for the second word: bit b comes from column b+16, and bit 15 stays
                // clear because of the reset. Example: only columns 16 and 30 checked sets bits 0
                // and 14, giving 0x4001.
                _ram.evento4[numMaxEventi + j].numtel_off.num = (ushort)0;
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 0, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[16].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 1, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[17].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 2, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[18].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 3, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[19].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 4, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[20].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 5, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[21].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 6, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[22].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 7, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[23].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 8, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[24].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 9, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[25].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 10, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[26].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 11, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[27].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 12, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[28].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 13, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[29].Value));
                _ram.evento4[numMaxEventi + j].numtel_off.num = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].numtel_off.num, 14, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[30].Value));

                //uscita on
                _ram.evento4[numMaxEventi + j].uscita_on = System.Convert.ToByte(ultraGrid1.Rows[n].Cells[31].Value);
                //uscita off
                _ram.evento4[numMaxEventi + j].uscita_off = System.Convert.ToByte(ultraGrid1.Rows[n].Cells[32].Value);
                //messaggio tipo
                _ram.evento4[numMaxEventi + j].mess_tipo = DecodificaMessaggioTipo4(System.Convert.ToInt32(ultraGrid1.Rows[n].Cells[33].Value), ref _ram.evento4[numMaxEventi + j].ev_opt.opzioni);
                //messaggio a
                _ram.evento4[numMaxEventi + j].mess_a = DecodificaMessaggioA_4(System.Convert.ToInt32(ultraGrid1.Rows[n].Cells[34].Value), ref _ram.evento4[numMaxEventi + j].ev_opt.opzioni);
                //messaggio b
                _ram.evento4[numMaxEventi + j].mess_b = DecodificaMessaggioB_4(System.Convert.ToInt32(ultraGrid1.Rows[n].Cells[35].Value), ref _ram.evento4[numMaxEventi + j].ev_opt.opzioni);
                //messaggio di identificazione
                _ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].ev_opt.opzioni, 5, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[36].Value));
                // Bits 5–8 of opzioni come from columns 36–39. These run after the three decoders,
                // which receive opzioni by reference and may change it, so whatever the decoders
                // leave in these bits is replaced by the grid values.
                _ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].ev_opt.opzioni, 6, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[37].Value));
                // Unlike the two phone words, opzioni is never zeroed. This row sets bits 0–12 one
                // at a time, so bits 13–15 keep whatever the struct or the decoders already held.
                _ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].ev_opt.opzioni, 7, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[38].Value));
                // The class cell replaces only the low four bits of ev_data.data: the old value is
                // masked with 0xf0 and the cell number ORed in, so data 0xA7 with class 3 becomes
                // 0xA3. Empty text leaves the byte unchanged. The two event-code cells are read as
                // base-16 text and turned into decimal text before ToByte, so "1F" becomes 31.
                // When that conversion yields "-", or the text is empty, the old code stays. The
                // remaining checkboxes fill bits 0–4 and 9–12, and column 53 must fit a byte or
                // ToByte throws.
                _ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[numMaxEventi + j].ev_opt.opzioni, 8, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[39].Value));
                //classe Evento
                if (ultraGrid1.Rows[n].Cells[40].Text != "") _ram.evento4[numMaxEventi + j].ev_data.data = System.Convert.ToByte(((this._ram.evento4[numMaxEventi + j].ev_data.data) & 0xf0) | System.Convert.ToByte(ultraGrid1.Rows[n].Cells[40].Text));
                //handle attivazione
                if (ultraGrid1.Rows[n].Cells[41].Text != "") { if (myLib.general.ConvertAny2Any(ultraGrid1.Rows[n].Cells[41].Text, 16, 10) != "-") _ram.evento4[numMaxEventi + j].event_code_att = System.Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[n].Cells[41].Text, 16, 10)); }
                //handle ripristino
                if (ultraGrid1.Rows[n].Cells[42].Text != "") { if (myLib.general.ConvertAny2Any(ultraGrid1.Rows[n].Cells[42].Text, 16, 10) != "-") _ram.evento4[numMaxEventi + j].event_code_rip = System.Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[n].Cells[42].Text, 16, 10)); }
                //loggable
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 0, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[43].Value));
                //fine attivazione
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 1, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[44].Value));
                //periodico
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 2, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[45].Value));
                //silenzioso
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 3, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[46].Value));
                //reset chiamata
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 4, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[47].Value));
                //esito scrutinio
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 9, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[49].Value));
                //attesa conferma
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 10, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[50].Value));
                //x_esclusione
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 11, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[51].Value));
                //r_esclusione
                this._ram.evento4[numMaxEventi + j].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[numMaxEventi + j].ev_opt.opzioni, 12, System.Convert.ToBoolean(ultraGrid1.Rows[n].Cells[52].Value));
                //indice SMS
                _ram.evento4[numMaxEventi + j].ev_sms.index = System.Convert.ToByte(ultraGrid1.Rows[n].Cells[53].Value);

            }
        }

        /// <summary>
        /// Chooses the writer for the event layout of the connected firmware, keyed on the first
        /// three characters of _Cliente.Firmware, such as "5.1". Substring throws if the string is
        /// shorter than three characters.
        /// </summary>
        private void formToStructEventi(int MyDettaglio) {
            switch (_Cliente.Firmware.Substring(0, 3)) {
            case "1.0":
                formToStructEventi10(MyDettaglio);
                break;
            // 2.0, 2.1 and 3.0 share one writer.
            case "2.0":
            case "2.1":
            case "3.0":
                formToStructEventi20(MyDettaglio);
                break;
            // 4.0 and 5.0 share a writer, while 5.1 and 6.0 each have their own.
            case "4.0":
            case "5.0":
                formToStructEventi40(MyDettaglio);
                break;
            case "5.1":
                formToStructEventi51(MyDettaglio);
                break;
            case "6.0":
                formToStructEventi60(MyDettaglio);
                break;
            // Any other prefix falls back to the 2.0 writer instead of failing, so an unrecognised
            // firmware is written with that layout.
            default:
                formToStructEventi20(MyDettaglio);
                break;
            }
        }

        /// <summary>
        /// Refills the grid's data source from _ram.eventi for the event group in _dettaglio, using
        /// the 1.0 layout. It adds one row per event index that isZona accepts, plus a second row
        /// for double zones in the zone alarm and zone exclusion groups. It takes the group from
        /// the _dettaglio field rather than from a parameter.
        /// </summary>
        private void StructToFormEventi10() {
            // Existing rows are cleared first, so calling this again replaces the grid content
            // instead of appending to it.
            this.ultraDataSource1.Rows.Clear();
            // i and j bound the event index range and l is the offset into _ram.eventi; k is
            // filled but not used.
            short i = 0, j = 0, l = 0, k = 0;
            // From the loop, i is the first index and j is one past the last, so i equal to j adds
            // no rows.
            DeterminaLUBound(_dettaglio, ref i, ref j);
            // l shifts the group-relative index n to its slot in _ram.eventi, so index n reads
            // eventi[n + l].
            DeterminaLUBound1(_dettaglio, ref l, ref k);
            for (short n = i; n < j; n++) {
                // Indexes that isZona rejects are skipped, so the grid can have fewer rows than j
                // - i and a row's position need not match n; the last column carries n for that
                // reason.
                if (this.isZona(_dettaglio, n)) {
                    // Columns run in this order: description; bits 0–9 of numtelOn_classCode; bits
                    // 0–9 of numtelOff_loggable; both outputs through VerificaUscita; the three
                    // message codes, each decoded together with mess_att_rip_auto; the addressing,
                    // local and automatic flags; the class; both event codes; five option flags;
                    // and n. The class is numtelOn_classCode shifted down by 12 and padded to
                    // three digits, so 0x3005 shows "003". Event codes are shown as base-16 text,
                    // so 31 shows as "1F".
                    ultraDataSource1.Rows.Add(new object[] {
                                this.CodificaDescrizioneEventi(_dettaglio, n),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 0),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 1),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 2),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 3),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 4),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 5),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 6),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 7),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 8),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOn_classCode, 9),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 0),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 1),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 2),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 3),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 4),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 5),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 6),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 7),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 8),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, 9),
                                this.VerificaUscita(this._ram.eventi[(n+l)].uscita_on),
                                this.VerificaUscita(this._ram.eventi[(n+l)].uscita_off),
                                this.CodificaMessaggioTipo(this._ram.eventi[(n+l)].messaggio_tipo, this._ram.eventi[(n+l)].mess_att_rip_auto),
                                this.CodificaMessaggioA(this._ram.eventi[(n+l)].messaggio_a, this._ram.eventi[(n+l)].mess_att_rip_auto),
                                this.CodificaMessaggioB(this._ram.eventi[(n+l)].messaggio_b, this._ram.eventi[(n+l)].mess_att_rip_auto),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
                                (this._ram.eventi[(n+l)].numtelOn_classCode >> 12).ToString("000"),
                                myLib.general.ConvertAny2Any(this._ram.eventi[n + l].event_code_att.ToString(), 10, 16),
                                myLib.general.ConvertAny2Any(this._ram.eventi[n + l].event_code_rip.ToString(), 10, 16),
                                myLib.general.IsBitSet16(this._ram.eventi[n + l].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                                myLib.general.IsBitSet16(this._ram.eventi[n + l].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                                myLib.general.IsBitSet16(this._ram.eventi[n + l].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                                myLib.general.IsBitSet16(this._ram.eventi[n + l].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                                myLib.general.IsBitSet16(this._ram.eventi[n + l].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                                n.ToString()
                                   });
                    // Only the zone alarm and zone exclusion groups can have a second row for a
                    // zone.
                    if (_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA) {
                        // For a double zone the partner event sits MAX_NUM_ZONE slots further on,
                        // at eventi[n + l + MAX_NUM_ZONE]. It is added directly after its first
                        // row, described and numbered as index n + MAX_NUM_ZONE, with columns in
                        // the same order.
                        if (this.isDouble(n)) ultraDataSource1.Rows.Add(new object[] {
                                                                                this.CodificaDescrizioneEventi(_dettaglio, n+general.MAX_NUM_ZONE),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 0),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 1),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 2),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 3),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 4),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 5),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 6),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 7),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 8),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode, 9),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 0),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 1),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 2),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 3),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 4),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 5),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 6),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 7),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 8),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, 9),
                                                                                this.VerificaUscita(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].uscita_on),
                                                                                this.VerificaUscita(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].uscita_off),
                                                                                this.CodificaMessaggioTipo(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].messaggio_tipo, this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto),
                                                                                this.CodificaMessaggioA(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].messaggio_a, this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto),
                                                                                this.CodificaMessaggioB(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].messaggio_b, this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].mess_att_rip_auto,general.EVENTO_COMBINATORE_AUTOMATICO),
                                                                                (this._ram.eventi[(n+l)+general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"),
                                                                                myLib.general.ConvertAny2Any(this._ram.eventi[n+l+general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                                                                                myLib.general.ConvertAny2Any(this._ram.eventi[n+l+general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[n+l+general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[n+l+general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_LOGGABLE_OFF),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[n+l+general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[n+l+general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                                                                                myLib.general.IsBitSet16(this._ram.eventi[n+l+general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                                                                                (n+general.MAX_NUM_ZONE).ToString()
                                   });
                    }
                }
            }

            // This pass runs over ultraGrid1 after the data source has been refilled. Value lists
            // are attached cell by cell, so each row can get its own choices.
            for (int n = 0; n < this.ultraGrid1.Rows.Count; n++) {
                // GetMessaggiTipiEvento receives the grid row position n. This differs from the
                // event index in the last column whenever isZona skipped indexes or double-zone
                // rows were inserted.
                ultraGrid1.Rows[n].Cells["_MESSAGGI_TIPO"].ValueList = this.GetMessaggiTipiEvento(n);
                // The A list takes no argument, so every row receives the same choices.
                ultraGrid1.Rows[n].Cells["_MESSAGGIO_0"].ValueList = this.GetMessaggi();
                // The B list, like the type list, is built from the row position n.
                ultraGrid1.Rows[n].Cells["_MESSAGGIO_1"].ValueList = this.GetMessaggiTipoB(n);
            }
        }
    }
}
