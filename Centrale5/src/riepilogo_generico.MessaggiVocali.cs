/*
 * Loads the voice-message slots of one category into the grid. On message pages, double-clicking a
 * row's icon plays the stored audio, and a toolbar button turns the text-to-speech text of checked
 * rows into stored messages. On two other pages, double-clicking opens a dialog for a terminal or
 * output. All message data comes from _ram.MessaggiVocali, and text is spoken into tts.wav under
 * path_msg, either through the axDirectSS1 control, whose AudioStop handler finishes the
 * conversion, or through SpeechLib, which finishes it inline. The IDMsg field carries the 1-based
 * slot number from each speak call to its conversion, so one conversion must end before the next
 * row starts.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Linq;
using System.IO.Ports;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinChart.Charts;
using Infragistics.Win.UltraWinChart.Events;
using myLib;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Net.Mail;
using SpeechLib;
using onvif.services;
using System.ServiceModel.Discovery;


namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {

        /// <summary>
        /// Rebuilds the grid's data source with one row per message slot of category tipo (25 to
        /// 40). Each case walks its own count constant from general, starting at the slot
        /// DeterminaOrdinaleMsg gives for the category. Every case adds rows with the same column
        /// layout, so code that reads cells by position works on any message page.
        /// </summary>
        private void CaricaRigheMessaggi_4(byte tipo)
        {

            // The rows are cleared first, so a tipo that matches no case leaves the grid empty
            // instead of showing the previous category.
            ultraDataSource1.Rows.Clear();
            byte k;
            Image MyImage;
            // index is the 0-based first slot of this category in messaggi. Slot k + index is read
            // and k + index + 1 is shown. For example, if index is 200, then k = 0 reads
            // messaggi[200] and the row number is 201.
            int index = this.DeterminaOrdinaleMsg(tipo);

            switch (tipo)
            {
                case 25:
                    //MESSAGGI LIBERI
                    for (k = 0; k < general.MESS_LIBERI; k++)
                    {

                        // The icon is set only for slots whose coding type is not 0. The
                        // double-click handler plays a message only when the icon cell is not
                        // empty, so slots with coding 0 cannot be played from the grid.
                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        // Column order matters elsewhere. Cells[0] is the 1-based slot used as
                        // IDMsg, Cells[1] is the selection checkbox, and Cells[2] is the displayed
                        // number that playback converts back to a 0-based slot. Cells[8] is the
                        // text-to-speech text, and column 9 is the icon.
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same row layout as above, over the MESS_MODIINS slots that follow this
                // category's ordinal.
                case 26:
                    //GESTIONE MODI
                    for (k = 0; k < general.MESS_MODIINS; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_MACRO slots. Every remaining case differs only in the
                // count constant and comment label.
                case 27:
                    //MESSAGGI MACRO								
                    for (k = 0; k < general.MESS_MACRO; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Page 28 lists two separate ranges in one grid: the MESS_BASE slots of category
                // 28, then the MESS_BASE2 slots of category 37.
                case 28:
                    //MESSAGGI DI BASE
                    //parte 1
                    for (k = 0; k < general.MESS_BASE; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    //parte 2
                    index = this.DeterminaOrdinaleMsg(37);
                    // index was just replaced with category 37's ordinal, so the row numbers jump
                    // here. The first part ends at the category 28 ordinal + MESS_BASE, and this
                    // part restarts at category 37's ordinal + 1.
                    for (k = 0; k < general.MESS_BASE2; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_CASELLAVOCALE slots, starting at this category's
                // ordinal.
                case 29:
                    //MESSAGGI CASELLA VOCALE									
                    for (k = 0; k < general.MESS_CASELLAVOCALE; k++)
                    {


                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_ZONE slots.
                case 30:
                    //MESSAGGI ZONE										
                    for (k = 0; k < general.MESS_ZONE; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 31:
                    //MESSAGGI GESTIONE PARTIZIONI										
                    for (k = 0; k < general.MESS_PARTIZIONI; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_CODICI slots.
                case 32:
                    //MESSAGGI CODICI										
                    for (k = 0; k < general.MESS_CODICI; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 33:
                    //MESSAGGI CHIAVI									
                    for (k = 0; k < general.MESS_CHIAVI; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 34:
                    //MESSAGGI TASTIERE									
                    for (k = 0; k < general.MESS_TASTIERE; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 35:
                    //MESSAGGI PROXI								
                    for (k = 0; k < general.MESS_PROXI; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 36:
                    //MESSAGGI SUPER TASTI								
                    for (k = 0; k < general.MESS_SUPERTASTI; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Page 37 shows the same MESS_BASE2 range that page 28 appends as its second part.
                // Edits made through either page refer to the same messaggi entries.
                case 37:
                    //MESSAGGI DI BASE 2								
                    for (k = 0; k < general.MESS_BASE2; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_UTENTE slots.
                case 38:
                    //MESSAGGI UTENTE
                    for (k = 0; k < general.MESS_UTENTE; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                case 39:
                    //MESSAGGI EVENTO
                    for (k = 0; k < general.MESS_EVENTO; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
                // Same layout over the MESS_LIBERI2 slots, the last category handled here.
                case 40:
                    //MESSAGGI LIBERI 2								
                    for (k = 0; k < general.MESS_LIBERI2; k++)
                    {

                        if (_ram.MessaggiVocali.messaggi[k + index].TipoCodifica != 0) MyImage = imageList1.Images[0];
                        else MyImage = null;
                        ultraDataSource1.Rows.Add(
                            (k + index) + 1,
                            false,
                            (k + index) + 1,
                        _ram.MessaggiVocali.messaggi[k + index].Descrizione,
                        _ram.MessaggiVocali.messaggi[k + index].TipoCodifica,
                        this.CodificaQualita(_ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        this.DurataMessaggio((k + index), _ram.MessaggiVocali.messaggi[k + index].TipoCodifica),
                        _ram.MessaggiVocali.messaggi[k + index].Note,
                        _ram.MessaggiVocali.messaggi[k + index].TTS,
                        MyImage
                        );
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses the row loader from the first three characters of the connected unit's firmware
        /// string. "1.0" uses version 1; "2.0", "2.1" and "3.0" use version 2; "4.0", "5.0", "5.1"
        /// and "6.0" use version 4. Any other prefix loads nothing and leaves the data source as it
        /// was.
        /// </summary>
        private void CaricaRigheMessaggi(byte tipo)
        {
            // Firmware must be at least three characters long, because Substring(0, 3) throws
            // ArgumentOutOfRangeException otherwise.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    this.CaricaRigheMessaggi_1(tipo);
                    break;
                case "2.0":
                case "2.1":
                    this.CaricaRigheMessaggi_2(tipo);
                    break;
                case "3.0":
                    this.CaricaRigheMessaggi_2(tipo);
                    break;
                case "4.0":
                    this.CaricaRigheMessaggi_4(tipo);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    this.CaricaRigheMessaggi_4(tipo);
                    break;
            }
        }


        /// <summary>
        /// Handles double-clicks on the grid according to the current page. Message pages 25 to 40
        /// play the clicked message. Page 12 opens the terminal dialog for a zone row. Page 13
        /// opens either the output dialog or the terminal dialog, depending on the sign of the
        /// row's _ID.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // These are the same category numbers that CaricaRigheMessaggi_4 accepts, so the grid
            // is showing message rows in the layout it built.
            if (_pagina == 25 | _pagina == 26 | _pagina == 27 | _pagina == 28 | _pagina == 29 | _pagina == 30 | _pagina == 31 | _pagina == 32 | _pagina == 33 | _pagina == 34 | _pagina == 35 | _pagina == 36 | _pagina == 37 | _pagina == 38 | _pagina == 39 | _pagina == 40)
            {
                // An empty cell means there is nothing to play. In column 9 this is the missing
                // icon of a slot whose coding type is 0.
                if (Convert.ToString(e.Cell.Value) != "")
                {
                    // Only a double-click on the icon column (index 9) starts playback.
                    // Double-clicks on other columns of a message page do nothing.
                    if (e.Cell.Column.Index == 9)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        try
                        {
                            // Messages 461 and 466 are withheld for the Lorvivo edition; in every
                            // other case any message with an icon can be played. The check uses
                            // the displayed 1-based number in column 2.
                            // (Centrale7's same grid withholds them for the Lorvivo edition only.)
                            if (!MyPers.isLorvivo || (!((e.Cell.Row.Cells[2].Value).ToString() == "461" | (e.Cell.Row.Cells[2].Value).ToString() == "466")))
                            {
                                // Cells[2] holds the 1-based slot number as shown, so subtracting
                                // 1 gives the slot index into buffmsg. For example, row "12" plays
                                // slot 11.
                                play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32((e.Cell.Row.Cells[2].Value).ToString()) - 1, _datiglob.path_msg);
                            }
                        }
                        catch (Exception ) { }
                        // Any exception during playback is caught and discarded, so the cursor is
                        // always restored here.
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else if (_pagina == 12)
            {
                // Zone page: formToStructZone first writes the grid's edits into _ram, so the
                // dialog sees current values. StructToFormZone reloads the grid afterward. If any
                // step throws, the catch drops the exception and the later steps are skipped.
                try
                {
                    this.formToStructZone();
                    bool ok = false;
                    // The row index is saved so the same row can be made active again after the
                    // grid is refilled from _ram.
                    int index = e.Cell.Row.Index;
                    // The two branches run identical steps. They differ only in which dialog class
                    // is opened.
                    if (MyPers.isBrirolix)
                    {
                        frmConfiguraTerminaliSic myFrmTerminali;
                        Int16 iTipoDevice = 0, iNumeroModulo = 0, iCanale = 0;
                        byte iTerminale = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                        // An _ID at or above MAX_NUM_TERMINALI_LOGICI is brought back into the
                        // logical range by subtracting that limit once. For example, MAX + 3
                        // becomes 3.
                        if (iTerminale >= general.MAX_NUM_TERMINALI_LOGICI) iTerminale = Convert.ToByte(iTerminale - general.MAX_NUM_TERMINALI_LOGICI);
                        Int16 myFisico = general.getFisico(_ram, iTerminale);
                        // TrovaDeviceCorrispondente fills the three ref variables with the device
                        // type, module number and channel for this physical terminal on this unit
                        // model.
                        myLib.general.TrovaDeviceCorrispondente(Convert.ToByte(_Cliente.Modello), Convert.ToInt16(myFisico), ref iTipoDevice, ref iNumeroModulo, ref iCanale);
                        // ok is passed to the dialog and is true only when the device type is 2
                        // and the module's bit is set in exp_wireless.abilitati.
                        if (iTipoDevice == 2) if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(iNumeroModulo))) ok = true;
                        myFrmTerminali = new frmConfiguraTerminaliSic(ref _ram, Convert.ToInt16(myFisico), _datiglob, _Cliente, iTipoDevice, iNumeroModulo, iCanale, ref _myMainForm, ok);
                        // ShowDialog blocks until the dialog closes. The dialog receives _ram by
                        // reference, so its changes land in the shared structure before
                        // StructToFormZone reads it.
                        myFrmTerminali.ShowDialog();
                        myFrmTerminali.Close();
                        myFrmTerminali.Dispose();
                        myFrmTerminali = null;
                    }
                    else
                    {
                        frmConfiguraTerminali myFrmTerminali;
                        Int16 iTipoDevice = 0, iNumeroModulo = 0, iCanale = 0;
                        byte iTerminale = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                        if (iTerminale >= general.MAX_NUM_TERMINALI_LOGICI) iTerminale = Convert.ToByte(iTerminale - general.MAX_NUM_TERMINALI_LOGICI);
                        Int16 myFisico = general.getFisico(_ram, iTerminale);
                        myLib.general.TrovaDeviceCorrispondente(Convert.ToByte(_Cliente.Modello), Convert.ToInt16(myFisico), ref iTipoDevice, ref iNumeroModulo, ref iCanale);
                        if (iTipoDevice == 2) if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(iNumeroModulo))) ok = true;
                        myFrmTerminali = new frmConfiguraTerminali(ref _ram, Convert.ToInt16(myFisico), _datiglob, _Cliente, iTipoDevice, iNumeroModulo, iCanale, ref _myMainForm, ok);
                        myFrmTerminali.ShowDialog();
                        myFrmTerminali.Close();
                        myFrmTerminali.Dispose();
                        myFrmTerminali = null;
                    }

                    this.StructToFormZone();
                    // After the grid is refreshed, the main form is told to update its zone events
                    // from the changed data.
                    _myMainForm.ModificaEventiZone();
                    ultraGrid1.ActiveRow = ultraGrid1.Rows[index];
                }
                catch (Exception ) { }

            }
            else if (_pagina == 13)
            {
                try
                {
                    // Output page: formToStructUscite saves grid edits before any dialog opens. A
                    // negative _ID selects the output dialog, and a non-negative one is treated as
                    // a terminal exactly as on the zone page.
                    this.formToStructUscite();
                    int index = e.Cell.Row.Index;
                    frmConfiguraTerminali myFrmTerminali;
                    frmConfiguraUscite myFrmUscite;
                    bool ok = false;
                    Int16 iTipoDevice = 0, iNumeroModulo = 0, iCanale = 0;
                    Int16 uscita = Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);
                    // A negative _ID encodes an output number. Its absolute value is passed as a
                    // byte, so -3 opens output 3.
                    if (uscita < 0)
                    {
                        uscita = Convert.ToInt16(uscita * -1);
                        myFrmUscite = new frmConfiguraUscite(ref _ram, Convert.ToByte(uscita), _datiglob, _Cliente);
                        myFrmUscite.ShowDialog();
                        myFrmUscite.Close();
                        myFrmUscite.Dispose();
                        myFrmUscite = null;
                    }
                    else
                    {
                        // Same reduction into the logical terminal range as on the zone page.
                        if (uscita >= general.MAX_NUM_TERMINALI_LOGICI) uscita = Convert.ToByte(uscita - general.MAX_NUM_TERMINALI_LOGICI);
                        Int16 myFisico = general.getFisico(_ram, uscita);
                        myLib.general.TrovaDeviceCorrispondente(Convert.ToByte(_Cliente.Modello), Convert.ToInt16(myFisico), ref iTipoDevice, ref iNumeroModulo, ref iCanale);
                        if (iTipoDevice == 2) if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(iNumeroModulo))) ok = true;
                        myFrmTerminali = new frmConfiguraTerminali(ref _ram, Convert.ToInt16(myFisico), _datiglob, _Cliente, iTipoDevice, iNumeroModulo, iCanale, ref _myMainForm, ok);
                        myFrmTerminali.ShowDialog();
                        myFrmTerminali.Close();
                        myFrmTerminali.Dispose();
                        myFrmTerminali = null;
                    }
                    // The grid is refilled from _ram and the previously double-clicked row is made
                    // active again. Any exception along the way is discarded.
                    this.StructToFormUscite();
                    ultraGrid1.ActiveRow = ultraGrid1.Rows[index];

                }
                catch (Exception ) { }
            }
        }

        /// <summary>
        /// Looks up the grid row whose "_Numero1" cell equals IDMsg and turns its "_Tipo Codifica"
        /// value into the code string passed to esegui_speech. Coding 1 gives "2", coding 2 gives
        /// "1", and any other coding gives "0". If no row matches, the result is "1".
        /// </summary>
        private string TrovaTipoCodifica(int IDMsg)
        {
            string myReturn = "1";
            for (byte q = 0; q < ultraGrid1.Rows.Count; q++)
            {
                if (IDMsg == Convert.ToInt32(ultraGrid1.Rows[q].Cells["_Numero1"].Value))
                {
                    switch (Convert.ToInt32(ultraGrid1.Rows[q].Cells["_Tipo Codifica"].Value))
                    {
                        default:
                            myReturn = "0";
                            break;
                        case 1:
                            myReturn = "2";
                            break;
                        case 2:
                            myReturn = "1";
                            break;
                    }
                    // The first matching row decides the result. Later rows with the same number
                    // are ignored.
                    break;
                }
            }
            return myReturn;
        }

        /// <summary>
        /// Runs when the axDirectSS1 control stops producing audio, which is after
        /// EseguiSpeakSuFileAppoggio4 has spoken the text into tts.wav. It relies on IDMsg still
        /// holding the 1-based slot set by that call.
        /// </summary>
        private void axDirectSS1_AudioStop(int sender, int e)
        {

            string TipoCodificaDest = TrovaTipoCodifica(IDMsg);

            if (TipoCodificaDest != "0")
            {
                // The stored coding is set back to the grid's coding. Code "1" stores 2 and code
                // "2" stores 1, so a row with coding 1 keeps 1 and a row with coding 2 keeps 2. An
                // unmatched IDMsg gets "1" and therefore coding 2.
                if (TipoCodificaDest == "1") _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 2;
                else _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;
                // esegui_speech is given the 0-based slot, the flash buffer and its size, the
                // message folder and the code string. It is skipped when the code is "0".
                esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, IDMsg - 1, _datiglob.path_msg, TipoCodificaDest);
            }
            // Pumps pending messages so the UI stays responsive while the batch loop waits for
            // speaking to end.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Op 0 enables the form's toolbar and the main form's tree and tab control, and Op 1
        /// disables them. Any other value changes nothing but still pumps messages.
        /// </summary>
        private void _AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // DoEvents lets the enabled state repaint before the long operation that usually
            // follows.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Same behavior as _AbilitaDisabilitaOperazioni. This is the version the speech methods in
        /// this class call to lock the UI and unlock it again.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Variant that leaves the toolbar alone. It locks or unlocks only the main tree, the first
        /// tab of the main tab control, and this grid.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    ultraGrid1.Enabled = true;
                    break;
                case 1:
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    ultraGrid1.Enabled = false;
                    break;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Returns the index of the voice whose name equals sVoice. For sapi 1 it searches the
        /// axDirectSS1 engines 1-based and falls back to 1. For sapi 2 it searches the SpeechLib
        /// voice tokens 0-based and falls back to 0, including when creating or querying the voice
        /// throws. Any other sapi returns 0.
        /// </summary>
        private int getIndexVoice(string sVoice, int sapi)
        {

            int myReturn = 0;
            switch (sapi)
            {
                case 1:
                    for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                    {
                        // A match returns at once, so the GC.Collect at the end only runs when no
                        // voice matched or when sapi is not 1.
                        if (axDirectSS1.ModeName(i) == sVoice) return i;
                    }
                    //RITORNO INDEX 1 SE NON LO TROVA
                    myReturn = 1;
                    break;
                case 2:
                    try
                    {
                        ISpeechObjectToken myToken;
                        SpVoice mySpeechVoice = new SpVoiceClass();
                        for (int i = 0; i < mySpeechVoice.GetVoices("", "").Count; i++)
                        {
                            myToken = mySpeechVoice.GetVoices("", "").Item(i);
                            // Voices are matched by token description, so sVoice must be stored in
                            // the same form that GetDescription(0) produces.
                            if (myToken.GetDescription(0) == sVoice) return i;
                        }
                        mySpeechVoice = null;
                        myReturn = 0;
                    }
                    catch
                    {
                        myReturn = 0;
                    }
                    break;
            }
            GC.Collect();
            return myReturn;
        }

        /// <summary>
        /// Starts speaking row MyRow's text-to-speech text into tts.wav through the axDirectSS1
        /// control, with the voice chosen in selected_voice_tts. It returns true as soon as
        /// speaking starts. The conversion into the message buffer happens later in
        /// axDirectSS1_AudioStop, which is why IDMsg is set here.
        /// </summary>
        private bool EseguiSpeakSuFileAppoggio4(UltraGridRow MyRow)
        {
            int index = this.getIndexVoice(_datiglob.selected_voice_tts, 1);
            if (axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // Setting FileName sends the spoken audio to this file, which is rewritten for
                    // every row processed.
                    axDirectSS1.FileName = _datiglob.path_msg + "\\tts.wav";
                    IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);
                    // If the saved voice index exceeds the installed engine count, the first
                    // engine is used instead.
                    if (axDirectSS1.CountEngines >= index) axDirectSS1.Select(index);
                    else axDirectSS1.Select(1);
                    axDirectSS1.Speak(Convert.ToString(MyRow.Cells[8].Value));
                    return true;
                }
                catch (Exception ) 
                {
                    toolStripProgressBar1.Visible = false;
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return false;
                }
            }
            else
            {
                toolStripProgressBar1.Visible = false;
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // With no speech engines installed, the user is shown string 9121 with code 0x0724
                // as the caption.
                MessageBox.Show(StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0724");
                return false;
            }
        }

        /// <summary>
        /// Speaks MyRow's text-to-speech text into tts.wav with SpeechLib. The default flags make
        /// the speak call synchronous, so the file is complete once it returns and the coding
        /// update and esegui_speech can run immediately. This does the same work as the axDirectSS1
        /// path plus its AudioStop handler.
        /// </summary>
        private bool EseguiSpeakSuFileAppoggio51(UltraGridRow MyRow)
        {
            try
            {
                //index tts engine selezionato
                int index = this.getIndexVoice(_datiglob.selected_voice_tts, 2);
                SpVoice mySpeechVoice = new SpVoiceClass();
                if (mySpeechVoice.GetVoices("", "").Count > 0)
                {
                    try
                    {
                        //ID messaggio attualmente in elaborazione
                        IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);

                        //file
                        SpFileStream SpFileStream1 = new SpFileStreamClass();
                        // The stream is opened for create-and-write, so an existing tts.wav is
                        // replaced. The file becomes the voice's output instead of the speakers.
                        SpFileStream1.Open(_datiglob.path_msg + "\\tts.wav", SpeechStreamFileMode.SSFMCreateForWrite, false);
                        mySpeechVoice.AudioOutputStream = SpFileStream1;

                        //voce utilizzata
                        if (mySpeechVoice.GetVoices("", "").Count >= index) mySpeechVoice.Voice = mySpeechVoice.GetVoices("", "").Item(index);
                        else mySpeechVoice.Voice = mySpeechVoice.GetVoices("", "").Item(0);

                        //pronuncia testo
                        mySpeechVoice.Speak(Convert.ToString(MyRow.Cells[8].Value), SpeechVoiceSpeakFlags.SVSFDefault);
                        // The stream is closed before esegui_speech reads the file, so all audio
                        // has been written by then.
                        SpFileStream1.Close();

                        //aggiorno codifica messaggio
                        string TipoCodificaDest = TrovaTipoCodifica(IDMsg);
                        // Same conversion as axDirectSS1_AudioStop: the coding is kept as shown in
                        // the grid, and esegui_speech runs unless the code is "0".
                        if (TipoCodificaDest != "0")
                        {
                            if (TipoCodificaDest == "1") _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 2;
                            else _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;
                            esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, IDMsg - 1, _datiglob.path_msg, TipoCodificaDest);
                        }
                        System.Windows.Forms.Application.DoEvents();
                        return true;
                    }
                    catch (Exception ) 
                    {
                        toolStripProgressBar1.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        return false;
                    }
                }
                else
                {
                    toolStripProgressBar1.Visible = false;
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    // With no voices installed, the user sees string 9121 with caption 0x0725.
                    MessageBox.Show(StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0725");
                    return false;
                }
            }
            catch 
            {
                toolStripProgressBar1.Visible = false;
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return false;
            }
        }

        /// <summary>
        /// Converts the text-to-speech text of every checked row into its message slot. The UI is
        /// locked and the progress bar runs up to DeterminaNumeroSelezionati(). On the first
        /// failure the UI is unlocked and the method stops, leaving the remaining rows unconverted.
        /// </summary>
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            bool ok = false;
            this.AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;
            // FormToStruct copies grid edits into _ram first, so the text and coding read later
            // reflect what the user typed.
            this.FormToStruct();
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = DeterminaNumeroSelezionati();
            toolStripProgressBar1.Value = 0;

            foreach (UltraGridRow MyRow in ultraGrid1.Rows)
            {
                // A row is processed only when its checkbox (Cells[1]) is set and its
                // text-to-speech text (Cells[8]) is not empty. Other rows are skipped without
                // moving the progress bar.
                if (Convert.ToBoolean(MyRow.Cells[1].Value) & (Convert.ToString(MyRow.Cells[8].Value) != ""))
                {
                    try
                    {
                        //controllo tipo codifica del messaggio, se non 0:play message o play tts, altrimenti msg vuoto
                        if (Convert.ToByte(MyRow.Cells["_Tipo Codifica"].Value) != 0)
                        {
                            // selected_voice_sapi 2 uses SpeechLib. Value 1, and any other value,
                            // uses the axDirectSS1 control.
                            switch (_datiglob.selected_voice_sapi)
                            {
                                case 1:
                                    ok = EseguiSpeakSuFileAppoggio4(MyRow);
                                    break;
                                case 2:
                                    ok = EseguiSpeakSuFileAppoggio51(MyRow);
                                    break;
                                default:
                                    ok = EseguiSpeakSuFileAppoggio4(MyRow);
                                    break;
                            }
                            // The speak methods have already restored the UI before returning
                            // false, so this only leaves the loop.
                            if (!ok) return;
                        }
                        else
                        {
                            toolStripProgressBar1.Visible = false;
                            this.AbilitaDisabilitaOperazioni(0);
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(StringheFunct.CercaStringa(9407, _datiglob.StringheGlobali, 0, true) + "0x0726" + Convert.ToString(MyRow.Cells[2].Value));
                            return;
                        }
                    }
                    catch (Exception ) 
                    {
                        toolStripProgressBar1.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        // Any other exception while dispatching a row shows string 9121 with
                        // caption 0x0732 and stops the batch.
                        MessageBox.Show(StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0732");
                        return;
                    }

                    // This loop busy-waits with DoEvents while axDirectSS1 reports it is speaking,
                    // so its AudioStop handler can run. That handler uses IDMsg and tts.wav, and
                    // the wait keeps the next row from replacing them before it finishes.
                    while (axDirectSS1.Speaking == 1)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    toolStripProgressBar1.Value = toolStripProgressBar1.Value + 1;
                }
            }
            toolStripProgressBar1.Visible = false;
            this.AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;
            // The rows are reloaded from _ram so the new codings, durations and icons appear.
            this.CaricaRigheMessaggi(_pagina);
        }

        /// <summary>
        /// Inverts the selection checkbox (Cells[1]) of every grid row, so checked rows become
        /// unchecked and the rest become checked.
        /// </summary>
        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            foreach (UltraGridRow MyRow in ultraGrid1.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[1].Value)) MyRow.Cells[1].Value = false;
                else MyRow.Cells[1].Value = true;
            }
        }
    }
}
