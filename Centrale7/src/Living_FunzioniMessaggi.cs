/*
 * Reads, writes and reformats the voice messages of a panel's voice board, working on the message
 * buffer held in the shared RAM object. The read and write handlers follow the same pattern: they
 * open a Comm, check the voice board and the panel firmware, and lock the main tree. They then
 * loop over message indices, with progress bars and Application.DoEvents, and finally close the
 * connection and unlock the tree. Formatting first reads the board version and the panel firmware
 * to get a source and a target generation. It then loads messages from the board or from a default
 * file, converts them through native routines in transfer.dll, writes them back with a new version
 * string, and copies the result into RAM. One bStop flag is shared by the stop buttons and the
 * loops that check it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
    /// <summary>
    /// A form that holds references to the shared program state it was given and works on them in
    /// place. It does not create any of the data it reads or writes.
    /// </summary>
    public class Living_FunzioniMessaggi : Form
    {
        #region Private variables
        /// <summary>
        /// The shared RAM image. Reading fills MessaggiVocali.buffmsg and each record's
        /// TipoCodifica, writing sends from it, and formatting replaces the buffer wholesale.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Global settings: the string table used for every caption, the current language name and
        /// path_msg, the folder that holds the default message files.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// The main form. Its ultraTree1 is locked during operations, and its toolStripProgressBar1
        /// and _ActiveTab are passed by ref into the Comm calls.
        /// </summary>
        formMain _myForm;
        /// <summary>
        /// Customer data. Its Firmware string picks the captions and the target generation. It is
        /// passed by ref to every Comm and firmware check, so values they assign are stored back
        /// into this field.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The cancel flag. Only the read loop of btnRigenera_Click and the board read inside
        /// formatting check it, and the write loop never looks at it.
        /// </summary>
        bool bStop = false;
        #endregion

        #region Costruttore
        /// <summary>
        /// Storing ref parameters in fields keeps only their current value. The fields do not stay
        /// aliased to the caller's variables, so later reassignments of the fields are not seen by
        /// the caller.
        /// </summary>
        public Living_FunzioniMessaggi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente,formMain myForm)
        {
            // This must run first, because ImpostaLingua below writes into the controls it creates
            // and would fail on null controls otherwise.
            InitializeComponent();
            #region Variabili e dati Generali
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            _Cliente = Cliente;
            #endregion
            //Eseguo il caricamento della liga attualmente selezionata
            ImpostaLingua();
        }
        #endregion
        #region Gestione lingua
        /// <summary>
        /// Each caption comes from CercaStringa with a group number, the global string table, an
        /// index and a flag. The flag is true in every call here. The group title and info text of
        /// the formatting area also depend on the first three characters of _Cliente.Firmware.
        /// </summary>
        private void ImpostaLingua()
        {
            // The read group takes indices 100 to 102 of group 9406, and the write group below
            // takes 104 to 106.
            this.GroupLettura.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 100, true);
            this.lblInfoLettura.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 101, true);
            this.btnLeggi.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 102, true);

            this.GroupScrittura.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 104, true);
            this.lblInfoScrittura.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 105, true);
            this.btnScrivi.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 106, true);

            this.rbPreserva.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 110, true);
            this.rbDefault.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 111, true);
            this.btnFormatta.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 112, true);
            // Both stop buttons take index 113, so they always show the same caption.
            this.btnStopFormat.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 113, true);
            this.btnStopRead.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 113, true);

            // The first three characters of the panel firmware, for example "2.1" from "2.10",
            // choose the formatting texts. Unknown prefixes hide the formatting group.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // For "1.0" the group is shown with the title and info text set when the controls
                // were created, since no lookup replaces them.
                case "1.0":
                    this.GroupFormattazione.Visible = true;
                    break;
                case "2.0":
                case "2.1":
                    // "2.0" and "2.1" share indices 108 and 109. Each later generation uses its
                    // own pair: 123/124, 125/126 and 127/128.
                    this.GroupFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 108, true);
                    this.lblInfoFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 109, true);
                    this.GroupFormattazione.Visible = true;
                    break;
                case "3.0":
                    this.GroupFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 123, true);
                    this.lblInfoFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 124, true);
                    this.GroupFormattazione.Visible = true;
                    break;
                case "4.0":
                    this.GroupFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 125, true);
                    this.lblInfoFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 126, true);
                    this.GroupFormattazione.Visible = true;
                    break;
                case "5.0":
                case "5.1":
                    this.GroupFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 127, true);
                    this.lblInfoFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 128, true);
                    this.GroupFormattazione.Visible = true;
                    break;
                case "6.0":
                    // For "6.0" the texts are fixed literals rather than table lookups, so they do
                    // not change with the selected language.
                    this.GroupFormattazione.Text = "_Formattazione scheda SmarLogos alla versione 5.0x";
                    this.lblInfoFormattazione.Text = "_Questa attività consente la formattazione della scheda vocale SmartLogos alla versione 6.0x. L'operazione potrebbe richiedere parecchi minuti.";
                    this.GroupFormattazione.Visible = true;
                    break;
                default:
                    this.GroupFormattazione.Text = "";
                    this.GroupFormattazione.Visible = false;
                    break;
            }



            // These assignments come after the ones above, so these string ids are the ones shown
            // for btnFormatta, rbPreserva and rbDefault.
            this.lblversioneSLogos.Text = myLib.StringheFunct.CercaStringa(9648, _DatiGlobali.StringheGlobali, 0, true);
            // These three lookups use index 0 of separate groups, 9648 to 9652, rather than
            // indices of group 9406.
            this.btnVersioneSLogos.Text = myLib.StringheFunct.CercaStringa(9649, _DatiGlobali.StringheGlobali, 0, true);
            this.btnFormatta.Text = myLib.StringheFunct.CercaStringa(9650, _DatiGlobali.StringheGlobali, 0, true);
            this.rbPreserva.Text = myLib.StringheFunct.CercaStringa(9651, _DatiGlobali.StringheGlobali, 0, true);
            this.rbDefault.Text = myLib.StringheFunct.CercaStringa(9652, _DatiGlobali.StringheGlobali, 0, true);
        }
        #endregion
        #region Gestione Disabilitazione lettura messaggi
        /// <summary>
        /// Disabilito la lettura dei messaggi
        /// </summary>
        /// <param name="Op">0=abilita, 1=Disabilita</param>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // This locks the main form's tree while a board operation runs, so navigation cannot
            // start another one. Values other than 0 and 1 do nothing.
            switch (Op)
            {
                // The tree state is not counted: a single call with 0 re-enables the tree, however
                // many calls with 1 came before it.
                case 0:
                    _myForm.ultraTree1.Enabled = true;
                    break;
                case 1:
                    _myForm.ultraTree1.Enabled = false;
                    break;
            }
        }
        #endregion
        #region Gestione funzioni di comunicazione per scrittura e lettura
        /// <summary>
        /// Eseguo la lettura dei messaggi da centrale
        /// </summary>
        private void btnRigenera_Click(object sender, EventArgs e)
        {
            // This is the prefix of the progress label, index 103. After message index 165 is
            // read, the label shows this prefix followed by " 166".
            string Messaggio = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 103, true);

            // This is a backup of the whole message buffer. If any single message fails to read,
            // it is copied back so the RAM never keeps a half-read set.
            byte[] TempBuffMsg = new byte[general.SIZE_DATA_FLASH];

            // Faccio la copia di backup dei messaggi cosi' se va male la lettura ripristino i messaggi precedenti
            _ram.MessaggiVocali.buffmsg.CopyTo(TempBuffMsg, 0);
            // The flag is cleared before the stop button appears. A click left over from an
            // earlier operation therefore cannot cancel this read at once.
            bStop = false;
            // The stop button sits over btnLeggi, at almost the same position, so while the read
            // runs it takes the read button's place.
            btnStopRead.Visible = true;
            // A new connection is made on every click. Because _Cliente is passed by ref, Comm can
            // write customer data straight into this form's field.
            Comm myLivComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            this.Cursor = Cursors.WaitCursor;
            //Disabilito operazioni
            AbilitaDisabilitaOperazioni(1);
            // Every path that leaves early closes the connection, restores the cursor and
            // re-enables the main tree. This must stay in step with the cleanup at the end of the
            // method.
            if (!myLivComm.VerificaPresenzaVox())
            {
                
                myLivComm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            // Verifica firmware di centrale
            if (!myLivComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myLivComm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }

            // The read bar counts fetched messages only, starting from 0.
            pbLettura.Visible = true;
            pbLettura.Minimum = 0;
            pbLettura.Maximum = general.MAX_NUM_MESSAGGI;
            pbLettura.Value = 0;
            lblContaLettura.Text = "";
            lblContaLettura.Visible = true;
            // The three buttons stay disabled while the loop runs. Application.DoEvents processes
            // clicks, so without this a second read, write or format could start on the same form
            // mid-loop.
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;
            for (short i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Indices below 165 are never read from the panel, and those slots keep their
                // current RAM content.
                if (i < 165) continue;
                // The stop flag is checked only between messages. Application.DoEvents further
                // down lets the stop click run while the loop is busy.
                if (bStop) break;
                //Legiggo messaggi
                bool err = myLivComm.LeggiMessaggi(ref _ram, i, ref _myForm.toolStripProgressBar1);
                //
                //Se vi sono stati errori annulo la lettura e ripristino i messaggi
                //
                if (!err)
                {
                    // This restores the backup taken before the read, so the buffer goes back to
                    // exactly what it held before the operation.
                    TempBuffMsg.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                    // Only part of the UI is reset here. The break falls through to the common
                    // cleanup after the loops, which hides the stop button, re-enables the buttons
                    // and closes the connection. The type refresh still runs on the restored
                    // buffer.
                    lblContaLettura.Visible = false;
                    pbLettura.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;
                }
                // This advances once per fetched message. After index 165 the bar holds 1, after
                // index 166 it holds 2, and so on.
                pbLettura.Value += 1;
                // Refresh repaints the bar at once. The loop keeps the UI thread busy, so the
                // change would otherwise not appear until later.
                pbLettura.Refresh();
                lblContaLettura.Text = Messaggio + " " + (i + 1).ToString();
                lblContaLettura.Refresh();
                Application.DoEvents();
            }
            // Scorro tutti i messaggi e aggiorno la tipologia dei messaggi per avere una visualizzazione corretta nel programma
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i ++ )
            {
                // The try wraps each message separately, so one bad record only zeroes its own
                // type and the rest still get refreshed.
                try
                {
                    // Only records from index 165 up are refreshed, which matches the slots that
                    // the read loop actually fetched.
                    if (i > 164)
                    {
                        // Each message has a 10-byte record in buffmsg, and bytes 8 and 9 of it
                        // hold the encoding type as a little-endian 16-bit value. For example,
                        // message 170 reads bytes 1708 and 1709; values 3 and 0 give 3.
                        // Convert.ToByte throws for any total above 255, and the catch then sets
                        // the type to 0.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[i * 10 + 8] + (_ram.MessaggiVocali.buffmsg[i * 10 + 9]) * 256);
                    }
                }
                catch
                {
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                }
            }
            
            // This cleanup runs after a full read, after a stop and after a failed read. It closes
            // the connection before the main tree is unlocked.
            btnStopRead.Visible = false;
            lblContaLettura.Visible = false;
            pbLettura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;
            btnFormatta.Enabled = true;
            this.Cursor = Cursors.Default;
            myLivComm.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // This is the progress-label prefix for writing, index 107. The write loop has no stop
            // check, so once started it runs until the last index or the first failure.
            string Messaggio = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 107, true);

            // Each write click makes its own connection, which is closed on every exit from this
            // method.
            Comm myLivComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            this.Cursor = Cursors.WaitCursor;
            //Disabilito operazioni
            AbilitaDisabilitaOperazioni(1);

            // At this point no progress controls have been shown and no buttons disabled. Undoing
            // the cursor and the tree lock is enough.
            if (!myLivComm.VerificaPresenzaVox())
            {
                myLivComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            // Verifica firmware di centrale
            if (!myLivComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myLivComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            // The write bar is shown only after both checks pass, so a failed check leaves the
            // write group unchanged.
            pbScrittura.Visible = true;
            pbScrittura.Minimum = 0;
            pbScrittura.Maximum = general.MAX_NUM_MESSAGGI;
            pbScrittura.Value = 0;
            lblContaScrittura.Text = "";
            lblContaScrittura.Visible = true;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;
            for (short i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // As with reading, only messages from index 165 up are sent to the panel.
                if (i < 165) continue;
                //scrivo messaggi
                bool err = myLivComm.ScriviMessaggi(ref _ram, i, ref _myForm.toolStripProgressBar1);
                // Unlike reading, writing keeps no backup. Messages already sent before the
                // failure are not undone, and the loop simply stops.
                if (!err)
                {
                    lblContaScrittura.Visible = false;
                    pbScrittura.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;
                }
                // This advances once per message sent. After index 165 is written, the label shows
                // the prefix followed by " 166".
                pbScrittura.Value += 1;
                pbScrittura.Refresh();
                lblContaScrittura.Text = Messaggio + " " + (i + 1).ToString();
                lblContaScrittura.Refresh();
                Application.DoEvents();
            }

            // This cleanup runs after both a complete write and a failed one, so the bus reset
            // below also runs after a failure.
            lblContaScrittura.Visible = false;
            pbScrittura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;
            btnFormatta.Enabled = true;
            this.Cursor = Cursors.Default;
            // The bus is reset after writing, before the connection is closed.
            myLivComm.ResetBus();
            myLivComm.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
        }

        private void Living_FunzioniMessaggi_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #region Funzioni di carimento messaggi da file o dalla scheda
        /// <summary>
        /// Gives the default-messages path and the language code for generation FW. Any value above
        /// 4 uses the generation-5 files. The code ("IT", "EN", "ES", "PO") is later appended to
        /// the version written on the board.
        /// </summary>
        private void TrovaPathMSGDefault(ref string mypath, ref string VersionLang, byte FW)
        {
            // Only the preserve path of FormattaSchedaVocale uses this, to get the default-file
            // path and the language suffix of the version string. For example, FW 4 with "Espanol"
            // upper-cases to "ESPANOL" and gives messaggiEN_4.dat with "ES". FW 0 falls to the
            // default branch.
            switch (FW)
            {
                case 1:
                    // The match is case-insensitive through ToUpper, so "Italiano" and "ITALIANO"
                    // both select the Italian file.
                    switch (_DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                            mypath = _DatiGlobali.path_msg + "messaggiIT.dat";
                            VersionLang = "IT";
                            break;
                        case "ENGLISH":
                            mypath = _DatiGlobali.path_msg + "messaggiEN.dat";
                            VersionLang = "EN";
                            break;
                        case "ESPANOL":
                            mypath = _DatiGlobali.path_msg + "messaggiES.dat";
                            VersionLang = "ES";
                            break;
                        case "PORTUGUES":
                            mypath = _DatiGlobali.path_msg + "messaggipor.dat";
                            VersionLang = "PO";
                            break;
                        // A language not listed gets the English file and the code "EN".
                        default:
                            mypath = _DatiGlobali.path_msg + "messaggiEN.dat";
                            VersionLang = "EN";
                            break;
                    }
                    break;
                case 2:
                    switch (_DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                            mypath = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                            VersionLang = "IT";
                            break;
                        case "ENGLISH":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                            VersionLang = "EN";
                            break;
                        case "ESPANOL":
                            mypath = _DatiGlobali.path_msg + "messaggiES_2.dat";
                            VersionLang = "ES";
                            break;
                        case "PORTUGUES":
                            mypath = _DatiGlobali.path_msg + "messaggipor_2.dat";
                            VersionLang = "PO";
                            break;
                        default:
                            mypath = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                            VersionLang = "EN";
                            break;
                    }
                    break;
                case 3:
                    switch (_DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                            mypath = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                            VersionLang = "IT";
                            break;
                        case "ENGLISH":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                            VersionLang = "EN";
                            break;
                        case "ESPANOL":
                            mypath = _DatiGlobali.path_msg + "messaggiES_3.dat";
                            VersionLang = "ES";
                            break;
                        case "PORTUGUES":
                            mypath = _DatiGlobali.path_msg + "messaggipor_3.dat";
                            VersionLang = "PO";
                            break;
                        default:
                            mypath = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                            VersionLang = "EN";
                            break;
                    }
                    break;
                case 4:
                    switch (_DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                            mypath = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                            VersionLang = "IT";
                            break;
                        case "ENGLISH":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                            VersionLang = "EN";
                            break;
                        case "ESPANOL":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                            VersionLang = "ES";
                            break;
                        case "PORTUGUES":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                            VersionLang = "PO";
                            break;
                        default:
                            mypath = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                            VersionLang = "EN";
                            break;
                    }
                    break;
                // This branch takes FW 0 as well as every value from 5 up.
                default:
                    switch (_DatiGlobali.LinguaCorrente.ToUpper())
                    {
                        case "ITALIANO":
                            mypath = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                            VersionLang = "IT";
                            break;
                        case "ENGLISH":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                            VersionLang = "EN";
                            break;
                        case "ESPANOL":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                            VersionLang = "ES";
                            break;
                        case "PORTUGUES":
                            mypath = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                            VersionLang = "PO";
                            break;
                        default:
                            mypath = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                            VersionLang = "EN";
                            break;
                    }
                    break;

            }
        }
        /// <summary>
        /// Carica i messaggi dalla directory dei messaggi di default
        /// </summary>
        /// <param name="BuffMsgDST"></param>
        private bool CaricaMessaggiDefault(ref byte[] BuffMsgDST, byte FW)
        {
            // The file is chosen by the current language (compared in upper case) and by
            // generation. Where no language-specific file exists for a generation, the English
            // file is used. A generation not listed leaves the name empty.
            string FileName = "";

            // Any exception here, such as a failure to open the file, makes the method return
            // false. A missing file does not.
            try
            {
                // The lookup goes by language first and generation second. For example,
                // "PORTUGUES" with FW 2 gives "\messaggipor_2.dat". These names start with a
                // backslash and are appended to path_msg as they are. For generation 1, Spanish
                // maps to the English file here, while TrovaPathMSGDefault maps it to
                // messaggiES.dat.
                switch (_DatiGlobali.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        switch (FW)
                        {
                            case 1:
                                FileName = @"\messaggiIT.dat";
                                break;
                            case 2:
                                FileName = @"\messaggiIT_2.dat";
                                break;
                            case 3:
                                FileName = @"\messaggiIT_3.dat";
                                break;
                            case 4:
                                FileName = @"\messaggiIT_4.dat";
                                break;
                            case 5:
                                FileName = @"\messaggiIT_5.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (FW)
                        {
                            case 1:
                                FileName = @"\messaggiEN.dat";
                                break;
                            case 2:
                                FileName = @"\messaggiEN_2.dat";
                                break;
                            case 3:
                                FileName = @"\messaggiEN_3.dat";
                                break;
                            case 4:
                                FileName = @"\messaggiEN_4.dat";
                                break;
                            case 5:
                                FileName = @"\messaggiEN_5.dat";
                                break;
                        }
                        break;
                    case "ESPANOL":
                        switch (FW)
                        {
                            case 1:
                                FileName = @"\messaggiEN.dat";
                                break;
                            case 2:
                                FileName = @"\messaggiES_2.dat";
                                break;
                            case 3:
                                FileName = @"\messaggiES_3.dat";
                                break;
                            case 4:
                                FileName = @"\messaggiEN_4.dat";
                                break;
                            case 5:
                                FileName = @"\messaggiEN_5.dat";
                                break;
                        }
                        break;
                    case "PORTUGUES":
                        switch (FW)
                        {
                            case 1:
                                FileName = @"\messaggiEN.dat";
                                break;
                            case 2:
                                FileName = @"\messaggipor_2.dat";
                                break;
                            case 3:
                                FileName = @"\messaggipor_3.dat";
                                break;
                            case 4:
                                FileName = @"\messaggiEN_4.dat";
                                break;
                            case 5:
                                FileName = @"\messaggiEN_5.dat";
                                break;
                        }
                        break;
                    default:
                        switch (FW)
                        {
                            case 1:
                                FileName = @"\messaggiEN.dat";
                                break;
                            case 2:
                                FileName = @"\messaggiEN_2.dat";
                                break;
                            case 3:
                                FileName = @"\messaggiEN_3.dat";
                                break;
                            case 4:
                                FileName = @"\messaggiEN_4.dat";
                                break;
                            case 5:
                                FileName = @"\messaggiEN_5.dat";
                                break;
                        }
                        break;
                }

                // If the file is missing, nothing is loaded and the method still returns true,
                // leaving the buffer unchanged.
                if (System.IO.File.Exists(_DatiGlobali.path_msg + FileName))
                {
                    // The file is opened read-only.
                    System.IO.FileStream FilsMSG = new System.IO.FileStream(_DatiGlobali.path_msg + FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    if (FilsMSG != null)
                    {
                        // The file is read one byte at a time, up to the buffer length. A file
                        // longer than the buffer is cut at the buffer size. With a 4325376-byte
                        // buffer, a 4000000-byte file fills the first 4000000 bytes.
                        for (int i = 0; i < BuffMsgDST.Length; i++)
                        {
                            // At end of file, ReadByte returns -1, which Convert.ToByte rejects.
                            // The catch then leaves the remaining bytes untouched, so a file
                            // shorter than the buffer fills only its own length.
                            try { BuffMsgDST[i] = Convert.ToByte(FilsMSG.ReadByte()); }
                            catch { }
                        }
                        // The stream is closed only after the loop. The per-byte catch swallows
                        // read errors, so the loop always reaches this point once the file is
                        // open.
                        FilsMSG.Close();
                    }
                }
                return true;
            }
            catch
            {
                // False is returned only for exceptions outside the per-byte catch.
                return false;
            }
        }
        /// <summary>
        /// Carica i messaggi dalla scheda
        /// </summary>
        /// <param name="BuffMsgSRC"></param>
        /// <param name="myComm"></param>
        /// <param name="FW_S"></param>
        /// <returns></returns>
        private bool CaricaMessaggiVocaliDaScheda(ref byte[] BuffMsgSRC, Comm myComm, byte FW_S)
        {
            
            // The number of messages depends on the board generation: 400 for generation 1 and 500
            // for generations 2 to 5. Any other value leaves it at 0, so nothing is read and the
            // method returns true.
            int Num_Messaggi=0;
            // Each message is fetched with one low-level call into BuffMsgSRC, with no skip below
            // index 165. For example, FW_S 2 gives 500 reads, and the bar runs from 1 to 501.
            try
            {
                //Imposto buffer lettura da scheda
                switch (FW_S)
                {
                    case 1:
                        Num_Messaggi=400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        Num_Messaggi = 500;
                        break;
                }
                //
                // Imposto progress bar per legige da scheda
                //
                progressBar2.Visible = true;
                progressBar2.Minimum = 0;
                // The bar starts at 1 and has a maximum of count+1, so it fills exactly after the
                // last message.
                progressBar2.Maximum = Num_Messaggi + 1;
                progressBar2.Value = 1;
                progressBar2.Refresh();
                for (int i = 0; i < Num_Messaggi; i++)
                {
                    // This is the only place in the formatting process where the stop button takes
                    // effect. Returning false makes the caller abandon the operation.
                    if (bStop)
                        return false;
                    // A failed low-level read ends the whole board read. Messages not yet fetched
                    // keep the buffer's earlier content, which is zeros when the caller has just
                    // allocated it.
                    bool esit = myComm.LeggiMessaggiBassoLivello(ref BuffMsgSRC, i);
                    if (!esit)
                        return false;
                    progressBar2.Value += 1;
                    progressBar2.Refresh();
                    // This reuses index 103, the same prefix as the normal read, followed by the
                    // 1-based message number.
                    lblFormatSottoOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 103, true) + " " + (i + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    Application.DoEvents();
                }
                return true;
            }
            catch
            {
                // Exceptions from the Comm calls or the UI updates turn into false, so the caller
                // takes its normal failure path.
                return false;
            }
        }
        /// <summary>
        /// Scrive i messaggi sulla scheda
        /// </summary>
        /// <param name="BuffMsgDST"></param>
        /// <param name="myComm"></param>
        /// <param name="FW_D"></param>
        /// <returns></returns>
        private bool ScriviMessaggiVocaliSuScheda(byte[] BuffMsgDST, Comm myComm, byte FW_D)
        {
            // This mirrors the board read, with the same count per generation. Generations outside
            // 1 to 5 give 0 messages, so nothing is written and the method returns true.
            int Num_Messaggi = 0;
            try
            {
                //Imposto buffer lettura da scheda
                switch (FW_D)
                {
                    case 1:
                        Num_Messaggi = 400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        Num_Messaggi = 500;
                        break;
                }
                //
                // Imposto progress bar per legige da scheda
                //
                progressBar2.Visible = true;
                progressBar2.Minimum = 0;
                progressBar2.Maximum = Num_Messaggi + 1;
                progressBar2.Value = 1;
                progressBar2.Refresh();
                // This loop never checks bStop, so writing cannot be interrupted.
                for (int i = 0; i < Num_Messaggi; i++)
                {
                    // Messages below index 165 are not written to the board.
                    if (i < 165) continue;
                    // A failed write stops at that message and returns false. Messages already
                    // written stay on the board.
                    bool esit = myComm.ScriviMessaggiBassoLivello(ref BuffMsgDST, i);
                    if (!esit)
                        return false;
                    progressBar2.Value += 1;
                    progressBar2.Refresh();
                    // This uses the write prefix, index 107, followed by the 1-based message
                    // number.
                    lblFormatSottoOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 107, true) + " " + (i + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    Application.DoEvents();
                }
                return true;
            }
            catch
            {
                // Exceptions return false, so FormattaSchedaVocale runs its failure cleanup.
                return false;
            }
        }
        #endregion
        #region Funzioni per il trasferimento dei messaggi tra le diverse revisioni di firmware
        //fm0_1_to_2
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_1_to_2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        //fm0_2_to_3
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_2_to_3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        //fm0_3_to_4
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_3_to_4", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_3_to_4(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        //fm0_4_to_5
		[System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_4_to_5", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		private static extern byte transfer_message_fm_4_to_5(byte[] vect_in, byte[] vect_out, byte[] nomefile);



        /// <summary>
        /// Effettuo il trasferimento dei messaggi da la versione sorgente alla versione destionazione.
        /// </summary>
        /// <param name="Inizio"></param>
        /// <param name="Fine"></param>
        /// <param name="BuffMsgSRC"></param>
        /// <param name="BuffMsgDST"></param>
        /// <param name="MyPathBytes"></param>
        /// <returns></returns>
        private byte TransferMessage(byte Inizio, byte Fine, byte[] BuffMsgSRC, ref byte[] BuffMsgDST, byte[] MyPathBytes)
        {
            string mymsg = Inizio.ToString() + "-" + Fine.ToString();
            // This scratch buffer carries the result between chained conversions. It matches the
            // destination size, so any step can write its full output into it.
            byte[] Buffer1 = new byte[4325376];
            // The error codes start at 0. A case that never assigns one of them counts it as
            // success in the combined checks.
            byte Err1=0;
            byte Err2=0;
            byte Err3=0;
            byte Err4=0;

            try
            {
                // The key is "source-target", for example "2-4". When both versions are equal, the
                // data is copied as is. Moving to a higher version chains the native converters
                // one generation at a time through Buffer1. Moving to a lower version discards the
                // source and loads the default messages for the target version.
                switch (mymsg)
                {
                    case "1-1":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                           BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        return 0;
                    case "1-2":
                        // A single step writes straight into the destination and needs no scratch
                        // buffer.
                        Err1 = transfer_message_fm_1_to_2(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "1-3":
                        Err1 = transfer_message_fm_1_to_2(BuffMsgSRC, Buffer1, MyPathBytes);
                        Err2 = transfer_message_fm_2_to_3(Buffer1, BuffMsgDST, MyPathBytes);
                        // Both calls have already run, so the non-short-circuit & only combines
                        // their results. The result is 0 only if every step returned 0. For
                        // example, Err1 = 0 and Err2 = 2 give 1, so the native error code is not
                        // passed on in chained cases.
                        if(Err1==0 & Err2==0)
                            return 0;
                        else
                            return 1;
                       
                    case "1-4":
                        Err1 = transfer_message_fm_1_to_2(BuffMsgSRC, Buffer1, MyPathBytes);
                        // The same buffer is passed as both input and output, so the native step
                        // converts in place.
                        Err2 = transfer_message_fm_2_to_3(Buffer1, Buffer1, MyPathBytes);
                        Err3 = transfer_message_fm_3_to_4(Buffer1, BuffMsgDST, MyPathBytes);
						if(Err1==0 & Err2==0 & Err3==0)
                            return 0;	
                        else
                            return 1;
                    case "1-5":
                        Err1 = transfer_message_fm_1_to_2(BuffMsgSRC, Buffer1, MyPathBytes);
                        Err2 = transfer_message_fm_2_to_3(Buffer1, Buffer1, MyPathBytes);
                        Err3 = transfer_message_fm_3_to_4(Buffer1, Buffer1, MyPathBytes);
						Err4 = transfer_message_fm_4_to_5(Buffer1, BuffMsgDST, MyPathBytes);
						if(Err1==0 & Err2==0 & Err3==0 & Err4==0)
                            return 0;
                        else
                            return 1;
                    case "2-1":
                        // CaricaMessaggiDefault returns true even when the default file is
                        // missing. That case counts as success, and BuffMsgDST keeps its earlier
                        // content.
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            return 0;
                        else
                            return 1;
                       
                    case "2-2":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        return 0;
                    case "2-3":
                        Err1 = transfer_message_fm_2_to_3(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "2-4":
                        Err1 = transfer_message_fm_2_to_3(BuffMsgSRC, Buffer1, MyPathBytes);
                        Err2 = transfer_message_fm_3_to_4(Buffer1, BuffMsgDST, MyPathBytes);
                        if (Err1 == 0 & Err2 == 0)
                            return 0;
                        else
                            return 1;
                    case "2-5":
                        Err1 = transfer_message_fm_2_to_3(BuffMsgSRC, Buffer1, MyPathBytes);
                        Err2 = transfer_message_fm_3_to_4(Buffer1, Buffer1, MyPathBytes);
						Err3 = transfer_message_fm_4_to_5(Buffer1, BuffMsgDST, MyPathBytes);
						if (Err1 == 0 & Err2 == 0 & Err3 == 0)
                            return 0;
                        else
                            return 1;
                    case "3-1":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            return 0;
                        else
                            return 1;
                    case "3-2":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            return 0;
                        else
                            return 1;
                    case "3-3":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        return 0;
                    case "3-4":
                        Err1 = transfer_message_fm_3_to_4(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "3-5":
                        Err1 = transfer_message_fm_3_to_4(BuffMsgSRC, Buffer1, MyPathBytes);
                        // OR-ing the two codes keeps the result non-zero if either step fails. For
                        // example, 0 | 2 gives 2, and 1 | 2 gives 3.
                        Err1 |= transfer_message_fm_4_to_5(Buffer1, BuffMsgDST, MyPathBytes);
						break;
                    case "4-1":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            return 0;
                        else
                            return 1;
                    case "4-2":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            return 0;
                        else
                            return 1;
                    case "4-3":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 3))
                            return 0;
                        else
                            return 1;
                    case "4-4":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        return 0;
                    case "4-5":
                        // The single-step result is returned by the return after the switch.
                        Err1 = transfer_message_fm_4_to_5(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "5-1":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            return 0;
                        else
                            return 1;
                    case "5-2":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            return 0;
                        else
                            return 1;
                    case "5-3":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 3))
                            return 0;
                        else
                            return 1;
                    case "5-4":
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 4))
                            return 0;
                        else
                            return 1;
                    case "5-5":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        return 0;
                    default:
                        // Any key not listed, including one with a source of 0 from an unknown
                        // board version, reports failure.
                        return 1;
                }
                // Only the single-step cases ("1-2", "2-3", "3-4", "4-5", "3-5") reach this point,
                // and they return the converter's code ("3-5" combines both steps' codes). A pair
                // with no case, such as a target of 6, returns 1 above.
                return Err1;
            }
            catch
            {
                // This also catches the exceptions that P/Invoke throws when transfer.dll or one
                // of its entry points cannot be loaded, and turns them into 1.
                return 1;
            }
        }
        #endregion
        #region Formattazione scheda
        /// <summary>
        /// Esegue la formattazione della scheda vocale
        /// </summary>
        /// <param name="Inizio"></param>
        /// <param name="Fine"></param>
        private void FormattaSchedaVocale(byte Inizio, byte Fine)
        {
            // In this method VersionLang holds the version number written to the board, such as
            // "3.00", not a language. The language code goes into fversion.
            string VersionLang = "";
            // The source buffer is 16 bytes smaller than the destination buffer and the
            // intermediate buffer in TransferMessage. The same-version copies loop over the source
            // length, so the last 16 destination bytes keep whatever was loaded or converted into
            // them.
            byte[] BuffSRC = new byte[4325360];
            // The destination buffer matches the scratch buffer in TransferMessage in size, so the
            // native converters can write their full output into either.
            byte[] BuffDST = new byte[4325376];
            string path_tmp = "";
            string fversion = "";
            // esit starts as true, and each phase below overwrites it with its own result before
            // it is tested.
            bool esit = true;
            byte Err=0;

            // The flag is cleared before the stop button appears, so only a click during this run
            // can cancel it.
            bStop = false;
            btnStopFormat.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            //Disabilito operazioni
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;
            lblFormatOperazione.Text = "";
            lblFormatSottoOperazione.Text = "";
            lblFormatOperazione.Visible = true;
            lblFormatSottoOperazione.Visible = true;
            // From here on every exit path re-enables the main tree, including the catch at the
            // end.
            this.AbilitaDisabilitaOperazioni(1);

            // This connection is used for the board read, the write, the version write and the bus
            // reset. No presence or firmware check is made here, because btnFormatta_Click has
            // already checked the board.
            Comm myLivCom = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            try
            {
                
                //Imposto progressBar
                progressBar1.Visible = true;
                progressBar1.Minimum = 0;
                // This bar tracks the formatting steps and advances once after each one: read,
                // convert, write, update RAM.
                progressBar1.Maximum = 5;
                // The bar advances 1→2 after loading, 2→3 after conversion, 3→4 after the board
                // write and 4→5 after the RAM update, so it ends full.
                progressBar1.Value = 1;
                progressBar1.Refresh();
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 114, true);
                lblFormatOperazione.Refresh();
                //
                //-----------------------------
                // Eseguo la lettura dei messaggi vocali dalla scheda o dalla diretory di default
                //-----------------------------
                //
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 116, true);
                lblFormatOperazione.Refresh();
                // With "default" selected, the language file is loaded straight into BuffDST, and
                // both the board read and the conversion are skipped. With "preserve" selected,
                // the board content is read into BuffSRC and converted further down.
                if (rbDefault.Checked)
                {
                    // The default load is sized for the target generation Fine. A missing file
                    // still counts as success.
                    esit = CaricaMessaggiDefault(ref BuffDST, Fine);
                    
                }
                else
                {
                    // The board read uses the source generation Inizio, because the board still
                    // holds messages in its current format.
                    esit = CaricaMessaggiVocaliDaScheda(ref BuffSRC, myLivCom, Inizio);
                    
                }
                // The stop button is hidden once the read phase ends, so only that phase can be
                // interrupted. Conversion and writing run to completion or fail.
                btnStopFormat.Visible = false;

                // This failure path runs when the load returns false, including when the user
                // pressed stop during the board read.
                if (!esit)
                {
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = Cursors.Default;
                    myLivCom.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    return;
                }

                progressBar1.Value += 1;
                progressBar1.Refresh();
                //
                //-----------------------------
                // Eseguo la formattazione se esiste al Messaggio vocale
                //-----------------------------
                //
                if (!rbDefault.Checked)
                {
                    lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 117, true);
                    lblFormatOperazione.Refresh();
                    // The path and the language code are needed only here: the path is passed to
                    // the converters, and the language code is written into the version string
                    // later.
                    TrovaPathMSGDefault(ref path_tmp, ref fversion, Fine);
                    ASCIIEncoding myEnc = new ASCIIEncoding();
                    // The native converters take a fixed 250-character path, padded with NUL
                    // characters so it is terminated. ASCII encoding turns any non-ASCII character
                    // in the path into '?'.
                    path_tmp = path_tmp.PadRight(250, '\0');
                    // TrovaPathMSGDefault joins path_msg and the file name directly, so this
                    // collapses any doubled separator before the path is passed to native code.
                    path_tmp = path_tmp.Replace(@"\\", @"\");
                    // The source and target generations select the conversion chain. Any non-zero
                    // result aborts the format before the board is written.
                    Err = TransferMessage(Inizio, Fine, BuffSRC, ref BuffDST, myEnc.GetBytes(path_tmp));
                    if (Err != 0)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        lblFormatOperazione.Visible = false;
                        lblFormatSottoOperazione.Visible = false;
                        btnLeggi.Enabled = true;
                        btnScrivi.Enabled = true;
                        btnFormatta.Enabled = true;
                        this.Cursor = Cursors.Default;
                        myLivCom.ChiudiConnessione();
                        this.AbilitaDisabilitaOperazioni(0);
                        return;

                    }
                    
                }
                // This step also counts when the conversion is skipped on the default path, so
                // both paths reach the same bar value.
                progressBar1.Value += 1;
                progressBar1.Refresh();
                //
                //-----------------------------
                // Scrivo i messaggi sulla scheda
                //-----------------------------
                //
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 118, true);
                lblFormatOperazione.Refresh();
                // The write is sized by the target generation, so the count matches the format
                // just produced in BuffDST.
                esit = ScriviMessaggiVocaliSuScheda(BuffDST, myLivCom, Fine);
                if (!esit)
                {
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = Cursors.Default;
                    myLivCom.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    return;
                }

                progressBar1.Value += 1;
                progressBar1.Refresh();
                //
                //-----------------------------
                // Scrivo la nuova revisione sulla scheda
                //-----------------------------
                //
                switch (Fine)
                {
                    case 1:
                        VersionLang = "1.00";
                        break;
                    case 2:
                        VersionLang = "2.00";
                        break;
                    case 3:
                        VersionLang = "3.00";
                        break;
                    case 4:
                        VersionLang = "4.00";
                        break;
					case 5:
						VersionLang = "5.00";
						break;
                }
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 119, true);
                lblFormatOperazione.Refresh();
                // The version string combines the generation and the language code, for example
                // "2.00" + "IT" = "2.00IT". fversion is only filled in the "preserve" path, so
                // after a default load just the number is written.
                myLivCom.ScriviVersioneSmartLogos(VersionLang + fversion);

                //
                //-----------------------------
                // Resetto bus
                //-----------------------------
                //
                myLivCom.ResetBus();

                //
                //-----------------------------
                // Aggiorno ram con i nuovi messaggi
                //-----------------------------
                //
                for (int i = 0; i < 4325360; i++)
                {
                    try { _ram.MessaggiVocali.buffmsg[i] = BuffDST[i]; }
                    catch { }
                }
                // This rebuilds every message's encoding type from bytes 8 and 9 of its 10-byte
                // record in the new buffer, so the program shows the formatted content correctly.
                // Convert.ToByte throws for values above 255, and that exception reaches the outer
                // catch.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[i * 10 + 8] + (_ram.MessaggiVocali.buffmsg[i * 10 + 9]) * 256);

                progressBar1.Value += 1;
                progressBar1.Refresh();
                //
                //-----------------------------
                // Termino e chiudo la pagina e le coinnessioni
                //-----------------------------
                //

                progressBar1.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);


            }
            catch
            {
                // Unlike the earlier failure paths, this also hides the stop button, because an
                // exception can happen before the read phase hides it.
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);
                return;

            }
        }

        private void btnFormatta_Click(object sender, EventArgs e)
        {
            // This connection is used only to read the board version and is closed right away.
            // FormattaSchedaVocale opens a connection of its own.
            Comm myLivCom = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            // Both generations start at 0. An unrecognised board version leaves fws at 0, which
            // TransferMessage turns into failure on the preserve path. The default path never uses
            // fws.
            byte fws = 0;
            byte fwd = 0;
            string versioneSchedaLogos = "";
            //
            // Leggo revisione della scheda pr
            //
            if (myLivCom.VerificaPresenzaVox())
            {
                // The first character of this string gives the source generation. A board
                // formatted here as "2.00IT" therefore reads back as generation 2.
                versioneSchedaLogos = myLivCom.LeggiVersioneSchedaLogos();
                myLivCom.ChiudiConnessione();
            }
            else
            {
                // When the board is missing, the formatting controls are put back to idle and no
                // formatting starts.
                myLivCom.ChiudiConnessione();
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;
                return;
            }
            // The first character of the board version selects the source generation. Any other
            // character leaves fws at 0.
            switch (versioneSchedaLogos.Substring(0, 1))
            {
                case "1":
                    fws = 1;
                    break;
                case "2":
                    fws = 2;
                    break;
                case "3":
                    fws = 3;
                    break;
                case "4":
                    fws = 4;
                    break;
                case "5":
					fws = 5;
					break;
            }

            // The panel firmware prefix selects the target generation. For example, "2.1x" maps to
            // 2. Prefixes not listed leave fwd at 0.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    fwd = 1;
                    break;
                case "2.0":
                case "2.1":
                    fwd = 2;
                    break;
                case "3.0":
                    fwd = 3;
                    break;
                case "4.0":
                    fwd = 4;
                    break;
                case "5.0":
                case "5.1":
					fwd = 5;
					break;
                case "6.0":
                    fwd = 6;
                    break;
            }
            // Only the two generation numbers are passed on. The firmware is not checked again
            // before the board is changed.
            FormattaSchedaVocale(fws, fwd);

         }
        #endregion
        #region Interruzione operazioni
        /// <summary>
        /// All stop buttons set the same flag. Each operation clears it again at its start.
        /// </summary>
        private void btnStopFormat_Click(object sender, EventArgs e)
        {
            // The click is only processed during the Application.DoEvents calls inside the board
            // read of formatting, and the next loop iteration then returns false.
            bStop = true;
        }

        private void btnStopRead_Click(object sender, EventArgs e)
        {
            // The read loop sees the flag at its next message, so the message being read when the
            // click arrives still completes.
            bStop = true;
        }

        private void btnStopWrite_Click(object sender, EventArgs e)
        {
            // This sets the same flag as the other stop handlers.
            bStop = true;
        }
        #endregion
        #region Gestione versopme SmartLogos
        private void btnVersioneSLogos_Click(object sender, EventArgs e)
        {
            // This connection is used only to show the board version, and it is closed on every
            // exit from this method.
            Comm myLivCom = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            // The box is cleared first, so a failed check shows nothing rather than an earlier
            // version.
            txtVersioneSLogos.Text = "";
            this.Cursor = Cursors.WaitCursor;
            // Here the panel firmware is checked before the voice board, the reverse of the order
            // used by the read and write handlers.
            if (!myLivCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                return;
            }
            if (!myLivCom.VerificaPresenzaVox())
            {
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                return;
            }
            // An exception while reading the version is caught, and the cursor and the connection
            // are still put back.
            try
            {
                string versionesw = myLivCom.LeggiVersioneSchedaLogos();
                txtVersioneSLogos.Text = versionesw;
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                return;

            }
            catch
            {
                this.Cursor = Cursors.Default;
                myLivCom.ChiudiConnessione();
                return;
            }
        }
        #endregion
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing releases the components container, which holds the timers and the image list
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds every control and wires the handlers. btnLeggi is wired to
        /// btnRigenera_Click, and btnScrivi is wired to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_FunzioniMessaggi));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageListSirene = new System.Windows.Forms.ImageList(this.components);
            this.timerSuono = new System.Windows.Forms.Timer(this.components);
            this.timerLampeggio = new System.Windows.Forms.Timer(this.components);
            this.GroupLettura = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStopRead = new System.Windows.Forms.Button();
            this.lblContaLettura = new System.Windows.Forms.Label();
            this.pbLettura = new System.Windows.Forms.ProgressBar();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblInfoLettura = new System.Windows.Forms.Label();
            this.GroupScrittura = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblContaScrittura = new System.Windows.Forms.Label();
            this.pbScrittura = new System.Windows.Forms.ProgressBar();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.lblInfoScrittura = new System.Windows.Forms.Label();
            this.GroupFormattazione = new System.Windows.Forms.GroupBox();
            this.lblFormatSottoOperazione = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblFormatOperazione = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbPreserva = new System.Windows.Forms.RadioButton();
            this.btnStopFormat = new System.Windows.Forms.Button();
            this.btnVersioneSLogos = new System.Windows.Forms.Button();
            this.txtVersioneSLogos = new System.Windows.Forms.TextBox();
            this.lblversioneSLogos = new System.Windows.Forms.Label();
            this.lblInfoFormattazione = new System.Windows.Forms.Label();
            this.btnFormatta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).BeginInit();
            this.GroupLettura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).BeginInit();
            this.GroupScrittura.SuspendLayout();
            this.GroupFormattazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(713, 25);
            this.toolStrip1.TabIndex = 90;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // imageListSirene
            // 
            this.imageListSirene.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSirene.ImageStream")));
            this.imageListSirene.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSirene.Images.SetKeyName(0, "SirenaOFF.gif");
            this.imageListSirene.Images.SetKeyName(1, "SirenaON.gif");
            this.imageListSirene.Images.SetKeyName(2, "NoRed.gif");
            this.imageListSirene.Images.SetKeyName(3, "SiRed.gif");
            this.imageListSirene.Images.SetKeyName(4, "NoGren.gif");
            this.imageListSirene.Images.SetKeyName(5, "SiGreen.gif");
            this.imageListSirene.Images.SetKeyName(6, "NoGreenRed.gif");
            this.imageListSirene.Images.SetKeyName(7, "SiGreenRed.gif");
            // 
            // GroupLettura
            // 
            this.GroupLettura.Controls.Add(this.btnStopRead);
            this.GroupLettura.Controls.Add(this.lblContaLettura);
            this.GroupLettura.Controls.Add(this.pbLettura);
            this.GroupLettura.Controls.Add(this.btnLeggi);
            this.GroupLettura.Controls.Add(this.lblInfoLettura);
            this.GroupLettura.Location = new System.Drawing.Point(12, 28);
            this.GroupLettura.Name = "GroupLettura";
            this.GroupLettura.Size = new System.Drawing.Size(554, 133);
            this.GroupLettura.SupportThemes = false;
            this.GroupLettura.TabIndex = 91;
            this.GroupLettura.Text = "_Lettura di tutti i messaggi da centrale";
            // 
            // btnStopRead
            // 
            this.btnStopRead.Location = new System.Drawing.Point(298, 62);
            this.btnStopRead.Name = "btnStopRead";
            this.btnStopRead.Size = new System.Drawing.Size(192, 23);
            this.btnStopRead.TabIndex = 9;
            this.btnStopRead.Text = "_Interrompi operazione";
            this.btnStopRead.UseVisualStyleBackColor = true;
            this.btnStopRead.Visible = false;
            this.btnStopRead.Click += new System.EventHandler(this.btnStopRead_Click);
            // 
            // lblContaLettura
            // 
            this.lblContaLettura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaLettura.ForeColor = System.Drawing.Color.Red;
            this.lblContaLettura.Location = new System.Drawing.Point(10, 107);
            this.lblContaLettura.Name = "lblContaLettura";
            this.lblContaLettura.Size = new System.Drawing.Size(480, 16);
            this.lblContaLettura.TabIndex = 3;
            this.lblContaLettura.Text = "label2";
            this.lblContaLettura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaLettura.Visible = false;
            // 
            // pbLettura
            // 
            this.pbLettura.Location = new System.Drawing.Point(10, 92);
            this.pbLettura.Name = "pbLettura";
            this.pbLettura.Size = new System.Drawing.Size(480, 12);
            this.pbLettura.TabIndex = 2;
            this.pbLettura.Visible = false;
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(298, 63);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(192, 23);
            this.btnLeggi.TabIndex = 1;
            this.btnLeggi.Text = "_Leggi tutti i messaggi da centrale";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnRigenera_Click);
            // 
            // lblInfoLettura
            // 
            this.lblInfoLettura.Location = new System.Drawing.Point(6, 16);
            this.lblInfoLettura.Name = "lblInfoLettura";
            this.lblInfoLettura.Size = new System.Drawing.Size(484, 45);
            this.lblInfoLettura.TabIndex = 0;
            this.lblInfoLettura.Text = "_Questa attività consente la lettura da centrale di tutti i messaggi presenti sulla scheda vocale. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupScrittura
            // 
            this.GroupScrittura.Controls.Add(this.lblContaScrittura);
            this.GroupScrittura.Controls.Add(this.pbScrittura);
            this.GroupScrittura.Controls.Add(this.btnScrivi);
            this.GroupScrittura.Controls.Add(this.lblInfoScrittura);
            this.GroupScrittura.Location = new System.Drawing.Point(12, 167);
            this.GroupScrittura.Name = "GroupScrittura";
            this.GroupScrittura.Size = new System.Drawing.Size(554, 136);
            this.GroupScrittura.SupportThemes = false;
            this.GroupScrittura.TabIndex = 92;
            this.GroupScrittura.Text = "_Scrittura di tutti i messaggi su centrale";
            // 
            // lblContaScrittura
            // 
            this.lblContaScrittura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaScrittura.ForeColor = System.Drawing.Color.Red;
            this.lblContaScrittura.Location = new System.Drawing.Point(10, 106);
            this.lblContaScrittura.Name = "lblContaScrittura";
            this.lblContaScrittura.Size = new System.Drawing.Size(480, 17);
            this.lblContaScrittura.TabIndex = 4;
            this.lblContaScrittura.Text = "label3";
            this.lblContaScrittura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaScrittura.Visible = false;
            // 
            // pbScrittura
            // 
            this.pbScrittura.Location = new System.Drawing.Point(9, 91);
            this.pbScrittura.Name = "pbScrittura";
            this.pbScrittura.Size = new System.Drawing.Size(481, 10);
            this.pbScrittura.TabIndex = 3;
            this.pbScrittura.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(302, 62);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(192, 23);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "_Scrivi tutti i messaggi da centrale";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblInfoScrittura
            // 
            this.lblInfoScrittura.Location = new System.Drawing.Point(6, 16);
            this.lblInfoScrittura.Name = "lblInfoScrittura";
            this.lblInfoScrittura.Size = new System.Drawing.Size(484, 45);
            this.lblInfoScrittura.TabIndex = 0;
            this.lblInfoScrittura.Text = "_Questa attività consente la scrittura su centrale di tutti i messaggi vocali presenti in programmazione. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupFormattazione
            // 
            this.GroupFormattazione.Controls.Add(this.btnFormatta);
            this.GroupFormattazione.Controls.Add(this.lblFormatSottoOperazione);
            this.GroupFormattazione.Controls.Add(this.progressBar2);
            this.GroupFormattazione.Controls.Add(this.lblFormatOperazione);
            this.GroupFormattazione.Controls.Add(this.progressBar1);
            this.GroupFormattazione.Controls.Add(this.rbDefault);
            this.GroupFormattazione.Controls.Add(this.rbPreserva);
            this.GroupFormattazione.Controls.Add(this.btnStopFormat);
            this.GroupFormattazione.Controls.Add(this.btnVersioneSLogos);
            this.GroupFormattazione.Controls.Add(this.txtVersioneSLogos);
            this.GroupFormattazione.Controls.Add(this.lblversioneSLogos);
            this.GroupFormattazione.Controls.Add(this.lblInfoFormattazione);
            this.GroupFormattazione.Location = new System.Drawing.Point(12, 309);
            this.GroupFormattazione.Name = "GroupFormattazione";
            this.GroupFormattazione.Size = new System.Drawing.Size(554, 299);
            this.GroupFormattazione.TabIndex = 16;
            this.GroupFormattazione.TabStop = false;
            this.GroupFormattazione.Text = "_Formattazione scheda SmartLogos alla versione 2.0x";
            // 
            // lblFormatSottoOperazione
            // 
            this.lblFormatSottoOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormatSottoOperazione.ForeColor = System.Drawing.Color.Red;
            this.lblFormatSottoOperazione.Location = new System.Drawing.Point(10, 194);
            this.lblFormatSottoOperazione.Name = "lblFormatSottoOperazione";
            this.lblFormatSottoOperazione.Size = new System.Drawing.Size(480, 17);
            this.lblFormatSottoOperazione.TabIndex = 22;
            this.lblFormatSottoOperazione.Text = "label3";
            this.lblFormatSottoOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormatSottoOperazione.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(9, 181);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(481, 10);
            this.progressBar2.TabIndex = 21;
            this.progressBar2.Visible = false;
            // 
            // lblFormatOperazione
            // 
            this.lblFormatOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormatOperazione.ForeColor = System.Drawing.Color.Red;
            this.lblFormatOperazione.Location = new System.Drawing.Point(10, 161);
            this.lblFormatOperazione.Name = "lblFormatOperazione";
            this.lblFormatOperazione.Size = new System.Drawing.Size(480, 17);
            this.lblFormatOperazione.TabIndex = 20;
            this.lblFormatOperazione.Text = "label3";
            this.lblFormatOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormatOperazione.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 148);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(481, 10);
            this.progressBar1.TabIndex = 19;
            this.progressBar1.Visible = false;
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Location = new System.Drawing.Point(9, 111);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(191, 17);
            this.rbDefault.TabIndex = 18;
            this.rbDefault.Text = "_Formatta con i messaggi di default";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbPreserva
            // 
            this.rbPreserva.AutoSize = true;
            this.rbPreserva.Checked = true;
            this.rbPreserva.Location = new System.Drawing.Point(9, 94);
            this.rbPreserva.Name = "rbPreserva";
            this.rbPreserva.Size = new System.Drawing.Size(253, 17);
            this.rbPreserva.TabIndex = 17;
            this.rbPreserva.TabStop = true;
            this.rbPreserva.Text = "_Preserva i messaggi precedentemente registrati";
            this.rbPreserva.UseVisualStyleBackColor = true;
            // 
            // btnStopFormat
            // 
            this.btnStopFormat.Location = new System.Drawing.Point(298, 92);
            this.btnStopFormat.Name = "btnStopFormat";
            this.btnStopFormat.Size = new System.Drawing.Size(192, 23);
            this.btnStopFormat.TabIndex = 16;
            this.btnStopFormat.Text = "_Interrompi operazione";
            this.btnStopFormat.UseVisualStyleBackColor = true;
            this.btnStopFormat.Visible = false;
            this.btnStopFormat.Click += new System.EventHandler(this.btnStopFormat_Click);
            // 
            // btnVersioneSLogos
            // 
            this.btnVersioneSLogos.Location = new System.Drawing.Point(298, 65);
            this.btnVersioneSLogos.Name = "btnVersioneSLogos";
            this.btnVersioneSLogos.Size = new System.Drawing.Size(192, 23);
            this.btnVersioneSLogos.TabIndex = 15;
            this.btnVersioneSLogos.Text = "_Check SmartLogos";
            this.btnVersioneSLogos.UseVisualStyleBackColor = true;
            this.btnVersioneSLogos.Click += new System.EventHandler(this.btnVersioneSLogos_Click);
            // 
            // txtVersioneSLogos
            // 
            this.txtVersioneSLogos.Location = new System.Drawing.Point(187, 67);
            this.txtVersioneSLogos.Name = "txtVersioneSLogos";
            this.txtVersioneSLogos.ReadOnly = true;
            this.txtVersioneSLogos.Size = new System.Drawing.Size(100, 20);
            this.txtVersioneSLogos.TabIndex = 14;
            // 
            // lblversioneSLogos
            // 
            this.lblversioneSLogos.Location = new System.Drawing.Point(6, 68);
            this.lblversioneSLogos.Name = "lblversioneSLogos";
            this.lblversioneSLogos.Size = new System.Drawing.Size(184, 19);
            this.lblversioneSLogos.TabIndex = 13;
            this.lblversioneSLogos.Text = "_Versione della scheda vocale";
            // 
            // lblInfoFormattazione
            // 
            this.lblInfoFormattazione.Location = new System.Drawing.Point(7, 16);
            this.lblInfoFormattazione.Name = "lblInfoFormattazione";
            this.lblInfoFormattazione.Size = new System.Drawing.Size(484, 45);
            this.lblInfoFormattazione.TabIndex = 1;
            this.lblInfoFormattazione.Text = "_Questa attività consente la formattazione della scheda vocale SmartLogos alla versione 2.0x. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // btnFormatta
            // 
            this.btnFormatta.Location = new System.Drawing.Point(298, 93);
            this.btnFormatta.Name = "btnFormatta";
            this.btnFormatta.Size = new System.Drawing.Size(192, 23);
            this.btnFormatta.TabIndex = 23;
            this.btnFormatta.Text = "_Formatta la scheda vocale";
            this.btnFormatta.UseVisualStyleBackColor = true;
            this.btnFormatta.Click += new System.EventHandler(this.btnFormatta_Click);
            // 
            // Living_FunzioniMessaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(713, 620);
            this.Controls.Add(this.GroupScrittura);
            this.Controls.Add(this.GroupLettura);
            this.Controls.Add(this.GroupFormattazione);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_FunzioniMessaggi";
            this.Text = "LIVING_FunzioniMessaggi";
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).EndInit();
            this.GroupLettura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).EndInit();
            this.GroupScrittura.ResumeLayout(false);
            this.GroupFormattazione.ResumeLayout(false);
            this.GroupFormattazione.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageListSirene;
        private System.Windows.Forms.Timer timerSuono;
        private System.Windows.Forms.Timer timerLampeggio;
        private Infragistics.Win.Misc.UltraGroupBox GroupLettura;
        /// <summary>
        /// Hidden until a read starts. It is placed over btnLeggi, at almost the same position.
        /// </summary>
        private System.Windows.Forms.Button btnStopRead;
        private System.Windows.Forms.Label lblContaLettura;
        /// <summary>
        /// Counts messages fetched during a read, driven by btnRigenera_Click.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbLettura;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Label lblInfoLettura;
        private Infragistics.Win.Misc.UltraGroupBox GroupScrittura;
        private System.Windows.Forms.Label lblContaScrittura;
        private System.Windows.Forms.ProgressBar pbScrittura;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Label lblInfoScrittura;
        /// <summary>
        /// A plain GroupBox whose Visible is switched by ImpostaLingua according to the panel
        /// firmware prefix.
        /// </summary>
        private System.Windows.Forms.GroupBox GroupFormattazione;
        private System.Windows.Forms.Label lblInfoFormattazione;
        private System.Windows.Forms.Button btnVersioneSLogos;
        private System.Windows.Forms.TextBox txtVersioneSLogos;
        private System.Windows.Forms.Label lblversioneSLogos;
        private System.Windows.Forms.RadioButton rbDefault;
        private System.Windows.Forms.RadioButton rbPreserva;
        private System.Windows.Forms.Button btnStopFormat;
        /// <summary>
        /// Shows the per-message count during the board read or write inside formatting.
        /// </summary>
        private System.Windows.Forms.Label lblFormatSottoOperazione;
        /// <summary>
        /// Tracks single messages during the board read or write of formatting, with a range of the
        /// message count plus one.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label lblFormatOperazione;
        /// <summary>
        /// Tracks the formatting phases, from 1 to 5.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnFormatta;
        #endregion
    }
}
