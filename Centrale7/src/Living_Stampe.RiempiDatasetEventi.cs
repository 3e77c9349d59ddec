/*
 * Builds the rows of an event configuration printout. Each of the three methods walks a range of
 * event indexes chosen by _dettaglio, decodes one stored event record per index from _Tag_Ram into
 * thirteen text columns, and appends them to the first table of the DataSet it receives.
 * DeterminaLUBound gives the loop range and DeterminaLUBound1 gives the offset into the record
 * array, so loop index i reads record i plus the second lower bound. Bit fields become strings
 * with one character per tested position, '2' when set and '1' when clear, while outputs and
 * messages go through the Decodifica helpers. RiempiDatasetEventi_30 and _10 read the eventi array
 * and differ only in which _dettaglio values add a second row for a paired zone, while
 * RiempiDatasetEventi_40 reads evento4 with wider phone masks and a single option word.
 */
namespace Centrale7
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Appends to ds.Tables[0] one row per accepted index from the eventi array. When
        /// _dettaglio is IDX_ALLARME_ZONA, IDX_ESCLUSIONE_ZONA or IDX_TEMPOREALE_ZONE and
        /// isDouble(i) is true, it also appends a second row for the paired record. Existing rows
        /// are never cleared, so calling it twice on the same DataSet adds every row twice.
        /// </summary>
        void RiempiDatasetEventi_30(ref DataSet ds)
        {
            // These are the thirteen column values of one row, reassigned for every record. Their
            // order here is the order in which Rows.Add places them into the table's columns
            // below.
            string
                descrizione_evento,
                num_tel_on,
                num_tel_off,
                uscita_on,
                uscita_off,
                messaggio_tipo,
                messaggio_att,
                messaggio_rip,
                mess_att_rip_auto,
                opzioni,
                prog,
                cod_att,
                cod_rip;
            // The _ext pair bounds the loop index and LBound_ev_st is the offset added to reach
            // the record. Both pairs start at zero, so if the helpers leave them unchanged the
            // loop runs no times and no rows are added.
            short
                LBound_ev_ext = 0,
                UBound_ev_ext = 0,
                LBound_ev_st = 0,
                UBound_ev_st = 0;
            // Both bound pairs come from the same _dettaglio. The first call sets the iteration
            // range and the second supplies the offset into _Tag_Ram.eventi.
            DeterminaLUBound(_dettaglio, ref LBound_ev_ext, ref UBound_ev_ext);
            DeterminaLUBound1(_dettaglio, ref LBound_ev_st, ref UBound_ev_st);
            // The upper bound is exclusive. Example: with LBound_ev_ext = 0, UBound_ev_ext = 4 and
            // LBound_ev_st = 40, indexes 0 to 3 are visited and records 40 to 43 are read.
            for (short i = LBound_ev_ext; i < UBound_ev_ext; i++)
            {
                // Indexes that isZona rejects produce neither a row nor a paired row, so the row
                // count can be smaller than the loop range.
                if (isZona(_dettaglio, i))
                {
                    // The description is built from the loop index i, while every field below
                    // reads the offset record i + LBound_ev_st.
                    descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i);
                    num_tel_on = "";
                    // Tests positions 0 to 9 of numtelOn_classCode in order and builds a
                    // ten-character string, position 0 first. Example: if only positions 0 and 2
                    // test as set, the result is "2121111111".
                    for (int pind = 0; pind < 10; pind++)
                    {
                        // Convert.ToByte turns the int position into the byte that IsBitSet16
                        // takes. Positions 0 to 9 always fit a byte, so the conversion cannot
                        // throw here.
                        if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOn_classCode, Convert.ToByte(pind)))
                            num_tel_on += "2";
                        else
                            num_tel_on += "1";
                    }

                    // Same ten-position encoding for numtelOff_loggable. This field is read again
                    // below for single flags selected by general constants.
                    num_tel_off = "";
                    for (int pind = 0; pind < 10; pind++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, Convert.ToByte(pind)))
                            num_tel_off += "2";
                        else
                            num_tel_off += "1";
                    }

                    // Each output code passes through VerificaUscita before
                    // DecodificaDescrizioneUscita turns it into text. The on and off outputs are
                    // decoded independently of each other.
                    uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st].uscita_on));
                    uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st].uscita_off));
                    // The type decoder receives the absolute record index i + LBound_ev_st, not
                    // the loop index.
                    messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_tipo, i + LBound_ev_st);
                    // Activation and restore messages are decoded with the tags "A" and "B". Both
                    // calls pass the record's mess_att_rip_auto field alongside the message value.
                    messaggio_att = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_a, "A", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    messaggio_rip = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_b, "B", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    // Builds a four-character flag string in the fixed order of the four
                    // EVENTO_COMBINATORE constants. The first digit comes from numtelOff_loggable
                    // and the other three from mess_att_rip_auto cast to ushort. Example: if only
                    // the first and last flags test as set, the string is "2112".
                    mess_att_rip_auto = "";
                    // Only this first flag digit reads numtelOff_loggable, the same word that
                    // supplies the phone-off digits and the option digits.
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    // The cast to ushort matches the 16-bit value that IsBitSet16 is given
                    // elsewhere.
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    // ulteriori opzioni
                    opzioni = "";
                    // All five option digits come from numtelOff_loggable, tested at the positions
                    // named by the EVENTO_OPT constants in this order. A reader of the printed row
                    // tells the options apart only by digit position, so the order must not
                    // change.
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    // Shifts numtelOn_classCode right by 12 and pads the result to at least three
                    // digits. Example: 0x3005 >> 12 = 3, printed as "003".
                    prog = ((_Tag_Ram.eventi[i + LBound_ev_st].numtelOn_classCode) >> 12).ToString("000");
                    // Each event code is turned into decimal text and passed to ConvertAny2Any
                    // with the arguments 10 and 16. The returned string is stored without further
                    // change.
                    cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st].event_code_att.ToString(), 10, 16);
                    cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st].event_code_rip.ToString(), 10, 16);
                    // Values are positional: Rows.Add with an object array fills the columns of
                    // table 0 in order. The column layout and this argument order must therefore
                    // stay in step, and passing more values than there are columns makes Rows.Add
                    // throw.
                    ds.Tables[0].Rows.Add(
                            descrizione_evento,
                            num_tel_on,
                            num_tel_off,
                            uscita_on,
                            uscita_off,
                            messaggio_tipo,
                            messaggio_att,
                            messaggio_rip,
                            mess_att_rip_auto,
                            opzioni,
                            prog,
                            cod_att,
                            cod_rip
                        );
                    // The non-short-circuit | on booleans evaluates all three comparisons but
                    // gives the same result as ||. Only these three categories can add a second
                    // row for an index.
                    if ((_dettaglio == general.IDX_ALLARME_ZONA) | (_dettaglio == general.IDX_ESCLUSIONE_ZONA) | (_dettaglio == general.IDX_TEMPOREALE_ZONE))
                    {
                        // isDouble takes the loop index. When it returns true, the paired data
                        // lies MAX_NUM_ZONE entries further on, both for the description index and
                        // for the record index. Example: loop index 3 with offset 40 reads record
                        // 43 for the first row and record 43 + MAX_NUM_ZONE for the paired row.
                        if (isDouble(i))
                        {
                            // riempio il dataset con la codifica relativa alla zona accoppiata
                            descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE);
                            // From here the block repeats the decoding above against the paired
                            // record. Any change to a column encoding has to be made in both
                            // copies, or the two rows of a pair will be printed differently.
                            num_tel_on = "";
                            for (int pind = 0; pind < 10; pind++)
                            {
                                // Reads the paired record's phone-on positions 0 to 9, the same as
                                // for the primary row.
                                if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOn_classCode, Convert.ToByte(pind)))
                                    num_tel_on += "2";
                                else
                                    num_tel_on += "1";
                            }

                            num_tel_off = "";
                            for (int pind = 0; pind < 10; pind++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, Convert.ToByte(pind)))
                                    num_tel_off += "2";
                                else
                                    num_tel_off += "1";
                            }

                            // Outputs of the paired record are decoded on their own and are not
                            // copied from the primary row.
                            uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_on));
                            uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_off));
                            // The paired row passes its own absolute index, i + LBound_ev_st +
                            // MAX_NUM_ZONE, to the type decoder.
                            messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_tipo, i + LBound_ev_st + general.MAX_NUM_ZONE);
                            messaggio_att = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_a, "A", _Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto);
                            messaggio_rip = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_b, "B", _Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto);
                            mess_att_rip_auto = "";
                            // The flag string is built in the same order as the primary row: one
                            // bit from numtelOff_loggable, then three from mess_att_rip_auto.
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            // ulteriori opzioni
                            opzioni = "";
                            // The paired record's five option digits are built in the same
                            // EVENTO_OPT order as the primary row's.
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            // Uses the same >> 12 extraction as the primary row, applied to the
                            // paired record.
                            prog = ((_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOn_classCode) >> 12).ToString("000");
                            cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                            cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);
                            // The paired row is appended directly after its primary row, so in
                            // table order each pair stays adjacent.
                            ds.Tables[0].Rows.Add(
                                    descrizione_evento,
                                    num_tel_on,
                                    num_tel_off,
                                    uscita_on,
                                    uscita_off,
                                    messaggio_tipo,
                                    messaggio_att,
                                    messaggio_rip,
                                    mess_att_rip_auto,
                                    opzioni,
                                    prog,
                                    cod_att,
                                    cod_rip
                                );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds rows the same way as RiempiDatasetEventi_30 over the eventi array, with one
        /// difference. The paired-zone row is produced only for IDX_ALLARME_ZONA and
        /// IDX_ESCLUSIONE_ZONA, so IDX_TEMPOREALE_ZONE yields one row per accepted index here.
        /// </summary>
        private void RiempiDatasetEventi_10(ref DataSet ds)
        {
            // These are the thirteen column values, in the order they are passed to Rows.Add.
            string
                descrizione_evento,
                num_tel_on,
                num_tel_off,
                uscita_on,
                uscita_off,
                messaggio_tipo,
                messaggio_att,
                messaggio_rip,
                mess_att_rip_auto,
                opzioni,
                prog,
                cod_att,
                cod_rip;
            short
                LBound_ev_ext = 0,
                UBound_ev_ext = 0,
                LBound_ev_st = 0,
                UBound_ev_st = 0;
            // Uses the same two helpers: the loop runs from LBound_ev_ext up to but not including
            // UBound_ev_ext, and it reads record i + LBound_ev_st.
            DeterminaLUBound(_dettaglio, ref LBound_ev_ext, ref UBound_ev_ext);
            DeterminaLUBound1(_dettaglio, ref LBound_ev_st, ref UBound_ev_st);
            // With equal bounds the loop body never runs and the table gains no rows.
            for (short i = LBound_ev_ext; i < UBound_ev_ext; i++)
            {
                // Indexes that isZona rejects get neither a primary row nor a paired row.
                if (isZona(_dettaglio, i))
                {
                    descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i);
                    num_tel_on = "";
                    // Builds ten phone digits from positions 0 to 9 of numtelOn_classCode.
                    // Example: "1111111112" means that only position 9 tested as set.
                    for (int pind = 0; pind < 10; pind++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOn_classCode, Convert.ToByte(pind)))
                            num_tel_on += "2";
                        else
                            num_tel_on += "1";
                    }

                    num_tel_off = "";
                    for (int pind = 0; pind < 10; pind++)
                    {
                        // Phone-off digits come from positions 0 to 9 of numtelOff_loggable.
                        if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, Convert.ToByte(pind)))
                            num_tel_off += "2";
                        else
                            num_tel_off += "1";
                    }

                    // Each output code goes through VerificaUscita first and is then turned into
                    // text.
                    uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st].uscita_on));
                    uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st].uscita_off));
                    // The absolute record index goes to the type decoder.
                    messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_tipo, i + LBound_ev_st);
                    messaggio_att = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_a, "A", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    messaggio_rip = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_b, "B", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    mess_att_rip_auto = "";
                    // This is the first of four flag digits and is read from numtelOff_loggable.
                    // The remaining three come from mess_att_rip_auto.
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    // ulteriori opzioni
                    opzioni = "";
                    // Builds five option digits from numtelOff_loggable in the order of the
                    // EVENTO_OPT constants. The printed string is read by position.
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    // Produces a three-digit value from numtelOn_classCode >> 12. Example: 0x2000
                    // gives "002".
                    prog = ((_Tag_Ram.eventi[i + LBound_ev_st].numtelOn_classCode) >> 12).ToString("000");
                    cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st].event_code_att.ToString(), 10, 16);
                    cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st].event_code_rip.ToString(), 10, 16);
                    // The thirteen values must follow the column order of table 0.
                    ds.Tables[0].Rows.Add(
                            descrizione_evento,
                            num_tel_on,
                            num_tel_off,
                            uscita_on,
                            uscita_off,
                            messaggio_tipo,
                            messaggio_att,
                            messaggio_rip,
                            mess_att_rip_auto,
                            opzioni,
                            prog,
                            cod_att,
                            cod_rip
                        );
                    // Only two categories are checked, compared with a non-short-circuit |; the
                    // outcome is the same as with ||.
                    if ((_dettaglio == general.IDX_ALLARME_ZONA) | (_dettaglio == general.IDX_ESCLUSIONE_ZONA))
                    {
                        // When isDouble(i) is true, the record MAX_NUM_ZONE entries after the
                        // primary one is decoded into an extra row.
                        if (isDouble(i))
                        {
                            // riempio il dataset con la codifica relativa alla zona accoppiata
                            descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE);
                            num_tel_on = "";
                            for (int pind = 0; pind < 10; pind++)
                            {
                                // Reads the paired record's phone bits at the same positions 0 to
                                // 9 as the primary row.
                                if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOn_classCode, Convert.ToByte(pind)))
                                    num_tel_on += "2";
                                else
                                    num_tel_on += "1";
                            }

                            num_tel_off = "";
                            for (int pind = 0; pind < 10; pind++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, Convert.ToByte(pind)))
                                    num_tel_off += "2";
                                else
                                    num_tel_off += "1";
                            }

                            // The paired outputs are decoded through the same two helpers.
                            uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_on));
                            uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_off));
                            // The paired row's absolute index includes MAX_NUM_ZONE.
                            messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_tipo, i + LBound_ev_st + general.MAX_NUM_ZONE);
                            messaggio_att = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_a, "A", _Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto);
                            messaggio_rip = DecodificaDescrizioneMessaggio(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].messaggio_b, "B", _Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto);
                            mess_att_rip_auto = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16((ushort)_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            // ulteriori opzioni
                            opzioni = "";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            // Uses the same shift-by-12 extraction on the paired record.
                            prog = ((_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].numtelOn_classCode) >> 12).ToString("000");
                            cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                            cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.eventi[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);
                            // The paired row is appended right after its primary row.
                            ds.Tables[0].Rows.Add(
                                    descrizione_evento,
                                    num_tel_on,
                                    num_tel_off,
                                    uscita_on,
                                    uscita_off,
                                    messaggio_tipo,
                                    messaggio_att,
                                    messaggio_rip,
                                    mess_att_rip_auto,
                                    opzioni,
                                    prog,
                                    cod_att,
                                    cod_rip
                                );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same thirteen columns from the evento4 array. Phone masks have fifteen
        /// positions, and message and option flags are read from ev_opt.opzioni at fixed bit
        /// positions instead of named constants. The three-digit value comes from the low bits of
        /// ev_data.data, and paired rows follow the same three-category rule as
        /// RiempiDatasetEventi_30.
        /// </summary>
        private void RiempiDatasetEventi_40(ref DataSet ds)
        {
            string
                descrizione_evento,
                num_tel_on,
                num_tel_off,
                uscita_on,
                uscita_off,
                messaggio_tipo,
                messaggio_att,
                messaggio_rip,
                mess_att_rip_auto,
                opzioni,
                prog,
                cod_att,
                cod_rip;
            short
                LBound_ev_ext = 0,
                UBound_ev_ext = 0,
                LBound_ev_st = 0,
                UBound_ev_st = 0;
            // The loop range and record offset come from the same helpers as in the other variants
            // and are used here to index evento4.
            DeterminaLUBound(_dettaglio, ref LBound_ev_ext, ref UBound_ev_ext);
            DeterminaLUBound1(_dettaglio, ref LBound_ev_st, ref UBound_ev_st);
            // The upper bound is exclusive, and the record index is i + LBound_ev_st.
            for (short i = LBound_ev_ext; i < UBound_ev_ext; i++)
            {
                // Indexes that isZona rejects add no rows.
                if (isZona(_dettaglio, i))
                {
                    descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i);
                    num_tel_on = "";
                    // Builds fifteen digits for positions 0 to 14 of numtel_on.num, so these
                    // strings are five characters longer than in the other two variants. Example:
                    // if only positions 0 and 14 test as set, the result is "211111111111112".
                    for (int pind = 0; pind < 15; pind++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].numtel_on.num, Convert.ToByte(pind)))
                            num_tel_on += "2";
                        else
                            num_tel_on += "1";
                    }

                    num_tel_off = "";
                    for (int pind = 0; pind < 15; pind++)
                    {
                        // Uses the same fifteen-position encoding for numtel_off.num, independent
                        // of the option word.
                        if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].numtel_off.num, Convert.ToByte(pind)))
                            num_tel_off += "2";
                        else
                            num_tel_off += "1";
                    }

                    // Outputs come from the evento4 record and pass through VerificaUscita and
                    // then DecodificaDescrizioneUscita.
                    uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.evento4[i + LBound_ev_st].uscita_on));
                    uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.evento4[i + LBound_ev_st].uscita_off));
                    messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.eventi[i + LBound_ev_st].messaggio_tipo, i + LBound_ev_st);
                    messaggio_att = DecodificaDescrizioneMessaggio(_Tag_Ram.evento4[i + LBound_ev_st].mess_a, "A", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    messaggio_rip = DecodificaDescrizioneMessaggio(_Tag_Ram.evento4[i + LBound_ev_st].mess_b, "B", _Tag_Ram.eventi[i + LBound_ev_st].mess_att_rip_auto);
                    // The type comes from evento4.mess_tipo, decoded with the absolute record
                    // index.
                    messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.evento4[i + LBound_ev_st].mess_tipo, i + LBound_ev_st);
                    // Messages A and B are decoded by DecodificaDescrizioneMessaggio40, which
                    // receives the ev_opt.opzioni word instead of a separate flag field.
                    messaggio_att = DecodificaDescrizioneMessaggio40(_Tag_Ram.evento4[i + LBound_ev_st].mess_a, "A", _Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni);
                    messaggio_rip = DecodificaDescrizioneMessaggio40(_Tag_Ram.evento4[i + LBound_ev_st].mess_b, "B", _Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni);
                    mess_att_rip_auto = "";
                    // The four flag digits test positions 5, 6, 7 and 8 of ev_opt.opzioni, in that
                    // order. Example: if only positions 5 and 8 test as set, the string is "2112".
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(5)))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(6)))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(7)))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(8)))
                        mess_att_rip_auto += "2";
                    else
                        mess_att_rip_auto += "1";
                    // ulteriori opzioni
                    opzioni = "";
                    // The five option digits test positions 0 to 4 of the same ev_opt.opzioni
                    // word. Options and message flags therefore come from the separate ranges 0 to
                    // 4 and 5 to 8 of one word.
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(0)))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(1)))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(2)))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(3)))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st].ev_opt.opzioni, Convert.ToByte(4)))
                        opzioni += "2";
                    else
                        opzioni += "1";
                    // Masks ev_data.data with 15, which keeps only its lowest four bits, so the
                    // result lies between 000 and 015. Example: data 0x2B gives 0x0B = 11, printed
                    // as "011".
                    prog = ((_Tag_Ram.evento4[i + LBound_ev_st].ev_data.data) & 15).ToString("000");
                    // Event codes are handled as in the eventi variants: their decimal text is
                    // passed to ConvertAny2Any with 10 and 16.
                    cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBound_ev_st].event_code_att.ToString(), 10, 16);
                    cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBound_ev_st].event_code_rip.ToString(), 10, 16);
                    // Uses the same positional thirteen-column row as the other variants. Only the
                    // phone strings differ in length, fifteen characters instead of ten.
                    ds.Tables[0].Rows.Add(
                            descrizione_evento,
                            num_tel_on,
                            num_tel_off,
                            uscita_on,
                            uscita_off,
                            messaggio_tipo,
                            messaggio_att,
                            messaggio_rip,
                            mess_att_rip_auto,
                            opzioni,
                            prog,
                            cod_att,
                            cod_rip
                        );
                    // Adds paired rows for the same three categories as RiempiDatasetEventi_30,
                    // including IDX_TEMPOREALE_ZONE.
                    if ((_dettaglio == general.IDX_ALLARME_ZONA) | (_dettaglio == general.IDX_ESCLUSIONE_ZONA) | (_dettaglio == general.IDX_TEMPOREALE_ZONE))
                    {
                        // The paired record sits MAX_NUM_ZONE entries after the primary one in
                        // evento4, and its description uses i + MAX_NUM_ZONE.
                        if (isDouble(i))
                        {
                            // riempio il dataset con la codifica relativa alla zona accoppiata
                            descrizione_evento = CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE);
                            num_tel_on = "";
                            // Reads fifteen positions again for the paired record's numtel_on.num.
                            for (int pind = 0; pind < 15; pind++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].numtel_on.num, Convert.ToByte(pind)))
                                    num_tel_on += "2";
                                else
                                    num_tel_on += "1";
                            }

                            num_tel_off = "";
                            for (int pind = 0; pind < 15; pind++)
                            {
                                // Reads fifteen positions for the paired record's numtel_off.num.
                                if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].numtel_off.num, Convert.ToByte(pind)))
                                    num_tel_off += "2";
                                else
                                    num_tel_off += "1";
                            }

                            uscita_on = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_on));
                            uscita_off = DecodificaDescrizioneUscita(VerificaUscita(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].uscita_off));
                            // The paired row's type decoder receives its absolute index i +
                            // LBound_ev_st + MAX_NUM_ZONE.
                            messaggio_tipo = DecodificaDescrizioneTipoMessaggio(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_tipo, i + LBound_ev_st + general.MAX_NUM_ZONE);
                            // Paired messages are decoded with DecodificaDescrizioneMessaggio40
                            // against the paired record's own option word.
                            messaggio_att = DecodificaDescrizioneMessaggio40(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_a, "A", _Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni);
                            messaggio_rip = DecodificaDescrizioneMessaggio40(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].mess_b, "B", _Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni);
                            mess_att_rip_auto = "";
                            // Reads positions 5 to 8 of the paired option word, in the same order
                            // as the primary row.
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(5)))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(6)))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(7)))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(8)))
                                mess_att_rip_auto += "2";
                            else
                                mess_att_rip_auto += "1";
                            // ulteriori opzioni
                            opzioni = "";
                            // Reads positions 0 to 4 of the paired option word, giving the paired
                            // record's five option digits.
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(0)))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(1)))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(2)))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(3)))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            if (myLib.general.IsBitSet16(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_opt.opzioni, Convert.ToByte(4)))
                                opzioni += "2";
                            else
                                opzioni += "1";
                            // Takes the low four bits of the paired record's ev_data.data and
                            // prints them three digits wide.
                            prog = ((_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].ev_data.data) & 15).ToString("000");
                            cod_att = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                            cod_rip = myLib.general.ConvertAny2Any(_Tag_Ram.evento4[i + LBound_ev_st + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);
                            // The paired row is appended right after the primary row, which keeps
                            // each pair adjacent in the table.
                            ds.Tables[0].Rows.Add(
                                    descrizione_evento,
                                    num_tel_on,
                                    num_tel_off,
                                    uscita_on,
                                    uscita_off,
                                    messaggio_tipo,
                                    messaggio_att,
                                    messaggio_rip,
                                    mess_att_rip_auto,
                                    opzioni,
                                    prog,
                                    cod_att,
                                    cod_rip
                                );
                        }
                    }
                }
            }
        }
    }
}
