/*
 * Builds the drop-down lists of voice messages that a grid cell can offer, and sets column widths
 * and blank captions for the event grid in three layouts. GetMessaggiTipoB takes the first three
 * characters of _Cliente.Firmware and hands the call to one of three list builders. Each builder
 * starts the ValueList with item 0 from the global string table, then adds entries of
 * _ram.MessaggiVocali.messaggi whose index falls in its allowed ranges, storing index + 1 as the
 * data value. With bAuto set, the scan starts at the value general.MessaggioPartenza returns minus
 * one and is bounded by what it writes back; otherwise every index up to a fixed limit is scanned.
 * The three RidimensionaColonneEventi methods all act on band 0 of ultraGrid1 and differ only in
 * which columns they size.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using globaldef;
using Centrale7;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region RESIZE COLONNE

        /// <summary>
        /// Builder for firmware 1.0. Data values are the message index plus one, which keeps value
        /// 0 free for the first item added below. Only indices 0..109 and 120..218 can appear, in
        /// both branches.
        /// </summary>
        private ValueList GetMessaggiTipoB_1(int index, int newIndex, bool bAuto)
        {
            // Byte locals: AllarmeStart is the zero-based first index and Nallarmi the count
            // written back by MessaggioPartenza; their sum is computed as an int in the loop test.
            byte AllarmeStart = 0, Nallarmi = 0;

            // Messaggi_1.0
            // Messaggio_ON [1..10]               -> Messaggio generico b , bAuto = true
            // Messaggio_OFF [11..110]            -> Messaggio generico b , bAuto = true
            // Reserv [111..120]                  -> Messaggio generico b , bAuto = true
            // Allarme_1 [121..220]               -> Messaggio generico a+b , bAuto = true
            // Batteria bassa n [221..230]        -> Messaggio generico do loop, bAuto = false
            // Batteria bassa 12 [231..239]       -> Messaggio generico 2, bAuto = false
            // Avvisi [240..250]                  -> Messaggio generico 1, bAuto = false
            // avvisi [251..255]                  -> Messaggio generico a, bAuto = false

            ValueList oValueList = new ValueList();
            // Item 0 is added in every case, so the list is never empty even when no index passes
            // the filter.
            oValueList.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));        // Nessun Messaggio

            // bAuto narrows the list to the slice general.MessaggioPartenza gives for newIndex;
            // otherwise newIndex is not used.
            if (bAuto)
            {
                // One is subtracted from the value MessaggioPartenza returns to get an array
                // index, matching the + 1 applied when items are added. Convert.ToByte throws
                // OverflowException when newIndex or the result lies outside 0..255, for example
                // when the returned value is 0.
                AllarmeStart = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(newIndex), ref Nallarmi, _Cliente.Firmware) - 1);

                // Worked case: if MessaggioPartenza returns 121 and sets Nallarmi to 100, the loop
                // runs i = 120..219; the filter admits 120..218, giving values 121..219, and index
                // 219 is skipped.
                for (byte i = AllarmeStart; i < (AllarmeStart + Nallarmi); i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
            else
            {
                // Without bAuto every index 0..254 goes through the same filter, so the list holds
                // 110 entries from 0..109 and 99 from 120..218, plus item 0.
                for (byte i = 0; i < 255; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }

            return oValueList;
        }

        /// <summary>
        /// Builder used for the 2.x and 3.0 prefixes and for any unlisted one. Unlike the 1.0
        /// builder it uses int indices and the out value ttS, and Nallarmi holds an exclusive end
        /// index rather than a count.
        /// </summary>
        private ValueList GetMessaggiTipoB_2(int index, int newIndex, bool bAuto)
        {
            int AllarmeStart = 0, Nallarmi = 0;
            byte ttS = 0;
            // Messaggi_2.0
            // Allarme_1 [0..110]              -> Messaggio generico a+b , bAuto = true
            // Messaggi segreteria [0..109]    -> Messaggio generico b0, bAuto = true , Messaggi 111..120 escluso
            // Messaggio_OFF [111..220]        -> Message generico b , bAuto = true
            // Reserv [221..230]               -> Messaggio generico b , bAuto = true
            // Batteria bassa n [230..239]     -> Messaggio generico do loop, bAuto = false
            // Batteria bassa 12 [240..249]    -> Messaggio generico , bAuto = false
            // Tentativi chiamata PSTN [250..257] -> scelta forzata a messaggi vuoti
            // avvisi [258..263]               -> Messaggio generico 1, bAuto = false
            // avvisi [264..269]               -> Messaggio generico 2, bAuto = false
            // avvisi [270..275]               -> Messaggio generico a, bAuto = false
            // Tentativi chiamata GSM  [270..417] -> scelta forzata a messaggi vuoti
            // avvisi [417..476]               -> Messaggio generico a, bAuto = false
            // Tentativi chiamata GPRS [419..476] -> scelta forzata a messaggi vuoti

            ValueList oValueList = new ValueList();

            oValueList.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));        // Nessun Messaggio

            if (bAuto)
            {
                // Convert.ToInt16 throws OverflowException if the start minus one falls outside
                // the short range; the short is then widened into AllarmeStart.
                AllarmeStart = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref ttS, _Cliente.Firmware) - 1);

                // A ttS of 255 means the scan runs up to general.MAX_NUM_MESSAGGI; any other value
                // is added to the start as a count. Example: a returned start of 241 with ttS = 30
                // gives AllarmeStart 240 and end 270; the filter admits 240..264 (values 241..265)
                // and drops 265..269.
                if (ttS == 255)
                    Nallarmi = general.MAX_NUM_MESSAGGI;
                else
                    Nallarmi = AllarmeStart + ttS;

                // The end is exclusive: when ttS is 0 the body never runs and only item 0 is
                // returned.
                for (int i = AllarmeStart; i < Nallarmi; i++)
                {
                    // Allowed indices are 0..230, 240..264, 270..417 and 425..476; 231..239,
                    // 265..269, 418..424 and anything above 476 are never offered, whatever
                    // MAX_NUM_MESSAGGI is.
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
            else
            {
                // Without bAuto the whole table up to MAX_NUM_MESSAGGI passes through the same
                // filter, so the result depends only on the firmware family.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }

            return oValueList;
        }

        /// <summary>
        /// Builder for the 4.0 through 6.0 prefixes. Its logic matches the 2.x builder step for
        /// step; only the third allowed range in the two filters differs.
        /// </summary>
        private ValueList GetMessaggiTipoB_4(int index, int newIndex, bool bAuto)
        {
            int AllarmeStart = 0, Nallarmi = 0;
            byte ttS = 0;
            // Messaggi_4.0
            // Allarme_1 [0..110]              -> Messaggio generico a+b , bAuto = true
            // Messaggi segreteria [0..109]    -> Messaggio generico b0, bAuto = true , Messaggi 111..120 escluso
            // Messaggio_OFF [111..220]        -> Message generico b , bAuto = true
            // Reserv [221..230]               -> Messaggio generico b , bAuto = true
            // Batteria bassa n [230..239]     -> Messaggio generico do loop, bAuto = false
            // Batteria bassa 12 [240..249]    -> Messaggio generico , bAuto = false
            // Tentativi chiamata PSTN [250..257] -> scelta forzata a messaggi vuoti
            // avvisi [258..263]               -> Messaggio generico 1, bAuto = false
            // avvisi [264..269]               -> Messaggio generico 2, bAuto = false
            // avvisi [270..275]               -> Messaggio generico a, bAuto = false
            // Tentativi chiamata GSM  [270..417] -> scelta forzata a messaggi vuoti
            // avvisi [417..474]               -> Messaggio generico a, bAuto = false
            // Tentativi chiamata GPRS [419..476] -> scelta forzata a messaggi vuoti

            ValueList oValueList = new ValueList();

            oValueList.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));        // Nessun Messaggio

            if (bAuto)
            {
                AllarmeStart = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref ttS, _Cliente.Firmware) - 1);

                if (ttS == 255)
                    Nallarmi = general.MAX_NUM_MESSAGGI;
                else
                    Nallarmi = AllarmeStart + ttS;

                for (int i = AllarmeStart; i < Nallarmi; i++)
                {
                    // Here the third range starts at 419, so indices 419..424 are offered, which
                    // the 2.x builder drops; 418 is still excluded.
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 476))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // Same filter as the bAuto branch, so both branches agree on which indices
                    // exist for this firmware family.
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 476))
                        oValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }

            return oValueList;
        }

        /// <summary>
        /// Chooses the builder from the first three characters of _Cliente.Firmware and passes all
        /// arguments on unchanged. Substring(0, 3) throws ArgumentOutOfRangeException when Firmware
        /// has fewer than three characters.
        /// </summary>
        private ValueList GetMessaggiTipoB(int index, int newIndex, bool bAuto)
        {
            // Only the prefix is compared, so a string such as "2.15" matches the "2.1" case.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipoB_1(index, newIndex, bAuto);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipoB_2(index, newIndex, bAuto);
                // 3.0 shares the 2.x builder and its ranges.
                case "3.0":
                    return GetMessaggiTipoB_2(index, newIndex, bAuto);
                case "4.0":
                    return GetMessaggiTipoB_4(index, newIndex, bAuto);
                // 5.0, 5.1 and 6.0 share the 4.0 builder and its wider third range.
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipoB_4(index, newIndex, bAuto);
                // Any unlisted prefix, such as "7.0", falls back to the 2.x rules, not to the 4.0
                // ones.
                default:
                    return GetMessaggiTipoB_2(index, newIndex, bAuto);
            }
        }

        /// <summary>
        /// Layout with ten phone columns of each kind. Widths are set by column key in band 0;
        /// columns not named here keep whatever width they already had.
        /// </summary>
        private void RidimensionaColonneEventi()
        {
            // The loop starts at 1, so the first column keeps its caption and every other column
            // gets an empty header.
            for (int i = 1; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;

            // Each _NTELON_n and _NTELOFF_n column gets width 20, the same as the flag columns
            // further down.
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

            // Wider columns for the outputs and messages; _MESSAGGI_TIPO at 150 is the widest in
            // the band.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 150;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 70;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
            // _CODICE_CLASSE is the only column in this group set to 30.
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
        /// Same steps and widths as RidimensionaColonneEventi, plus a width for _EVE_PRIORITARIO;
        /// no other value differs.
        /// </summary>
        private void RidimensionaColonneEventi20()
        {
            // As in the other layouts, only column 0 keeps its header caption.
            for (int i = 1; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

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
            // _EVE_PRIORITARIO is sized here and in RidimensionaColonneEventi40, but not in the
            // ten-slot layout without suffix.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;
        }

        /// <summary>
        /// Largest layout: fifteen _NTELON and fifteen _NTELOFF columns instead of ten, plus
        /// _EVE_PRIORITARIO, _FORZA_GSM and the SMS columns. Columns shared with the other two
        /// layouts keep the same widths.
        /// </summary>
        private void RidimensionaColonneEventi40()
        {
            for (int i = 1; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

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
            // Slots 11..15 are sized only in this layout.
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
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;
            // _FORZA_GSM is sized only in this layout, at the same width as the other flag
            // columns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_FORZA_GSM"].Width = 20;

            // The two SMS flags get 20, while _INDICE_SMS gets 70, the width of the message and
            // output columns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SMS_AUTO"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].Width = 70;
        }

        #endregion

    }
}
