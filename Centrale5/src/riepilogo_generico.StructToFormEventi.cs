/*
 * Fills the events grid from the in-memory event tables and builds the drop-down value lists the
 * grid uses. StructToFormEventi picks a filler from the first three characters of the firmware
 * string: the 2.0 layout reads _ram.eventi, the 4.0 layout reads _ram.evento4, and 1.0 goes to
 * StructToFormEventi10. Each filler clears ultraDataSource1 and gets the index range from
 * DeterminaLUBound and a table offset from DeterminaLUBound1. It adds one row per index that
 * isZona accepts, plus a second row for double points, and only then assigns per-row value lists
 * on ultraGrid1. The Get helpers each return a new ValueList of strings looked up with
 * CercaStringa, while LeggiTipo and TapparellaInerziale decode packed bits.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using myLib;
using Personal;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        // EVENTI ------------------------------------------
        private void StructToFormEventi20()
        {
            // Rebuilds the grid for the 2.0-style table _ram.eventi. Clearing first matters
            // because the rest of the method only appends, so without it a second call would leave
            // two copies of every row.
            ultraDataSource1.Rows.Clear();
            short LBound = 0;
            short Ubound = 0;
            short appo = 0;
            short UBound1 = 0;
            // DeterminaLUBound fills LBound and Ubound for the selected _dettaglio; the loop below
            // treats Ubound as exclusive, so LBound 0 and Ubound 8 visit indexes 0 to 7.
            DeterminaLUBound(_dettaglio, ref LBound, ref Ubound);
            // appo, the first output of DeterminaLUBound1, is the offset added to i when reading
            // _ram.eventi; with appo 40, loop index 3 reads _ram.eventi[43].
            DeterminaLUBound1(_dettaglio, ref appo, ref UBound1);

            // i stays a position within the detail; it is what the row stores as its key string,
            // while the table entry read is i + appo.
            for (short i = LBound; (i < Ubound); i++)
            {
                // Indexes that isZona rejects produce no row, so grid rows are not one-to-one with
                // loop indexes.
                if (isZona(_dettaglio, i))
                {
                    // Values are positional and must follow the column order of ultraDataSource1,
                    // 40 in all: description, bits 0–9 of numtelOn_classCode, bits 0–9 of
                    // numtelOff_loggable, two outputs, three message codes, four combinator flags,
                    // the class code, two event codes, five option flags, the index string and the
                    // priority flag. The class code is the word shifted right by 12 and zero
                    // padded, so 0x3005 gives 3, shown as "003". Event codes pass through
                    // ConvertAny2Any from base 10 to base 16.
                    ultraDataSource1.Rows.Add(
                        CodificaDescrizioneEventi(_dettaglio, i),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 0),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 1),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 2),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 3),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 4),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 5),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 6),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 7),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 8),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOn_classCode, 9),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 0),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 1),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 2),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 3),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 4),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 5),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 6),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 7),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 8),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, 9),
                        VerificaUscita(_ram.eventi[i + appo].uscita_on),
                        VerificaUscita(_ram.eventi[i + appo].uscita_off),
                        CodificaMessaggioTipo(_ram.eventi[i + appo].messaggio_tipo, _ram.eventi[i + appo].mess_att_rip_auto),
                        CodificaMessaggioA(_ram.eventi[i + appo].messaggio_a, _ram.eventi[i + appo].mess_att_rip_auto),
                        CodificaMessaggioB(_ram.eventi[i + appo].messaggio_b, _ram.eventi[i + appo].mess_att_rip_auto),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                        myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                        myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                        myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
                        (_ram.eventi[i + appo].numtelOn_classCode >> 12).ToString("000"),
                        myLib.general.ConvertAny2Any((_ram.eventi[i + appo].event_code_att).ToString(), 10, 16),
                        myLib.general.ConvertAny2Any((_ram.eventi[i + appo].event_code_rip).ToString(), 10, 16),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                        myLib.general.IsBitSet16(_ram.eventi[i + appo].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                        i.ToString(),
                        myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo].mess_att_rip_auto, general.EVENTO_PRIORITARIO)
                        );
                    // Punto doppio  *******************************************************
                    if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_ESCLUSIONE_ZONA || _dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        // Only the zone alarm, zone exclusion and real-time zone details have
                        // double points. When isDouble(i) holds, a second row with the same
                        // 40-value layout is read from the entry MAX_NUM_ZONE further on in the
                        // appo-shifted table. Its key string is the shifted index, so the two rows
                        // of one point are told apart by key, not by position.
                        if (isDouble(i))
                            ultraDataSource1.Rows.Add(
                            CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 0),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 1),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 2),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 3),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 4),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 5),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 6),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 7),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 8),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode, 9),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 0),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 1),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 2),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 3),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 4),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 5),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 6),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 7),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 8),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, 9),
                            VerificaUscita(_ram.eventi[i + appo + general.MAX_NUM_ZONE].uscita_on),
                            VerificaUscita(_ram.eventi[i + appo + general.MAX_NUM_ZONE].uscita_off),
                            CodificaMessaggioTipo(_ram.eventi[i + appo + general.MAX_NUM_ZONE].messaggio_tipo, _ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            CodificaMessaggioA(_ram.eventi[i + appo + general.MAX_NUM_ZONE].messaggio_a, _ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            CodificaMessaggioB(_ram.eventi[i + appo + general.MAX_NUM_ZONE].messaggio_b, _ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                            myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                            myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                            myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
                            (_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"),
                            myLib.general.ConvertAny2Any((_ram.eventi[i + appo + general.MAX_NUM_ZONE].event_code_att).ToString(), 10, 16),
                            myLib.general.ConvertAny2Any((_ram.eventi[i + appo + general.MAX_NUM_ZONE].event_code_rip).ToString(), 10, 16),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                            myLib.general.IsBitSet16(_ram.eventi[i + appo + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                            (i + general.MAX_NUM_ZONE).ToString(),
                            myLib.general.IsBitSet16((UInt16)_ram.eventi[i + appo + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_PRIORITARIO)
                            );
                    }
                }
            }

            // Viene eseguito dopo la creazione di tutte le righe
            for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                // This pass runs only after every row exists and walks ultraGrid1.Rows by grid
                // position. Because skipped zones and double rows shift positions, the i passed to
                // GetMessaggiTipiEvento and GetMessaggiTipoB is the grid row number, not the event
                // index stored in the row key.
                ultraGrid1.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipiEvento(i);
                // GetMessaggi takes no row argument, so the list given to the first message column
                // does not depend on the row.
                ultraGrid1.Rows[i].Cells["_MESSAGGIO_0"].ValueList = (Infragistics.Win.IValueList)GetMessaggi();
                ultraGrid1.Rows[i].Cells["_MESSAGGIO_1"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipoB(i);
            }
        }

        /// <summary>
        /// Follows the same flow as StructToFormEventi20 but reads _ram.evento4, whose rows carry
        /// 54 values instead of 40. The data source columns must therefore match this longer layout
        /// whenever this filler is chosen.
        /// </summary>
        private void StructToFormEventi40()
        {
            // Clearing keeps repeated calls from stacking copies of the rows.
            ultraDataSource1.Rows.Clear();
            short LBound = 0;
            short Ubound = 0;
            short appo = 0;
            short UBound1 = 0;

            // As in the 2.0 filler, Ubound is exclusive and appo is the offset from loop index i
            // to the _ram.evento4 entry.
            DeterminaLUBound(_dettaglio, ref LBound, ref Ubound);
            DeterminaLUBound1(_dettaglio, ref appo, ref UBound1);

            for (short i = LBound; (i < Ubound); i++)
            {
                if (isZona(_dettaglio, i))
                {
                    // The 54 positional values are: description; bits 0–14 of numtel_on.num and of
                    // numtel_off.num (15 each, against 10 in the 2.0 layout); two outputs; three
                    // message codes decoded against ev_opt.opzioni; opzioni bits 5–8 in the four
                    // slots the 2.0 layout fills with combinator flags; the class code; the two
                    // event codes; opzioni bits 0–4; the index string; opzioni bits 9–12; and
                    // ev_sms.index. The class code is the low four bits of ev_data.data, so 0x2B
                    // masked with 15 gives 11, shown as "011".
                    ultraDataSource1.Rows.Add(
                        CodificaDescrizioneEventi(_dettaglio, i),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 0),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 1),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 2),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 3),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 4),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 5),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 6),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 7),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 8),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 9),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 10),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 11),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 12),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 13),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_on.num, 14),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 0),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 1),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 2),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 3),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 4),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 5),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 6),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 7),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 8),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 9),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 10),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 11),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 12),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 13),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].numtel_off.num, 14),
                        VerificaUscita(_ram.evento4[i + appo].uscita_on),
                        VerificaUscita(_ram.evento4[i + appo].uscita_off),
                        CodificaMessaggioTipo4(_ram.evento4[i + appo].mess_tipo, _ram.evento4[i + appo].ev_opt.opzioni),
                        CodificaMessaggioA_4(_ram.evento4[i + appo].mess_a, _ram.evento4[i + appo].ev_opt.opzioni),
                        CodificaMessaggioB_4(_ram.evento4[i + appo].mess_b, _ram.evento4[i + appo].ev_opt.opzioni),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 5),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 6),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 7),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 8),
                        (_ram.evento4[i + appo].ev_data.data & 15).ToString("000"),
                        myLib.general.ConvertAny2Any((_ram.evento4[i + appo].event_code_att).ToString(), 10, 16),
                        myLib.general.ConvertAny2Any((_ram.evento4[i + appo].event_code_rip).ToString(), 10, 16),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 0),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 1),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 2),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 3),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 4),
                        i.ToString(),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 9),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 10),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 11),
                        myLib.general.IsBitSet16(_ram.evento4[i + appo].ev_opt.opzioni, 12),
                        _ram.evento4[i + appo].ev_sms.index
                        );
                    // Punto doppio  *******************************************************
                    if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_ESCLUSIONE_ZONA || _dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        // Double points add a second row for the entry MAX_NUM_ZONE further on,
                        // with the same 54-value layout and the shifted index as key.
                        if (isDouble(i))
                            ultraDataSource1.Rows.Add(
                            CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 4),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 8),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 12),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 13),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_on.num, 14),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 4),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 8),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 12),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 13),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].numtel_off.num, 14),
                            VerificaUscita(_ram.evento4[i + appo + general.MAX_NUM_ZONE].uscita_on),
                            VerificaUscita(_ram.evento4[i + appo + general.MAX_NUM_ZONE].uscita_off),
                            CodificaMessaggioTipo4(_ram.evento4[i + appo + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            CodificaMessaggioA_4(_ram.evento4[i + appo + general.MAX_NUM_ZONE].mess_a, _ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            CodificaMessaggioB_4(_ram.evento4[i + appo + general.MAX_NUM_ZONE].mess_b, _ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 5),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 6),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 7),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),
                            (_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_data.data & 15).ToString("000"),
                            myLib.general.ConvertAny2Any((_ram.evento4[i + appo + general.MAX_NUM_ZONE].event_code_att).ToString(), 10, 16),
                            myLib.general.ConvertAny2Any((_ram.evento4[i + appo + general.MAX_NUM_ZONE].event_code_rip).ToString(), 10, 16),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 0),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 1),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 2),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 3),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 4),
                            (i + general.MAX_NUM_ZONE).ToString(),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 9),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 10),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 11),
                            myLib.general.IsBitSet16(_ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_opt.opzioni, 12),
                            _ram.evento4[i + appo + general.MAX_NUM_ZONE].ev_sms.index
                            );
                    }
                }
            }

            // Viene eseguito dopo la creazione di tutte le righe
            for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                // This runs once every row exists. Here i is the grid position, which differs from
                // the event index when zones are skipped or double rows are inserted.
                ultraGrid1.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipiEvento(i);
                ultraGrid1.Rows[i].Cells["_MESSAGGIO_0"].ValueList = (Infragistics.Win.IValueList)GetMessaggi();
                ultraGrid1.Rows[i].Cells["_MESSAGGIO_1"].ValueList = (Infragistics.Win.IValueList)GetMessaggiTipoB(i);
            }
        }

        /// <summary>
        /// Chooses the grid filler from the firmware prefix. _Cliente.Firmware must be set and hold
        /// at least three characters, because Substring(0, 3) throws ArgumentOutOfRangeException on
        /// a shorter string.
        /// </summary>
        private void StructToFormEventi()
        {
            // Only the first three characters are compared. "2.10" becomes "2.1" and uses the 2.0
            // layout, "5.12" becomes "5.1" and uses the 4.0 layout, and "10.0" becomes "10." and
            // falls to the default.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToFormEventi10();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                    StructToFormEventi20();
                    break;
                case "4.0":
                    StructToFormEventi40();
                    break;
                // Firmware 5.0, 5.1 and 6.0 share the 4.0 table layout and its 54-column row.
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormEventi40();
                    break;
                // Any prefix not listed above is filled with the 2.0 layout.
                default:
                    StructToFormEventi20();
                    break;
            }
        }

        // GESTIONE GRID
        private Infragistics.Win.ValueList GetBilanciamento()
        {
            // Builds seven items with values 0 to 6. Each label comes from CercaStringa with table
            // 9073 and index 100 plus the value, so value 4 reads index 104.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            // The byte counter is stored as the item's data value, so a cell using this list holds
            // byte values.
            for (byte i = 0; i < 7; i++)
            {
                valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9073, _datiglob.StringheGlobali,
                 100 + i, true));
            }
            return valori;
        }

        private Infragistics.Win.ValueList GetTipoZona()
        {
            // Builds ten zone-type items with values 0 to 9, labelled from table 9064 at indexes
            // 100 to 109.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            for (byte i = 0; i < 10; i++)
            {
                valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9064, _datiglob.StringheGlobali,
                 100 + i, true));
            }
            return valori;
        }

        private Infragistics.Win.ValueList GetTipoZona210()
        {
            // Builds the zone-type list with eleven base items. Value 2 is taken from table 9488
            // at index 0, and the 9064 labels are pushed up one value to make room for it.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            for (byte i = 0; i < 11; i++)
            {
                if (i == 2) // solo a partire dalla 2.10 viene utilizzata la 3° zona fumo
                    valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9488,
                    _datiglob.StringheGlobali, 0, true));
                else
                {
                    // Values above 2 read index 100 + i - 1, so value 3 shows index 102 and value
                    // 10 shows index 109. The 9064 labels 100–109 thus cover values 0, 1 and 3–10
                    // without a gap.
                    if (i > 2)
                        valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9064,
                            _datiglob.StringheGlobali, 100 + i - 1, true));
                    else
                        valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9064,
                            _datiglob.StringheGlobali, 100 + i, true));
                }
            }

            // Values 11 and 12 exist only for firmware 6.0 when MyPers.isValrotra is set. They
            // continue the 9064 sequence at indexes 110 and 111, following the shift applied
            // above.
            if (_Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Both extra items are added together or not at all, so the list holds either 11
                // or 13 entries.
                if (MyPers.isValrotra)
                {
                    valori.ValueListItems.Add(11, myLib.StringheFunct.CercaStringa(9064, _datiglob.StringheGlobali, 110, true));
                    valori.ValueListItems.Add(12, myLib.StringheFunct.CercaStringa(9064, _datiglob.StringheGlobali, 111, true));
                }
            }

            return valori;
        }

        private Infragistics.Win.ValueList GetTappIn()
        {
            // Builds three items with values 0 to 2, labelled from table 9306 at indexes 100 to
            // 102.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            for (byte i = 0; i < 3; i++)
            {
                valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9306, _datiglob.StringheGlobali,
                 100 + i, true));
            }
            return valori;
        }

        private Infragistics.Win.ValueList GetUDMDurataZonaGenerica()
        {
            // Builds two unit-of-measure items, values 0 and 1, labelled at indexes 100 and 101 of
            // one of two string tables chosen by firmware.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            for (byte i = 0; i < 2; i++)
            {
                // Firmware prefixes 1.0 through 5.1 take labels from table 9308; 6.0 and any
                // prefix not listed take them from 9873. The prefix is read from _Cliente.Firmware
                // again on each pass, so it has the same three-character requirement as
                // StructToFormEventi.
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                    _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.1")
                    valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9308, _datiglob.StringheGlobali,
                    100 + i, true));
                else
                    valori.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9873, _datiglob.StringheGlobali,
                    100 + i, true));
            }

            return valori;
        }

        private Infragistics.Win.ValueList GetUDMDurataTapparella()
        {
            // Returns a single placeholder entry, value 0 shown as "-", so a cell using it offers
            // no real unit choice.
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            valori.ValueListItems.Add(0, "-");

            return valori;
        }

        private Infragistics.Win.ValueList GetUDMDurataInerziale()
        {
            // Same single placeholder entry as GetUDMDurataTapparella: value 0 shown as "-".
            Infragistics.Win.ValueList valori = new Infragistics.Win.ValueList();

            valori.ValueListItems.Add(0, "-");

            return valori;
        }

        /// <summary>
        /// Decodes the top four bits of a 16-bit word. Bits 15 down to 12 are shifted in most
        /// significant first, giving 0 to 15. For 0xA000, bits 15 and 13 are set, so temp goes 1,
        /// 2, 5, 10 and the result is 10, the same value as appo &gt;&gt; 12.
        /// </summary>
        private byte LeggiTipo(UInt16 appo)
        {
            byte temp = 0;
            for (byte i = 0; i < 4; i++)
            {
                // Convert.ToByte cannot overflow here, because four shifts top out at 15.
                if (myLib.general.IsBitSet16(appo, Convert.ToByte(15 - i)))
                    temp = Convert.ToByte((temp << 1) + 1);
                else
                    temp = Convert.ToByte(temp << 1);
            }
            return temp;
        }

        /// <summary>
        /// Decodes two flag bits of a byte into a code. Bit 7 takes precedence and gives 1;
        /// otherwise bit 6 gives 2; with neither set the result is 0. So 0xC0 and 0x80 both return
        /// 1, and 0x40 returns 2.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            if (myLib.general.IsBitSet(appo, 7)) return 1;
            else
                if (myLib.general.IsBitSet(appo, 6)) return 2;
            return 0;
        }
    }
}
