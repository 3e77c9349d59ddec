/*
 * Fills the form's Infragistics data source with one row per event in a chosen category and lays
 * out ultraGrid1 to show each event's settings. Each row is decoded from an entry of _ram.eventi:
 * bit flags become check boxes, output and message fields become drop-down values, and the event
 * codes are converted to hexadecimal text. The column names added to ultraDataSource1 are the keys
 * later used to look up grid columns, so the row layout, the group layout and the styling must all
 * agree on the same names and order. After the rows exist, each grid row gets its own message
 * value lists, and a custom header draw filter is attached.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Builds the rows and the grouped layout for one event category. When dettaglio is 65535
        /// nothing at all is done, so the data source and grid keep whatever they held before.
        /// </summary>
        private void CreaRiepilogoEventi10(int dettaglio)
        {
            // i and k receive the half-open range of positions [i, k) that the row loop walks for
            // this category.
            short i;
            short k;
            // l receives the offset added to each loop position to reach the matching entry in
            // _ram.eventi; m is filled by the same call but is not read here.
            short l;
            short m;
            UltraGridBand band;
            UltraGridGroup r_ini;
            UltraGridGroup r_ntelon;
            UltraGridGroup r_nteloff;
            UltraGridGroup r_uscite;
            UltraGridGroup r_messaggi;
            UltraGridGroup r_comb;
            UltraGridGroup r_codici;

            // 65535 is the one value that skips the whole rebuild.
            if ((dettaglio != 65535))
            {
                // Rows are cleared so that each call starts from an empty list; only rows are
                // cleared here, the column definitions are added again below.
                ultraDataSource1.Rows.Clear();
                // The band key "RIGHE" is the name used below to look up grid columns through
                // Bands["RIGHE"].
                ultraDataSource1.Band.Key = "RIGHE";
                // The description column is read-only in the data source; the grid marks it
                // visually with a different back color at the end of the method.
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // Ten check-box columns follow, _NTELON_1 to _NTELON_10, one per bit 0 to 9 of
                // numtelOn_classCode; column n shows bit n-1.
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
                // _NTELOFF_1 to _NTELOFF_10 show bits 0 to 9 of numtelOff_loggable in the same
                // way.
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
                // The two output columns hold whatever VerificaUscita returns for uscita_on and
                // uscita_off; they become drop-downs fed by GetUscite.
                ultraDataSource1.Band.Columns.Add("_USCITA_ON");
                ultraDataSource1.Band.Columns.Add("_USCITA_OFF");
                // The message type and the two message columns are filled from messaggio_tipo,
                // messaggio_a and messaggio_b, each decoded together with mess_att_rip_auto.
                ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO");
                ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0");
                ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1");
                // _MESSAGGI_INDIRIZZO reads a bit of numtelOff_loggable, while the next three flag
                // columns read bits of mess_att_rip_auto.
                ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
                ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE");
                ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE");
                ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO");
                // _CODICE_CLASSE holds numtelOn_classCode shifted right by 12 and padded to three
                // digits; for example 0x2005 gives 2 and the text "002".
                ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE");
                // The two event-code columns hold event_code_att and event_code_rip converted from
                // decimal to hexadecimal text, so a stored 31 shows as "1F".
                ultraDataSource1.Band.Columns.Add("_COD_EV_ON");
                ultraDataSource1.Band.Columns.Add("_COD_EV_OFF");
                // These option flags are all read from numtelOff_loggable at the bit positions
                // named by the general constants.
                ultraDataSource1.Band.Columns.Add("_LOG_ON");
                ultraDataSource1.Band.Columns.Add("_LOG_OFF");
                ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO");
                ultraDataSource1.Band.Columns.Add("_SILENZIOSO");
                ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL");
                // _Progressivo stores the event position as text for each row and is hidden
                // further down.
                ultraDataSource1.Band.Columns.Add("_Progressivo");
                // The bounds start at zero and are then overwritten through ref parameters.
                i = 0;
                k = 0;
                l = 0;
                m = 0;
                // The loop range comes from the dettaglio parameter.
                DeterminaLUBound(dettaglio, ref i, ref k);
                // The event offset is looked up with the _dettaglio field, not with the dettaglio
                // parameter, so the two must describe the same category for the rows to match.
                DeterminaLUBound1(_dettaglio, ref l, ref m);
                // ik is a short, so the bounds returned for the range must fit in a short.
                for (short ik = i; ik < k; ik++)
                {
                    // Only positions accepted by isZona produce a row; skipped positions leave no
                    // gap, so grid row numbers and event positions can differ.
                    if (isZona(dettaglio, ik))
                    {
                        // Rows.Add with an object array fills columns by position, so the value
                        // order here must follow the order in which the columns were added above;
                        // moving a column there without moving its value here shifts every later
                        // value into the wrong column. Each value reads entry ik + l of
                        // _ram.eventi.
                        ultraDataSource1.Rows.Add(new object[] { this.CodificaDescrizioneEventi(dettaglio, ik), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)0), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)1), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)2), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)3), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)4), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)5), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)6), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)7), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)8), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode, (byte)9), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)0), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)1), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)2), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)3), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)4), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)5), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)6), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)7), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)8), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, (byte)9), (object)this.VerificaUscita(this._ram.eventi[(int)ik + (int)l].uscita_on), (object)this.VerificaUscita(this._ram.eventi[(int)ik + (int)l].uscita_off), (object)this.CodificaMessaggioTipo(this._ram.eventi[(int)ik + (int)l].messaggio_tipo, this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto), (object)this.CodificaMessaggioA(this._ram.eventi[(int)ik + (int)l].messaggio_a, this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto), (object)this.CodificaMessaggioB(this._ram.eventi[(int)ik + (int)l].messaggio_b, this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO), (object)(this._ram.eventi[(int)ik + (int)l].numtelOn_classCode >> 12).ToString("000"), (object)myLib.general.ConvertAny2Any(this._ram.eventi[(int)ik + (int)l].event_code_att.ToString(), (byte)10, (byte)16), (object)myLib.general.ConvertAny2Any(this._ram.eventi[(int)ik + (int)l].event_code_rip.ToString(), (byte)10, (byte)16), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA), (object)ik.ToString() });
                        // For the zone alarm and zone exclusion categories a zone may own a second
                        // event stored MAX_NUM_ZONE entries further on; the two tests are combined
                        // with a non-short-circuit OR, so both are always evaluated.
                        if (this._dettaglio == general.IDX_ALLARME_ZONA | this._dettaglio == general.IDX_ESCLUSIONE_ZONA)
                        {
                            // When isDouble(ik) is true, a second row is added right after the
                            // first, built the same way from entry ik + l + MAX_NUM_ZONE, with its
                            // description and _Progressivo also shifted by MAX_NUM_ZONE; for zone
                            // 3 the second row's _Progressivo is 3 + MAX_NUM_ZONE.
                            if (this.isDouble(ik))
                                ultraDataSource1.Rows.Add(new object[] { this.CodificaDescrizioneEventi(dettaglio, (int)ik + general.MAX_NUM_ZONE), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)0), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)1), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)2), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)3), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)4), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)5), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)6), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)7), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)8), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode, (byte)9), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)0), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)1), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)2), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)3), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)4), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)5), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)6), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)7), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)8), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, (byte)9), (object)this.VerificaUscita(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].uscita_on), (object)this.VerificaUscita(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].uscita_off), (object)this.CodificaMessaggioTipo(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].messaggio_tipo, this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto), (object)this.CodificaMessaggioA(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].messaggio_a, this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto), (object)this.CodificaMessaggioB(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].messaggio_b, this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE), (object)myLib.general.IsBitSet16((ushort)this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO), (object)(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"), (object)myLib.general.ConvertAny2Any(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].event_code_att.ToString(), (byte)10, (byte)16), (object)myLib.general.ConvertAny2Any(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].event_code_rip.ToString(), (byte)10, (byte)16), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO), (object)myLib.general.IsBitSet16(this._ram.eventi[(int)ik + (int)l + general.MAX_NUM_ZONE].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA), (object)(ik + general.MAX_NUM_ZONE).ToString() });
                        }
                    }
                }
                // Ten header lines leave room for the group captions and column headers drawn over
                // several lines.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                band = ultraGrid1.DisplayLayout.Bands[0];
                r_ini = null;
                r_ntelon = null;
                r_nteloff = null;
                r_uscite = null;
                r_messaggi = null;
                r_comb = null;
                r_codici = null;
                // The "ini" group has an empty caption and holds only the description, keeping it
                // apart from the setting groups.
                r_ini = band.Groups.Add("ini", "");
                r_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                // Group captions come from the global string table through CercaStringa with a
                // numeric string id; the groups then collect columns by the same keys added to the
                // data source.
                r_ntelon = band.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, this._datiglob.StringheGlobali, (byte)0, true));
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
                r_nteloff = band.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, this._datiglob.StringheGlobali, (byte)0, true));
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
                // The outputs group uses the same lookup with a different third argument than the
                // other groups.
                r_uscite = band.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, this._datiglob.StringheGlobali, (byte)113, true));
                r_uscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
                r_uscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
                r_messaggi = band.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, this._datiglob.StringheGlobali, (byte)0, true));
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
                r_messaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
                // The "combinatore" group holds the address flag and the local activation and
                // local restore flags.
                r_comb = band.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, this._datiglob.StringheGlobali, (byte)0, true));
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
                r_comb.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
                // The "codici" group holds the automatic flag, the class code, the two event codes
                // and the five option flags.
                r_codici = band.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, this._datiglob.StringheGlobali, (byte)0, true));
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
                r_codici.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
                // The description header caption is taken from the string table; the assignment
                // appears twice with the same value.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, (byte)0, true);
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, (byte)0, true);
                // Every column filled from an IsBitSet16 result is shown as a check box.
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
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
                // Both output columns share the same drop-down list, built by a separate GetUscite
                // call for each column.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = (IValueList)this.GetUscite();
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDownList;
                // Only the on-output column gets a fixed width here; the others are sized by
                // RidimensionaColonneEventi.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = (IValueList)this.GetUscite();
                // The message columns are set as drop-downs here, but their value lists are
                // assigned per cell in the row loop below.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownList;
                // The position column stays in the data but is hidden from the user.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
                // Typed descriptions are limited to 16 characters.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                // The two event-code cells accept at most two characters, matching the hexadecimal
                // text shown, for example "1F".
                ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;
                // Column sizing runs after all groups and styles are in place.
                this.RidimensionaColonneEventi();
                // A new HeaderDrawEventi, built from _datiglob and _ram, replaces the grid's draw
                // filter on every rebuild.
                this.ultraGrid1.DrawFilter = (IUIElementDrawFilter)new riepilogo_generico.HeaderDrawEventi(this._datiglob, this._ram);
                // This loop runs over the grid's rows after the data source is filled, so each row
                // already exists when its cells are given value lists.
                for (int ik = 0; ik < ultraGrid1.Rows.Count; ++ik)
                {
                    // The message type list depends on the row, and ik here is the grid row
                    // position, not the value in _Progressivo; with skipped or doubled zones the
                    // two differ.
                    ultraGrid1.Rows[ik].Cells["_MESSAGGI_TIPO"].ValueList = (IValueList)this.GetMessaggiTipiEvento(ik);
                    // The first message column gets the same list for every row.
                    ultraGrid1.Rows[ik].Cells["_MESSAGGIO_0"].ValueList = (IValueList)this.GetMessaggi();
                    // The second message column's list also depends on the grid row position.
                    ultraGrid1.Rows[ik].Cells["_MESSAGGIO_1"].ValueList = (IValueList)this.GetMessaggiTipoB(ik);
                }
                // The light steel blue back color marks the read-only description cells apart from
                // the editable settings.
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
            }
        }
    }
}
