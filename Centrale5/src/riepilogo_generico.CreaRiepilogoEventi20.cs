/*
 * Fills the event summary grid of riepilogo_generico from the records in _ram.eventi for one
 * detail selection, then sets how those records are shown and edited. CreaRiepilogoEventi20 clears
 * and re-adds the data source columns, gets index bounds and an offset from DeterminaLUBound and
 * DeterminaLUBound1, and adds one row per index that isZona accepts, plus a second row for paired
 * zone records. Each row unpacks the bit fields of a record into booleans and coded text, and
 * keeps the event index in a hidden column. The grid columns are then put in groups under
 * translated captions, styled as checkboxes or drop-downs, sized and given a header draw filter.
 * Last, each row gets its own message lists, which needs every row to have been added first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the detail selector and rebuilds the whole grid for it in one pass, returning
        /// nothing. The parameter drives DeterminaLUBound, isZona and CodificaDescrizioneEventi.
        /// The form's _dettaglio field drives DeterminaLUBound1 and decides whether paired rows are
        /// added, so the two values work together in one call.
        /// </summary>
        void CreaRiepilogoEventi20(int dettaglio)
        {

            // 0xFFFF means "no detail selected": nothing is rebuilt and the grid keeps whatever it
            // showed before.
            if (dettaglio != 0xFFFF)
            {

                // Old rows are cleared before columns and rows are added again for the new detail.
                ultraDataSource1.Rows.Clear();
                // Later lookups use the band key "RIGHE" and the column keys added here, so
                // renaming either breaks them.
                ultraDataSource1.Band.Key = "RIGHE";
                // The description column is read-only in the data source itself, not only in the
                // grid.
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // _NTELON_1 to _NTELON_10 map in order to bits 0 to 9 of numtelOn_classCode, one
                // checkbox per bit. The same word also carries the class code that _CODICE_CLASSE
                // reads by shifting it right by 12.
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
                // _NTELOFF_1 to _NTELOFF_10 take bits 0 to 9 of numtelOff_loggable. That word is
                // shared with the option flags read through the general.EVENTO_OPT_* constants and
                // with the address-message flag. Whenever one of those constants falls in 0 to 9,
                // a checkbox here and that flag column read the same bit.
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
                // _USCITA_ON and _USCITA_OFF hold whatever VerificaUscita returns for uscita_on
                // and uscita_off. They are shown through the GetUscite drop-downs set up further
                // down.
                ultraDataSource1.Band.Columns.Add("_USCITA_ON");
                ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
                // The three message columns hold the results of CodificaMessaggioTipo,
                // CodificaMessaggioA and CodificaMessaggioB. Each of those calls is also given
                // mess_att_rip_auto, so the shown text can depend on the record's flag word and
                // not only on its own message field.
                ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
                ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
                ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
                // _MESSAGGI_INDIRIZZO is read from numtelOff_loggable, while the next three flags
                // come from mess_att_rip_auto. Two different words therefore feed columns that sit
                // close together in the layout.
                ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
                // _ATTIVA_LOCALE, _RIPRISTINO_LOCALE and _COMBIN_AUTO each test one bit of
                // mess_att_rip_auto, the same word that is passed to the three message encoders.
                ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
                ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
                ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
                // _CODICE_CLASSE holds numtelOn_classCode shifted right by 12 and padded to three
                // digits. For example, 0x3005 gives 3 and is shown as "003", while bits 0 to 9 of
                // that same value go to the _NTELON columns.
                ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
                // _COD_EV_ON and _COD_EV_OFF hold the text that ConvertAny2Any returns for the
                // decimal string of event_code_att and event_code_rip, with 10 and 16 as its other
                // arguments. Their edit length is capped at two characters further down.
                ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
                ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
                // _LOG_ON, _LOG_OFF, _EVE_PERIODICO, _SILENZIOSO and _RESET_CODA_TEL each test one
                // general.EVENTO_OPT_* bit of numtelOff_loggable.
                ultraDataSource1.Band.Columns.Add("_LOG_ON");
                ultraDataSource1.Band.Columns.Add("_LOG_OFF");
                ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
                ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
                ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
                // _Progressivo stores the event index as text. It is hidden below, but row
                // handling can read it back to find the record.
                ultraDataSource1.Band.Columns.Add("_Progressivo");
                // _EVE_PRIORITARIO is added after _Progressivo, so its value is the last entry of
                // each row array, right after the index text.
                ultraDataSource1.Band.Columns.Add("_EVE_PRIORITARIO");
             
                // y is a short, but y + Loffs3 and y + general.MAX_NUM_ZONE are computed at least
                // as int. The record indexes and the stored _Progressivo text therefore do not
                // wrap at the short range.
                short Loffs = 0, Loffs2 = 0, y;
                short Loffs3 = 0, Loffs4 = 0;

                // Loffs and Loffs2 bound the loop over y. Loffs3 is added to y to index
                // _ram.eventi, so the row number and the record number can differ.
                DeterminaLUBound(dettaglio, ref Loffs, ref Loffs2);
                // DeterminaLUBound1 is given the form's _dettaglio field, not the parameter.
                // Example: with Loffs 3, Loffs2 6 and Loffs3 10, y runs through 3, 4 and 5, and
                // the rows read _ram.eventi[13] to _ram.eventi[15]. _Progressivo stores "3", "4"
                // and "5", not the array positions.
                DeterminaLUBound1(_dettaglio, ref Loffs3, ref Loffs4);

                // Loffs is inclusive and Loffs2 exclusive. When they are equal, no rows are added,
                // but the columns and layout below are still set up.
                for (y = Loffs; y < Loffs2; y++)
                {

                    // Only indexes for which isZona holds get a row, so grid rows are not
                    // contiguous in y; _Progressivo keeps the real index.
                    if (isZona(dettaglio, y))
                    {
                        // Values are positional: their order must match the column order added
                        // above, so a column inserted there needs a value at the same index here
                        // and in the second Rows.Add below.
                        ultraDataSource1.Rows.Add(new object[] {
                        CodificaDescrizioneEventi(dettaglio, y),
                        myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 0),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 1),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 2),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 3),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 4),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 5),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 6),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 7),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 8),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOn_classCode, 9),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 0),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable,  1),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 2),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 3),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 4),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 5),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 6),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 7),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 8),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, 9),
                            VerificaUscita(_ram.eventi[y + Loffs3].uscita_on),
                            VerificaUscita(_ram.eventi[y + Loffs3].uscita_off),
                            CodificaMessaggioTipo(_ram.eventi[y + Loffs3].messaggio_tipo, _ram.eventi[y + Loffs3].mess_att_rip_auto),
                            CodificaMessaggioA(_ram.eventi[y + Loffs3].messaggio_a, _ram.eventi[y + Loffs3].mess_att_rip_auto),
                            CodificaMessaggioB(_ram.eventi[y + Loffs3].messaggio_b, _ram.eventi[y + Loffs3].mess_att_rip_auto),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
                            (_ram.eventi[y + Loffs3].numtelOn_classCode >> 12).ToString("000"),
                            myLib.general.ConvertAny2Any(_ram.eventi[y + Loffs3].event_code_att.ToString(), 10, 16),
                            myLib.general.ConvertAny2Any(_ram.eventi[y + Loffs3].event_code_rip.ToString(), 10, 16),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                            y.ToString(),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3].mess_att_rip_auto, general.EVENTO_PRIORITARIO)        
         });
                        // For these three detail types a second event record sits MAX_NUM_ZONE
                        // entries after the first. When isDouble(y) holds, it is shown as its own
                        // row right after its partner.
                        if (_dettaglio == general.IDX_ALLARME_ZONA | _dettaglio == general.IDX_ESCLUSIONE_ZONA | _dettaglio == general.IDX_TEMPOREALE_ZONE)
                        {
                            // This row reads from _ram.eventi[y + Loffs3 + MAX_NUM_ZONE] and
                            // stores y + MAX_NUM_ZONE in _Progressivo, so the hidden index still
                            // points at the record the row came from.
                            if (isDouble(y) == true)
                                ultraDataSource1.Rows.Add(new object[] {
                                CodificaDescrizioneEventi(dettaglio, y + general.MAX_NUM_ZONE),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 0),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 1),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 2),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 3),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 4),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 5),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 6),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 7),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 8),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode, 9),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 0),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable,  1),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 2),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 3),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 4),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 5),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 6),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 7),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 8),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, 9),
                            VerificaUscita(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].uscita_on),
                            VerificaUscita(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].uscita_off),
                            CodificaMessaggioTipo(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].messaggio_tipo, _ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            CodificaMessaggioA(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].messaggio_a, _ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            CodificaMessaggioB(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].messaggio_b, _ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO),
                            (_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"),
                            myLib.general.ConvertAny2Any(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                            myLib.general.ConvertAny2Any(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                            (y + general.MAX_NUM_ZONE).ToString(),
                            myLib.general.IsBitSet16(_ram.eventi[y + Loffs3 + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_PRIORITARIO)        
         });
                        }

                    }
                }

                
                // Ten header lines leave room for long translated captions in narrow checkbox
                // columns.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                // Later lines reach this band both as Bands[0] and as Bands["RIGHE"]. Both lookups
                // must land on the same band, or groups, styles and lists would be applied to
                // different column sets.
                UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];

                // Seven header groups are created below. Every column goes into exactly one of
                // them except _Progressivo, which stays outside all groups and is hidden.
                UltraGridGroup r_ini = null;
                UltraGridGroup r_ntelon = null;
                UltraGridGroup r_nteloff = null;
                UltraGridGroup r_uscite = null;
                UltraGridGroup r_messaggi = null;
                UltraGridGroup r_comb = null;
                UltraGridGroup r_codici = null;

                // The first group has an empty caption and holds only the description, so the
                // grouped headers start after it.
                r_ini = band.Groups.Add("ini", "");
                r_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                // Group captions come from the translated string table, so a missing or changed
                // entry shows up as a wrong header, not an error.
                r_ntelon = band.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali, 0, true));
                // The ten _NTELON columns are added in bit order, so their order inside the group
                // follows bits 0 to 9 of numtelOn_classCode.
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
                r_ntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"]);

                // Caption 9152 heads the _NTELOFF columns, again added in bit order 0 to 9, this
                // time of numtelOff_loggable.
                r_nteloff = band.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali, 0, true));
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
                r_nteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);

                // Unlike the other captions, this lookup passes 113 as its third argument.
                r_uscite = band.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113, true));
                // The on and off outputs share one group, and both columns become drop-downs
                // later.
                r_uscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
                r_uscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);

                // The message type and the two message columns form one group. Their drop-down
                // lists are attached per cell after the layout is built.
                r_messaggi = band.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali, 0, true));
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);

                // The combinatore group holds the address-message flag and the two local
                // activation and restore flags.
                r_comb = band.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali, 0, true));
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);

                r_codici = band.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali, 0, true));
                // _COMBIN_AUTO is placed under the codes caption, not with the other combinatore
                // flags in r_comb, even though its bit is read from mess_att_rip_auto like theirs.
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
                // _EVE_PRIORITARIO closes the codes group. That group then holds the automatic
                // flag, the class code, both event codes and all the option checkboxes.
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);



                // The description column's own header carries caption 9005, since its group was
                // given an empty caption.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);

                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                // Boolean values from IsBitSet16 are shown and edited as checkboxes only after
                // these styles are set.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
                // Styles are set column by column. A new phone-bit column needs its own line here,
                // as well as a key, a group entry and a value at the same position in both row
                // arrays.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;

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
                // The combinatore, logging and option columns also become checkboxes.
                // _CODICE_CLASSE, _COD_EV_ON and _COD_EV_OFF are left out because they hold text
                // rather than booleans.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
                // _EVE_PRIORITARIO is the last checkbox column. _Progressivo gets no style because
                // it is hidden.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;

              

                // The output columns are drop-downs filled by GetUscite. Each column gets the list
                // from its own call.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDown;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDown;
                // Only _USCITA_ON is given a width here, and it is set between the two list
                // assignments.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();


                // The message columns are drop-downs, but their lists are set per cell in the loop
                // below because they vary by row.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDown;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDown;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDown;

                // Hidden, not removed, so the record index stays on each row.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;


                // Limits what can be typed into the description cell.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                // Event codes are limited to two characters when edited.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
                // The two-character cap applies to both event-code columns. It limits what is
                // typed, not the values already loaded into the rows.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;

                // Runs after columns are grouped and styled, so sizing applies to the final
                // layout.
                RidimensionaColonneEventi20();

                // Replaces header drawing for this grid with HeaderDrawEventi20, which is given
                // the global data and the panel image.
                this.ultraGrid1.DrawFilter = new HeaderDrawEventi20(_datiglob, _ram);

                // Runs after all rows are added, so every grid row gets its lists.
                // GetMessaggiTipiEvento and GetMessaggiTipoB take the grid row position p, not the
                // event index in _Progressivo.
                for (int p = 0; p < this.ultraGrid1.Rows.Count; p++)
                {
                    // A list set on a cell overrides the column's list for that cell only.
                    ultraGrid1.Rows[p].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(p);
                    // GetMessaggi takes no argument, so each row gets a list from a separate call
                    // that does not depend on the row.
                    ultraGrid1.Rows[p].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
                    // Example of the row-position shift: with Loffs 0, if isZona rejects y = 1,
                    // row p = 1 holds event 2. GetMessaggiTipoB(1) and GetMessaggiTipiEvento(1)
                    // then receive 1 even though _Progressivo reads "2". Each paired row inserted
                    // above shifts the later positions by one more.
                    ultraGrid1.Rows[p].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(p);
                }

                // Shades the read-only description column so it stands apart from the editable
                // cells.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                // The two logging columns are hidden whenever general.ISVALROTRASOFTWARE is true;
                // their values are still loaded into the rows.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = general.ISVALROTRASOFTWARE;
                // Both logging columns follow the same flag, so they are always shown or hidden
                // together. The flag is read again each time the grid is rebuilt.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = general.ISVALROTRASOFTWARE;
            }
        }
    }
}
