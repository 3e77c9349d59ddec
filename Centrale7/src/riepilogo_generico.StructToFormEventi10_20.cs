/*
 * Loads the event settings of the category held in _dettaglio from _ram.eventi into the rows of
 * ultraDataSource1, one row per event entry, unpacking packed bit fields into flag columns, coded
 * text and numbers. StructToFormEventi10 and StructToFormEventi20 run the same steps. Each clears
 * the rows, gets an index range from DeterminaLUBound and a slot offset from DeterminaLUBound1,
 * and adds a row for each index that isZona accepts. For some categories it adds a second row from
 * the slot MAX_NUM_ZONE further on. It then walks ultraGrid1's rows to attach value lists to three
 * message cells. StructToFormEventi20 adds a trailing priority flag and also splits real-time zone
 * entries into two rows.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Personal;
namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds the rows with 39 values each: description, twenty phone flags, two outputs, three
        /// message codes, four message flags, class code, two event codes, five option flags and
        /// the event index as text. Both loops read _dettaglio and _ram, so both must be set before
        /// the call.
        /// </summary>
        private void StructToFormEventi10()
        {
            // Each call rebuilds the list from nothing. Without this, rows from an earlier call or
            // an earlier category would stay in front of the new ones.
            this.ultraDataSource1.Rows.Clear();
            // j and n start at zero only because C# requires a ref argument to be assigned first.
            // DeterminaLUBound overwrites them with the loop bounds.
            short j = 0, n = 0;
            // These are zeroed for the same ref rule before DeterminaLUBound1 fills them. Only
            // baseEventi is read afterwards.
            short baseEventi = 0, i = 0;
            // The range depends only on _dettaglio, so every call for the same category walks the
            // same indices.
            DeterminaLUBound(_dettaglio, ref j, ref n);
            // baseEventi is the offset from the event index k to its slot in _ram.eventi. Row k always
            // reads eventi[k + baseEventi].
            DeterminaLUBound1(_dettaglio, ref baseEventi, ref i);
            // The loop covers j up to n - 1. If n is not greater than j, no row is added and the
            // value-list loop below has nothing to do. k is a short, but k + baseEventi is
            // computed as int when it indexes the array.
            for (short k = j; k < n; k++)
            {
                // Indices that isZona rejects get no row at all, not even an empty one. Because
                // the second-half check is nested here, they get no second-half row either. Grid
                // position therefore stops matching k as soon as one index is skipped.
                if (this.isZona(_dettaglio, k))
                {
                    // The values go in column order, so any change here must match the data
                    // source's columns and the second-half row below. Bits 0 to 9 of
                    // numtelOn_classCode and of numtelOff_loggable each become one boolean. The
                    // class code is the value shifted right by 12 and padded to three digits:
                    // 12293 (0x3005) sets bits 0 and 2 and shows 003. The message codes are passed
                    // along with mess_att_rip_auto, so what they show also depends on those flags.
                    // The event codes go to ConvertAny2Any as decimal text with bases 10 and 16.
                    this.ultraDataSource1.Rows.Add(
        this.CodificaDescrizioneEventi(_dettaglio, k),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 0),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 1),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 2),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 3),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 4),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 5),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 6),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 7),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 8),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 9),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 0),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 1),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 2),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 3),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 4),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 5),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 6),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 7),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 8),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 9),
        this.VerificaUscita(_ram.eventi[k + baseEventi].uscita_on),
        this.VerificaUscita(_ram.eventi[k + baseEventi].uscita_off),
        this.CodificaMessaggioTipo(_ram.eventi[k + baseEventi].messaggio_tipo, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        this.CodificaMessaggioA(_ram.eventi[k + baseEventi].messaggio_a, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        this.CodificaMessaggioB(_ram.eventi[k + baseEventi].messaggio_b, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
        (_ram.eventi[k + baseEventi].numtelOn_classCode >> 12).ToString("000"),
        myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi].event_code_att.ToString(), 10, 16),
        myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi].event_code_rip.ToString(), 10, 16),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                        k.ToString()
  );
                    // A second row is considered only for the alarm-zone and exclusion-zone
                    // categories. For any other category, isDouble is never called and each
                    // accepted index yields exactly one row. The non-short-circuit | evaluates
                    // both comparisons, which gives the same result here.
                    if (_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    {
                            // isDouble receives only k, not the category, so the same zone index
                            // decides splitting for both categories. When it is true, the two
                            // halves appear as adjacent grid rows, first half first.
                            if (this.isDouble(k))
                            {
                                // The second half is stored MAX_NUM_ZONE slots after the first.
                                // With baseEventi = 40 and MAX_NUM_ZONE = 64, zone k = 3 reads eventi[43]
                                // for its first row and eventi[107] for its second. The
                                // description and the stored index use k + MAX_NUM_ZONE in the
                                // same way, and the column order must match the first row's.
                                this.ultraDataSource1.Rows.Add(
     this.CodificaDescrizioneEventi(_dettaglio, (short)(k + general.MAX_NUM_ZONE)),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 0),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 1),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 2),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 3),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 4),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 5),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 6),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 7),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 8),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 9),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 0),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 1),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 2),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 3),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 4),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 5),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 6),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 7),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 8),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 9),
     this.VerificaUscita(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].uscita_on),
     this.VerificaUscita(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].uscita_off),
     this.CodificaMessaggioTipo(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_tipo, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     this.CodificaMessaggioA(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_a, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     this.CodificaMessaggioB(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_b, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
     (_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"),
     myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
     myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                     (k + general.MAX_NUM_ZONE).ToString()
       );

                            }
                    }
                }
            }



                // Value lists are attached only after every row exists, because each row gets its
                // own list. riga is the position of the row in the grid, not the event index k, so
                // these lookups depend on the order in which rows were added above.
                for (int riga = 0; riga < this.ultraGrid1.Rows.Count; riga = riga + 1)
                {
                    // The message-type list is built from the row position. For example, if j = 5
                    // and isZona rejects 6, row 0 holds k = 5 and row 1 holds k = 7.
                    // GetMessaggiTipiEvento then receives 0 and 1, not 5 and 7.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(riga);
                    // GetMessaggi takes no row argument, so the first message cell of every row
                    // gets a list that does not vary with the row.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
                    // The second message cell's list again depends on riga. Reordering or
                    // filtering the rows before this loop would change which list each row
                    // receives.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(riga);
                }


        }
        ///<summary>
        ///  METODO       : StructToFormEventi20
        ///  DESCRIZIONE  : pubblica struttura eventi su form per evti 2.0
        ///  PARAMETRI    :   -
        ///</summary>    
        private void StructToFormEventi20()
        {
            // The rows are cleared before the rebuild, as in StructToFormEventi10, so a category
            // change never mixes old rows with new ones.
            this.ultraDataSource1.Rows.Clear();
            // These start at zero only for the ref rule, then receive the loop range for
            // _dettaglio.
            short j = 0, n = 0;
            // baseEventi and i are assigned by DeterminaLUBound1, and only baseEventi is used in
            // the indexing below.
            short baseEventi = 0, i = 0;
            // The bounds come from the same call as in StructToFormEventi10, so both layouts show
            // the same set of indices for a given category.
            DeterminaLUBound(_dettaglio, ref j, ref n);
            // baseEventi is the offset from the event index k to its slot in _ram.eventi. Row k always
            // reads eventi[k + baseEventi].
            DeterminaLUBound1(_dettaglio, ref baseEventi, ref i);
            // The range is j to n - 1. An empty range leaves the grid without rows, and the
            // value-list loop is then skipped.
            for (short k = j; k < n; k++)
            {
                // Rejected indices produce neither a row nor a second half, so row positions later
                // differ from k.
                if (this.isZona(_dettaglio, k))
                {
                    // This row has 40 values: the 39 of StructToFormEventi10 plus the
                    // EVENTO_PRIORITARIO bit of mess_att_rip_auto, placed after the index text.
                    // The data source must therefore have a column in that last position. All
                    // other values are taken and encoded exactly as in StructToFormEventi10, so a
                    // change to one layout usually has to be repeated in the other.
                    this.ultraDataSource1.Rows.Add(
        this.CodificaDescrizioneEventi(_dettaglio, k),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 0),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 1),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 2),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 3),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 4),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 5),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 6),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 7),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 8),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOn_classCode, 9),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 0),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 1),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 2),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 3),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 4),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 5),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 6),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 7),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 8),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, 9),
        this.VerificaUscita(_ram.eventi[k + baseEventi].uscita_on),
        this.VerificaUscita(_ram.eventi[k + baseEventi].uscita_off),
        this.CodificaMessaggioTipo(_ram.eventi[k + baseEventi].messaggio_tipo, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        this.CodificaMessaggioA(_ram.eventi[k + baseEventi].messaggio_a, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        this.CodificaMessaggioB(_ram.eventi[k + baseEventi].messaggio_b, _ram.eventi[k + baseEventi].mess_att_rip_auto),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
        (_ram.eventi[k + baseEventi].numtelOn_classCode >> 12).ToString("000"),
        myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi].event_code_att.ToString(), 10, 16),
        myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi].event_code_rip.ToString(), 10, 16),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
        myLib.general.IsBitSet16(_ram.eventi[k + baseEventi].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                        k.ToString(),
        myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi].mess_att_rip_auto, general.EVENTO_PRIORITARIO)
  );
                    // Unlike StructToFormEventi10, real-time zone entries can also be split into
                    // two rows. Any category outside these three always gets one row per accepted
                    // index.
                    if (_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA | _dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                            // Because of the test just above, isDouble is consulted only for these
                            // three categories. Its answer decides whether the row added next sits
                            // directly after the first half in the grid.
                            if (this.isDouble(k))
                            {
                                // The second half is read from eventi[k + baseEventi + MAX_NUM_ZONE]. Its
                                // stored index is k + MAX_NUM_ZONE, and the priority flag stays
                                // the last column, as in the first row.
                                this.ultraDataSource1.Rows.Add(
     this.CodificaDescrizioneEventi(_dettaglio, (short)(k + general.MAX_NUM_ZONE)),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 0),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 1),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 2),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 3),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 4),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 5),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 6),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 7),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 8),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode, 9),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 0),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 1),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 2),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 3),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 4),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 5),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 6),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 7),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 8),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, 9),
     this.VerificaUscita(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].uscita_on),
     this.VerificaUscita(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].uscita_off),
     this.CodificaMessaggioTipo(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_tipo, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     this.CodificaMessaggioA(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_a, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     this.CodificaMessaggioB(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].messaggio_b, _ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
     myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
     (_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"),
     myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
     myLib.general.ConvertAny2Any(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
     myLib.general.IsBitSet16(_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                     (k + general.MAX_NUM_ZONE).ToString(),
                 myLib.general.IsBitSet16((ushort)_ram.eventi[k + baseEventi + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_PRIORITARIO)
       );

                            }
                    }
                }
            }



                // Value lists are attached after all rows are added. The lookups use the grid row
                // position riga, not the event index k.
                for (int riga = 0; riga < this.ultraGrid1.Rows.Count; riga = riga + 1)
                {
                    // riga counts every grid row, second halves included. A zone with two rows
                    // therefore shifts the position passed here for every row after it.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(riga);
                    // Every row's first message cell gets the list from GetMessaggi, which has no
                    // row argument.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
                    // This list depends on the row position, like the message-type list, so the
                    // order of the rows added above determines which list each row receives.
                    this.ultraGrid1.Rows[riga].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(riga);
                }


        }

    }
}
