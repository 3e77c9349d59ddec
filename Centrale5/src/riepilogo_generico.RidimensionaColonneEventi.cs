/*
 * Builds drop-down value lists of voice messages for the event grid, and sets the header captions
 * and column widths of that grid. GetMessaggiTipoB chooses one of three list builders from the
 * first three characters of the client firmware string. Each builder adds a value-0 entry first.
 * It then adds the messages from _ram.MessaggiVocali.messaggi whose indexes fall inside the ranges
 * it allows, each with the value index + 1. In automatic mode a builder lists only the window
 * given by general.MessaggioPartenza, and otherwise it scans the whole index range. The three
 * resize methods lay out band 0 of ultraGrid1; the later two add columns to the set of the first.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms.Layout;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        #region TIPO B - COMBINAUTO
        /// <summary>
        /// Builds the list for firmware whose prefix is "1.0". Its index space fits in a byte: both
        /// the window start and the full-scan counter are bytes.
        /// </summary>
        Infragistics.Win.ValueList GetMessaggiTipoB_1(int index, int newIndex, bool bAuto)
        {

            // Zero-based index of the first message in the automatic window.
            byte bprimo = 0;
            // Number of messages in the window, filled by MessaggioPartenza through ref.
            byte bnmsg = 0;
            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();

            // Added in every mode before any message, so the list is never empty, even when the
            // window holds no listed index.
            vl.ValueListItems.Add((Object)0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            // bAuto chooses between the window returned by MessaggioPartenza and a scan of every
            // index.
            if (bAuto)
            {
                // The start from MessaggioPartenza is reduced by one to give bprimo.
                // Convert.ToByte throws OverflowException when newIndex or that result is outside
                // 0-255, so a start of 0 throws here. Example: a start of 12 with a count of 5
                // gives bprimo 11, which lists indexes 11-15 as values 12-16.
                bprimo = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(newIndex), ref bnmsg,_Cliente.Firmware) - 1);
                // k is an int, so the loop ends even when bprimo + bnmsg is above 255. A count of
                // 0 adds no messages.
                for (int k = bprimo; k < bprimo + bnmsg; k++)
                {

                    // The counter starts at bprimo, never negative, so the k < 0 test never fails; only
                    // indexes 0-109 and 120-218 are listed, and indexes 110-119 are skipped. The
                    // item value is k + 1, so value 0 stays free for the first entry.
                    if ((!(k < 0)) && (!(k > 109))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 120)) && (!(k > 218))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            else
            {
                // The k < 255 test stops the byte counter at 254, so it never wraps around. With
                // the range tests below, indexes 219-254 are never listed, which leaves 110 + 99 =
                // 209 messages after the value-0 entry.
                for (byte k = 0; k <255; k++)
                {
                    // The values here run 1-110 and 121-219, matching the automatic branch for the
                    // same indexes.
                    if ((!(k < 0)) && (!(k > 109))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 120)) && (!(k > 218))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            // The value-0 entry comes first, followed by messages in increasing index order.
            return vl;  
        }

        /// <summary>
        /// Builds the list for firmware 2.0, 2.1 and 3.0, and for any prefix GetMessaggiTipoB does
        /// not match. It counts in int, so indexes above 255, up to general.MAX_NUM_MESSAGGI, can
        /// be reached.
        /// </summary>
        Infragistics.Win.ValueList GetMessaggiTipoB_2(int index, int newIndex, bool bAuto)
        {

            // Kept as int, so a start of 0 from MessaggioPartenza gives -1 instead of throwing. An
            // index of -1 then fails every range test below and adds nothing.
            int bprimo = 0;
            // Exclusive upper bound of the automatic loop.
            int nmaxmsg = 0;
            // Message count, filled by MessaggioPartenza through ref.
            byte bnmsg = 0;
            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();

            // Same value-0 entry as in GetMessaggiTipoB_1.
            vl.ValueListItems.Add((Object)0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // Convert.ToInt16 throws OverflowException if the start minus one is outside
                // -32768 to 32767. The result is then widened back to int.
                bprimo = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref bnmsg,_Cliente.Firmware) - 1);
                // A count of 255 means the window runs to the last message,
                // general.MAX_NUM_MESSAGGI - 1, instead of bprimo + 255. Example: a start of 241
                // with a count of 30 gives k from 240 to 269. Indexes 240-264 are listed as values
                // 241-265, and 265-269 are skipped.
                if (bnmsg == 255) nmaxmsg = general.MAX_NUM_MESSAGGI;
                else nmaxmsg = bprimo + bnmsg;
                for (int k = bprimo; k < nmaxmsg ; k++)
                {

                    // Four index ranges are allowed: 0-230, 240-264, 270-417 and 425-476. Indexes
                    // 231-239, 265-269, 418-424 and any above 476 are skipped, and messaggi is
                    // read only at the listed indexes.
                    if ((!(k < 0)) && (!(k > 230))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 240)) && (!(k > 264))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 270)) && (!(k > 417))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 425)) && (!(k > 476))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            else
            {
                // Full scan using the same ranges. With MAX_NUM_MESSAGGI of at least 477 it lists
                // 231 + 25 + 148 + 52 = 456 messages; no index from 477 up is ever listed.
                for (int k = 0; k < general.MAX_NUM_MESSAGGI; k++)
                {
                    if ((!(k < 0)) && (!(k > 230))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 240)) && (!(k > 264))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 270)) && (!(k > 417))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 425)) && (!(k > 476))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            // Value-0 entry first, then the listed messages in ascending index order.
            return vl;
        }

        /// <summary>
        /// Same as GetMessaggiTipoB_2, except that the last range starts at 419, so indexes 419-424
        /// (values 420-425) are listed too. GetMessaggiTipoB uses it for 4.0, 5.0, 5.1 and 6.0.
        /// </summary>
        Infragistics.Win.ValueList GetMessaggiTipoB_4(int index, int newIndex, bool bAuto)
        {

            int bprimo = 0;
            int nmaxmsg = 0;
            byte bnmsg = 0;
            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();

            // Same value-0 entry as the other builders.
            vl.ValueListItems.Add((Object)0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // Same start handling as GetMessaggiTipoB_2; a start of 0 gives -1, which the
                // range tests skip.
                bprimo = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref bnmsg,_Cliente.Firmware) - 1);
                // A count of 255 again extends the window to general.MAX_NUM_MESSAGGI - 1.
                if (bnmsg == 255) nmaxmsg = general.MAX_NUM_MESSAGGI;
                else nmaxmsg = bprimo + bnmsg;
                for (int k = bprimo; k < nmaxmsg ; k++)
                {

                    // The last test starts at 419, where GetMessaggiTipoB_2 starts at 425; the
                    // other three ranges are the same.
                    if ((!(k < 0)) && (!(k > 230))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 240)) && (!(k > 264))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 270)) && (!(k > 417))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 419)) && (!(k > 476))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            else
            {
                // Full scan: with MAX_NUM_MESSAGGI of at least 477 this lists 231 + 25 + 148 + 58
                // = 462 messages.
                for (int k = 0; k < general.MAX_NUM_MESSAGGI; k++)
                {
                    if ((!(k < 0)) && (!(k > 230))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 240)) && (!(k > 264))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 270)) && (!(k > 417))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                    else if ((!(k < 419)) && (!(k > 476))) vl.ValueListItems.Add((Object)(k + 1), _ram.MessaggiVocali.messaggi[k].Descrizione);
                }
            }
            // Value-0 entry first, then messages in ascending index order.
            return vl;
        }

        /// <summary>
        /// Passes its arguments unchanged to the builder chosen by the firmware prefix.
        /// </summary>
        Infragistics.Win.ValueList GetMessaggiTipoB(int index, int newIndex, bool bAuto)
        {
            // Substring(0, 3) throws ArgumentOutOfRangeException if Firmware has fewer than three
            // characters. Example: "5.12" gives "5.1" and goes to GetMessaggiTipoB_4, while "1.05"
            // gives "1.0" and goes to GetMessaggiTipoB_1.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only this prefix uses the byte-based builder.
                case "1.0":
                    return GetMessaggiTipoB_1(index, newIndex, bAuto);

                // These three prefixes share the builder whose last range starts at 425.
                case "2.0":
                case "2.1":
                case "3.0":
                    return GetMessaggiTipoB_2(index, newIndex, bAuto);

                // 4.0 and the group below call the same builder, whose last range starts at 419.
                case "4.0":
                    return GetMessaggiTipoB_4(index, newIndex, bAuto);

                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipoB_4(index, newIndex, bAuto);

                // Any other prefix, such as "7.0" or "0.9", falls back to GetMessaggiTipoB_2.
                default:
                    return GetMessaggiTipoB_2(index, newIndex, bAuto);
            }
        }

        #endregion

        #region funzioni di ridimensionamento griglie
        /// <summary>
        /// Base layout of the event grid: it blanks the header captions and sets fixed widths for
        /// the ten _NTELON and ten _NTELOFF columns and the other event fields. The widths are 80
        /// for the description, 70 for the outputs and the two message columns, 150 for the message
        /// type, 30 for the class code and 20 for every other column set here.
        /// </summary>
        private void RidimensionaColonneEventi()
        {
            // The loop starts at 1, so column 0 keeps its caption. Every other column in band 0
            // loses its caption, including any column not sized below.
            for (int ii = 1; ii < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; ii++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[ii].Header.Caption = "";

            // Columns are looked up by key, so band 0 is expected to hold each key named below.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"].Width = 20;

            // Both output columns get the wider width of 70.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].Width = 70;

            // The widest column in this layout.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 150;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
            // The only column set to 30.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"].Width = 20;
        }

        /// <summary>
        /// Same layout as RidimensionaColonneEventi, with _EVE_PRIORITARIO added at width 20.
        /// </summary>
        private void RidimensionaColonneEventi20()
        {
            // Blanks every caption except that of column 0, as the base layout does.
            for (int ii = 1; ii < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; ii++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[ii].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].Width = 70;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 150;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"].Width = 20;
            // The only column this variant adds to the base layout.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;

        }

        /// <summary>
        /// Layout with 15 _NTELON and 15 _NTELOFF columns instead of 10. It also sizes
        /// _EVE_PRIORITARIO and the four columns at the end.
        /// </summary>
        private void RidimensionaColonneEventi40()
        {
            // Blanks every caption except that of column 0.
            for (int ii = 1; ii < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; ii++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[ii].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"].Width = 20;
            // Only this variant sizes _NTELON columns 11-15.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_11"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_12"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_13"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_14"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_15"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"].Width = 20;
            // Only this variant sizes _NTELOFF columns 11-15.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_11"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_12"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_13"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_14"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_15"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].Width = 70;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 150;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"].Width = 20;
            // Sized here as in RidimensionaColonneEventi20.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;

            // Three 20-wide columns, with _INDICE_SMS at 70, complete this variant's layout.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_FORZA_GSM"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SMS_AUTO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].Width = 70;
        }
        #endregion

    }
}
