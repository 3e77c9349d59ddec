/*
 * A Windows Forms page that moves the voice-message data of the panel's voice board between the
 * board and the shared RAM image in _ram, and reformats the board from one message encoding to
 * another. Each operation builds its own Comm link, disables the main form's tree, runs its loop
 * on the UI thread with Application.DoEvents so a stop button can set bStop, then restores the
 * controls and closes the link. Formatting reads the board version and the panel firmware to
 * choose a source and a target encoding. It then fills a destination buffer in one of three ways:
 * by copying, by chaining native transfer.dll conversions, or by loading a default message file.
 * It writes that buffer back block by block, stores a version tag and copies the result into _ram.
 * Captions come from the global string table, and the firmware prefix decides which formatting
 * captions appear.
 */
using System;
using System.IO;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// The form keeps no state of its own beyond the references given to the constructor and the
    /// bStop flag. Every handler works on the shared _ram image, so a read or a format replaces
    /// what the rest of the program sees in _ram.MessaggiVocali, and a write sends that content to
    /// the board.
    /// </summary>
    public class Living_FunzioniMessaggi : Form
    {
        /// <summary>
        /// Shared RAM image of the panel. Its MessaggiVocali.buffmsg byte buffer and messaggi array
        /// are what the read, write and format operations fill or send. It also supplies
        /// Centrale.CodiceInstallatore for the firmware check.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Global settings that supply the string table (StringheGlobali) for every caption, the
        /// current language name, and path_msg, the folder prefix for the default message files.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main window. Its ultraTree1 is disabled during long operations, its
        /// toolStripProgressBar1 is handed to the per-message Comm calls, and its _ActiveTab is
        /// passed by ref to the firmware revision check.
        /// </summary>
        formMain _myForm;
        /// <summary>
        /// Customer record whose Firmware string picks the captions and the target encoding. It is
        /// passed by ref to Comm and to LeggiRevisioneFirmware, so those calls can change the value
        /// that later code reads.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Cancel flag that the read loops poll between messages or blocks. The stop buttons set it
        /// while a loop yields through Application.DoEvents. btnRigenera_Click and
        /// FormattaSchedaVocale clear it before they start.
        /// </summary>
        private bool bStop = false;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageListSirene;
        private System.Windows.Forms.Timer timerSuono;
        private System.Windows.Forms.Timer timerLampeggio;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before ImpostaLingua sets their captions, so InitializeComponent
        /// runs first. The fields are assigned before ImpostaLingua because it reads _DatiGlobali
        /// and _Cliente.Firmware.
        /// </summary>
        public Living_FunzioniMessaggi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myForm)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            _Cliente = Cliente;
            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            // Every caption here comes from string group 9406, and the third argument picks the
            // entry. Index 113 is reused for both stop buttons.
            GroupLettura.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 100, true);
            lblInfoLettura.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 101, true);
            btnLeggi.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 102, true);
            GroupScrittura.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 104, true);
            lblInfoScrittura.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 105, true);
            btnScrivi.Text=StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 106, true);
            rbPreserva.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 110, true);
            rbDefault.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 111, true);
            btnFormatta.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 112, true);
            btnStopFormat.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 113, true);
            btnStopRead.Text= StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 113, true);

            // Only the first three characters of Firmware are compared, so "5.1x" matches "5.1". A
            // Firmware shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, which is caught neither here nor in the constructor.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Version 1.0 shows the group but leaves the designer's caption and info text
                // untouched.
                case "1.0":
                    GroupFormattazione.Visible = true;
                    break;
                case "2.0":
                case "2.1":
                    GroupFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 108, true);
                    lblInfoFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 109, true);
                    GroupFormattazione.Visible = true;
                    break;
                case "3.0":
                    GroupFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 123, true);
                    lblInfoFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 124, true);
                    GroupFormattazione.Visible = true;
                    break;
                case "4.0":
                    GroupFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 125, true);
                    lblInfoFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 126, true);
                    GroupFormattazione.Visible = true;
                    break;
                case "5.0":
                case "5.1":
                    GroupFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 127, true);
                    lblInfoFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 128, true);
                    GroupFormattazione.Visible = true;
                    break;
                // 6.0 uses the same caption indices, 127 and 128, as the 5.x branch.
                case "6.0":
                    GroupFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 127, true);
                    lblInfoFormattazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 128, true);
                    GroupFormattazione.Visible = true;
                    break;
                // Any other prefix hides the whole formatting group, so btnFormatta and
                // btnVersioneSLogos cannot be reached.
                default:
                    GroupFormattazione.Text = "";
                    GroupFormattazione.Visible = false;
                    break;
            }

            // Order matters here. btnFormatta, rbPreserva and rbDefault were already set from
            // group 9406 above, and the assignments from ids 9650 to 9652 overwrite them, so these
            // are the texts the user sees.
            lblversioneSLogos.Text = StringheFunct.CercaStringa(9648, _DatiGlobali.StringheGlobali, 0, true);
            btnVersioneSLogos.Text = StringheFunct.CercaStringa(9649, _DatiGlobali.StringheGlobali, 0, true);
            btnFormatta.Text = StringheFunct.CercaStringa(9650, _DatiGlobali.StringheGlobali, 0, true);
            rbPreserva.Text = StringheFunct.CercaStringa(9651, _DatiGlobali.StringheGlobali, 0, true);
            rbDefault.Text = StringheFunct.CercaStringa(9652, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Locks (Op 1) or unlocks (Op 0) the main form's tree so the user cannot leave this page
        /// while a Comm operation runs. Any other Op value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    _myForm.ultraTree1.Enabled = true;
                    break;
                case 1:
                    _myForm.ultraTree1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Handler of btnLeggi. It reads every message from the board into
        /// _ram.MessaggiVocali.buffmsg one index at a time, then derives each message's
        /// TipoCodifica from the buffer. A backup of the buffer is taken first so that a failed
        /// message read can put the old content back.
        /// </summary>
        private void btnRigenera_Click(object sender, EventArgs e)
        {
            #region Come era prima

            // Prefix for the progress label, which is followed by the 1-based count: after message
            // index 2 the label shows this text plus " 3".
            string Operazione = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 103, true);

            //Memorizzo nel buffer di backup dei messaggi i messaggi memorizzati su RAM
            byte[] bTmpBuffer = new byte[general.SIZE_DATA_FLASH];
            // CopyTo needs bTmpBuffer to be at least as long as buffmsg, or it throws before any
            // board traffic. This snapshot is what the failure branch of the loop copies back.
            _ram.MessaggiVocali.buffmsg.CopyTo(bTmpBuffer, 0);

            // Clearing bStop first keeps a stop pressed during an earlier operation from ending
            // this read at once. The stop button sits in nearly the same place as btnLeggi on the
            // form.
            bStop = false;
            btnStopRead.Visible = true;

            #region Apre la connessione verso la centrale in modalità debug
            // Each handler builds its own Comm, and every exit path below calls ChiudiConnessione
            // on it.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);

            this.Cursor = Cursors.WaitCursor;
            // The tree stays disabled until one of the AbilitaDisabilitaOperazioni(0) calls on the
            // exit paths.
            AbilitaDisabilitaOperazioni(1);

            // Verifica se è presente la scheda vocale
            if (!myComm.VerificaPresenzaVox())
            {
                // Without a voice board nothing is read, and the buffer is left as it was.
                myComm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }


            //Legge la versione del firmware
            bool bStateVerificaAreeInserite;
            // The Comm's bVerificaAreeInserite value is saved, set to false only for the firmware
            // revision call, and put back on both the failure and the success branch. Later calls
            // on myComm therefore see the original setting.
            bStateVerificaAreeInserite = myComm.bVerificaAreeInserite;

            myComm.bVerificaAreeInserite = false;

            // A failed revision check ends the read before the progress bar is shown or the
            // buttons are disabled.
            if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myComm.bVerificaAreeInserite = bStateVerificaAreeInserite;
                myComm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
                myComm.bVerificaAreeInserite = bStateVerificaAreeInserite;

            #endregion

            // The bar counts messages: Maximum is MAX_NUM_MESSAGGI, and each successful read adds
            // one.
            pbLettura.Visible = true;
            pbLettura.Minimum = 0;
            pbLettura.Maximum = general.MAX_NUM_MESSAGGI;
            pbLettura.Value = 0;
            lblContaLettura.Text = "";
            lblContaLettura.Visible = true;
            // All three action buttons are disabled so that a click pumped through DoEvents cannot
            // start another operation while this loop runs.
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;

            // The index is a short because LeggiMessaggi takes the message index as a short. The
            // stop flag is checked before each message, so a stop takes effect only between
            // messages.
            for (short i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Breaking on a stop does not restore the backup, so messages read so far stay in
                // buffmsg beside the older ones.
                if (bStop)
                    break;

                // Reads message i into _ram by ref and drives the main form's status bar itself. A
                // false result is handled as a failed read.
                bool bRes = myComm.LeggiMessaggi(ref _ram, i, ref _myForm.toolStripProgressBar1);
                if (!bRes)
                {
                    //ripristino il buffer messaggi precedente
                    bTmpBuffer.CopyTo(_ram.MessaggiVocali.buffmsg, 0);

                    // After restoring the backup the loop breaks, but execution still falls
                    // through to the TipoCodifica update and the final cleanup. That is where the
                    // connection is closed and the buttons are re-enabled.
                    lblContaLettura.Visible = false;
                    pbLettura.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;
                }
                // Refresh and DoEvents are needed because the loop runs on the UI thread. Without
                // them the bar and the label would not repaint, and the stop button's click would
                // not be processed until the whole read ended.
                pbLettura.Value++;
                pbLettura.Refresh();
                lblContaLettura.Text = Operazione + " " + (i + 1).ToString();
                lblContaLettura.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }
            //Aggiorno le variabili
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The value for message i comes from bytes i*10+8 (low) and i*10+9 (high) of
                // buffmsg. For i=3 the code reads bytes 38 and 39, and the values 2 and 0 give
                // TipoCodifica 2.
                try
                {
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = System.Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10 + 8)] + _ram.MessaggiVocali.buffmsg[(i * 10 + 9)] * 256);
                }
                catch
                {
                    // Convert.ToByte throws OverflowException when the sum exceeds 255, which
                    // happens whenever the high byte is non-zero: 1 and 1 give 257. TipoCodifica
                    // is then set to 0.
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                }
            }

            // Reached after a full read, a stop or a failed read, and all three paths leave the
            // form in the same idle state.
            btnStopRead.Visible = false;
            lblContaLettura.Visible = false;
            pbLettura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;
            btnFormatta.Enabled = true;
            this.Cursor = Cursors.Default;

            // The connection is closed only after the controls are restored. No ResetBus is sent
            // after a read, unlike the write handler.
            myComm.ChiudiConnessione();

            AbilitaDisabilitaOperazioni(0);

            #endregion
        }

        /// <summary>
        /// Handler of btnScrivi. It sends every message from _ram to the board one index at a time,
        /// after the same voice-board and firmware checks as the read handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region Come era prima

            // Label prefix for the write count, shown with the 1-based message number.
            string Operazione = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 107, true);

            #region Apre la connessione verso la centrale in modalità debug
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);

            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);

            // Verifica se è presente la scheda vocale
            if (!myComm.VerificaPresenzaVox())
            {
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            //Legge la versione del firmware
            if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                // Here the firmware check runs with bVerificaAreeInserite as the Comm left it. The
                // read handler, by contrast, clears that flag for the call.
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }

            #endregion

            pbScrittura.Visible = true;
            pbScrittura.Minimum = 0;
            pbScrittura.Maximum = general.MAX_NUM_MESSAGGI;
            pbScrittura.Value = 0;
            lblContaScrittura.Text = "";
            lblContaScrittura.Visible = true;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;

            // The loop has no bStop check, so once started it ends only after the last message or
            // at the first failed write.
            for (short i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                bool bRes;

                // Sends message i from _ram. Nothing is rolled back, so messages written before a
                // failure stay written.
                bRes = myComm.ScriviMessaggi(ref _ram, i, ref _myForm.toolStripProgressBar1);

                // On failure the loop breaks and the code below still runs, re-enabling the
                // buttons and closing the connection.
                if (!bRes)
                {
                    lblContaScrittura.Visible = false;
                    pbScrittura.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    break;
                }
                pbScrittura.Value++;
                pbScrittura.Refresh();
                lblContaScrittura.Text = Operazione + " " + (i + 1).ToString();
                lblContaScrittura.Refresh();
                // DoEvents keeps the form repainting during the long write on the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }

            lblContaScrittura.Visible = false;
            pbScrittura.Visible = false;
            btnLeggi.Enabled = true;
            btnScrivi.Enabled = true;
            btnFormatta.Enabled = true;
            this.Cursor = Cursors.Default;

            // ResetBus is sent after every write run, whether it completed or broke on a failure,
            // and before the connection is closed.
            myComm.ResetBus();
            myComm.ChiudiConnessione();

            AbilitaDisabilitaOperazioni(0);
            #endregion
        }

        /// <summary>
        /// Empty load handler; all setup happens in the constructor.
        /// </summary>
        private void Living_FunzioniMessaggi_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the default message file and a two-letter language tag for target encoding FW. The
        /// file name is appended to path_msg with no separator, so path_msg has to end with one. FW
        /// 1 uses names without a suffix, FW 2 to 5 add _FW, and every other value, 0 and 6
        /// included, falls to the _6 files. Unknown languages fall back to English.
        /// </summary>
        private void TrovaPathMSGDefault(ref string mypath, ref string VersionLang, byte FW)
        {
            //Trova il percorso dei messaggi server delle varie lingue e relative versioni
            if (FW == 1)
            {
                // LinguaCorrente is compared in upper case, so "Italiano" and "ITALIANO" take the
                // same branch. A null LinguaCorrente would throw NullReferenceException here.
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
                    // Portuguese uses the "por" file-name stem but the tag "PO".
                    case "PORTUGUES":
                        mypath = _DatiGlobali.path_msg + "messaggipor.dat";
                        VersionLang = "PO";
                        break;
                    default:
                        mypath = _DatiGlobali.path_msg + "messaggiEN.dat";
                        VersionLang = "EN";
                        break;
                }
            }
            else if (FW == 2)
            {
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
            }
            else if (FW == 3)
            {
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
            }
            else if (FW == 4)
            {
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
                    // From FW 4 on, Spanish and Portuguese use the English file but keep their own
                    // tag, so the version text written later still ends in ES or PO.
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
            }
            else if (FW == 5)
            {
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
            }
            else
            {
                // Reached for any FW other than 1 to 5.
                switch (_DatiGlobali.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        mypath = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                        VersionLang = "IT";
                        break;
                    case "ENGLISH":
                        mypath = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                        VersionLang = "EN";
                        break;
                    case "ESPANOL":
                        mypath = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                        VersionLang = "ES";
                        break;
                    case "PORTUGUES":
                        mypath = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                        VersionLang = "PO";
                        break;
                    default:
                        mypath = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                        VersionLang = "EN";
                        break;
                }
            }
        }

        /// <summary>
        /// Loads a default message file for encoding FW into BuffMsgDST. Unlike
        /// TrovaPathMSGDefault, the name here starts with a backslash. The method returns false
        /// only when an exception escapes, for example when the file cannot be opened. A missing
        /// file still returns true and leaves the buffer untouched.
        /// </summary>
        private bool CaricaMessaggiDefault(ref byte[] BuffMsgDST, byte FW)
        {
            // Stays empty for an FW outside 1 to 6. File.Exists on the bare folder path then
            // returns false, because that path is a directory, so nothing is loaded and true is
            // returned.
            string mypath = "";

            try
            {
                //Trova il percorso dei messaggi server delle varie lingue e relative versioni
                switch (_DatiGlobali.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        switch (FW)
                        {
                            case 1:
                                mypath = "\\messaggiIT.dat";
                                break;
                            case 2:
                                mypath = "\\messaggiIT_2.dat";
                                break;
                            case 3:
                                mypath = "\\messaggiIT_3.dat";
                                break;
                            case 4:
                                mypath = "\\messaggiIT_4.dat";
                                break;
                            case 5:
                                mypath = "\\messaggiIT_5.dat";
                                break;
                            case 6:
                                mypath = "\\messaggiIT_6.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (FW)
                        {
                            case 1:
                                mypath = "\\messaggiEN.dat";
                                break;
                            case 2:
                                mypath = "\\messaggiEN_2.dat";
                                break;
                            case 3:
                                mypath = "\\messaggiEN_3.dat";
                                break;
                            case 4:
                                mypath = "\\messaggiEN_4.dat";
                                break;
                            case 5:
                                mypath = "\\messaggiEN_5.dat";
                                break;
                            case 6:
                                mypath = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Spanish has no FW 1 file of its own and uses the English one. It has its own
                    // files only for FW 2 and 3.
                    case "ESPANOL":
                        switch (FW)
                        {
                            case 1:
                                mypath = "\\messaggiEN.dat";
                                break;
                            case 2:
                                mypath = "\\messaggiES_2.dat";
                                break;
                            case 3:
                                mypath = "\\messaggiES_3.dat";
                                break;
                            case 4:
                                mypath = "\\messaggiEN_4.dat";
                                break;
                            case 5:
                                mypath = "\\messaggiEN_5.dat";
                                break;
                            case 6:
                                mypath = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Portuguese follows the same pattern as Spanish: its own files for FW 2 and
                    // 3, English ones otherwise.
                    case "PORTUGUES":
                        switch (FW)
                        {
                            case 1:
                                mypath = "\\messaggiEN.dat";
                                break;
                            case 2:
                                mypath = "\\messaggipor_2.dat";
                                break;
                            case 3:
                                mypath = "\\messaggipor_3.dat";
                                break;
                            case 4:
                                mypath = "\\messaggiEN_4.dat";
                                break;
                            case 5:
                                mypath = "\\messaggiEN_5.dat";
                                break;
                            case 6:
                                mypath = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Unknown languages use the English file for every FW.
                    default:
                        switch (FW)
                        {
                            case 1:
                                mypath = "\\messaggiEN.dat";
                                break;
                            case 2:
                                mypath = "\\messaggiEN_2.dat";
                                break;
                            case 3:
                                mypath = "\\messaggiEN_3.dat";
                                break;
                            case 4:
                                mypath = "\\messaggiEN_4.dat";
                                break;
                            case 5:
                                mypath = "\\messaggiEN_5.dat";
                                break;
                            case 6:
                                mypath = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                }

                //Apertura file
                if (File.Exists(_DatiGlobali.path_msg + mypath))
                {
                    FileStream fs;
                    // The file is opened read-only. An open failure throws into the outer catch,
                    // which returns false.
                    fs = new FileStream(_DatiGlobali.path_msg + mypath, FileMode.Open, FileAccess.Read);
                    if (fs != null)
                    {
                        // Reads one byte for each slot in BuffMsgDST, across the buffer's full
                        // length and whatever the file's size.
                        for (int i = 0; i < BuffMsgDST.Length; i++)
                        {
                            try
                            {
                                // ReadByte returns -1 at end of file, which makes Convert.ToByte
                                // throw OverflowException, and the empty catch then leaves that
                                // slot as it was. A file shorter than the buffer therefore fills
                                // only its own length. The rest keeps its earlier content, which
                                // is zero in a freshly allocated array.
                                BuffMsgDST[i] = System.Convert.ToByte(fs.ReadByte());
                            }
                            catch { }
                        }
                        // The inner catch swallows every read exception, so the loop always
                        // finishes and the stream is closed here.
                        fs.Close();
                    }
                }
                // Also true when the file did not exist, so callers cannot tell a loaded buffer
                // from an untouched one.
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the board block by block into BuffMsgSRC. Block count: 400 for version 1, 500 for
        /// versions 2 to 5. It returns false on a stop request, a failed block or any exception.
        /// </summary>
        private bool CaricaMessaggiVocaliDaScheda(ref byte[] BuffMsgSRC, Comm myComm, byte FW_S)
        {
            // An FW_S with no case, such as 0 or 6, leaves max at 0. The loop is then skipped and
            // true is returned with nothing read.
            int max = 0;
            try
            {
                //Imposta parametri code download e barra
                switch (FW_S)
                {
                    case 1:
                        max = 400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        max = 500;
                        break;
                }

                //Barra
                progressBar2.Visible = true;
                progressBar2.Minimum = 0;
                // Maximum is max + 1 and Value starts at 1, so the bar is full after max blocks.
                // With 500 blocks it runs from 1 to 501.
                progressBar2.Maximum = max + 1;
                progressBar2.Value = 1;
                progressBar2.Refresh();

                //Lettura messaggi vocali da scheda
                for (int i = 0; i < max; i++)
                {
                    // A stop is honored only between blocks, and blocks already read stay in
                    // BuffMsgSRC.
                    if (bStop)
                        return false;
                    // Block i is read into BuffMsgSRC by ref. How a block maps onto the buffer is
                    // left to Comm.
                    bool bRes = myComm.LeggiMessaggiBassoLivello(ref BuffMsgSRC, i);
                    if (!bRes)
                        return false;

                    progressBar2.Value++;
                    progressBar2.Refresh();
                    // Uses the same read caption, index 103, as the per-message read loop,
                    // followed by the 1-based block number.
                    lblFormatSottoOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 103, true) + " " + (i + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    // DoEvents lets a click on btnStopFormat set bStop while this loop runs on the
                    // UI thread.
                    System.Windows.Forms.Application.DoEvents();
                }

                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes BuffMsgDST to the board block by block for target encoding FW_D. That means 400
        /// blocks for 1, 500 for 2 to 6, and none for other values, in which case true is returned
        /// without writing. There is no stop check. The method returns false on the first failed
        /// block or on any exception, and blocks already sent stay written.
        /// </summary>
        private bool ScriviMessaggiVocaliSuScheda(byte[] BuffMsgDST, Comm myComm, byte FW_D)
        {
            int max = 0;
            try
            {
                //Imposta parametri code download e barra
                switch (FW_D)
                {
                    case 1:
                        max = 400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    // Unlike the read side, this switch counts 6, so a board formatted to encoding
                    // 6 receives 500 blocks.
                    case 6:
                        max = 500;
                        break;
                }

                //Barra
                progressBar2.Visible = true;
                progressBar2.Minimum = 0;
                // Same bar arrangement as the read: Value runs from 1 to max + 1.
                progressBar2.Maximum = max + 1;
                progressBar2.Value = 1;
                progressBar2.Refresh();

                //Scrittura messaggi vocali su scheda
                for (int i = 0; i < max; i++)
                {
                    // Sends block i of BuffMsgDST to the board.
                    bool bRes = myComm.ScriviMessaggiBassoLivello(ref BuffMsgDST, i);
                    if (!bRes)
                        return false;

                    progressBar2.Value++;
                    progressBar2.Refresh();
                    // Write caption index 107, the same one the per-message write loop uses.
                    lblFormatSottoOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 107, true) + " " + (i + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }

                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Native converters in transfer.dll, called with the cdecl convention. Each takes an input
        /// buffer, an output buffer and an ASCII path padded with NULs, and returns a byte that
        /// TransferMessage treats as success only when it is 0. Each converter moves one encoding
        /// step up, so larger jumps chain them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_1_to_2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_2_to_3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_3_to_4", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_3_to_4(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_4_to_5", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_4_to_5(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// Turns the board's old data (BuffMsgSRC, in encoding Inizio) into data for encoding Fine
        /// in BuffMsgDST. It returns 0 on success and a non-zero value otherwise. Equal encodings
        /// copy the data, upward steps run the native converters in order, and downward steps
        /// discard the source and load the target's default messages.
        /// </summary>
        private byte TransferMessage(byte Inizio, byte Fine, byte[] BuffMsgSRC, ref byte[] BuffMsgDST, byte[] MyPathBytes)
        {
            string sConta = Inizio.ToString() + "-" + Fine.ToString();
            // Scratch buffer for chained conversions. It is the same size as BuffMsgDST and 16
            // bytes larger than the source buffer that FormattaSchedaVocale allocates.
            byte[] tmp = new byte[4325376];
            byte res = 0;

            byte ris1 = 0;
            byte ris2 = 0;
            byte ris3 = 0;

            try
            {
                // The key is "start-end", for example Inizio 2 and Fine 4 give "2-4". A pair with
                // no case, such as one with a 0 or a 6, returns 1. A managed exception returns 1.
                switch (sConta)
                {
                    // Plain copy of BuffMsgSRC.Length bytes. BuffMsgDST is 16 bytes longer in
                    // FormattaSchedaVocale, so its last 16 bytes keep what they had, which is
                    // zeros from allocation.
                    case "1-1":
                        //Copia da 1.00
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        res = 0;
                        break;
                    // A single step returns the native result as it is, so any non-zero byte, not
                    // only 1, counts as failure for the caller.
                    case "1-2":
                        //Da 1.00 a 2.00
                        res = transfer_message_fm_1_to_2(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "1-3":
                        //Da 1.00 a 3.00
                        ris1 = transfer_message_fm_1_to_2(BuffMsgSRC, tmp, MyPathBytes);
                        ris2 = transfer_message_fm_2_to_3(tmp, BuffMsgDST, MyPathBytes);
                        // res is 0 only if both steps returned 0. Both native calls run before the
                        // test, so the second one runs on tmp even when the first step failed.
                        if (ris1 == 0 & ris2 == 0)
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "1-4":
                        //Da 1.00 a 4.00
                        ris1 = transfer_message_fm_1_to_2(BuffMsgSRC, tmp, MyPathBytes);
                        // tmp is passed as both input and output for the middle step, so that
                        // converter works in place on the scratch buffer.
                        ris2 = transfer_message_fm_2_to_3(tmp, tmp, MyPathBytes);
                        ris3 = transfer_message_fm_3_to_4(tmp, BuffMsgDST, MyPathBytes);
                        if (ris1 == 0 & ris2 == 0 & ris3 == 0)
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "1-5":
                        //Da 1.00 a 5.00
                        ris1 = transfer_message_fm_1_to_2(BuffMsgSRC, tmp, MyPathBytes);
                        ris2 = transfer_message_fm_2_to_3(tmp, tmp, MyPathBytes);
                        ris3 = transfer_message_fm_3_to_4(tmp, tmp, MyPathBytes);
                        // The 4-to-5 result is combined with the 3-to-4 result in ris3.
                        ris3 |= transfer_message_fm_4_to_5(tmp, BuffMsgDST, MyPathBytes);
                        // Any non-zero step result gives 1, including a failure of only the 4-to-5
                        // step, which is folded into ris3.
                        if (ris1 == 0 & ris2 == 0 & ris3 == 0)
                            res = 0;
                        else
                            res = 1;
                        break;
                    // A downgrade does not use BuffMsgSRC at all. The target's default message
                    // file replaces the whole content, so recorded messages are not carried over.
                    case "2-1":
                        //Da 2.00 a 1.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "2-2":
                        //Copia da 2.00
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        res = 0;
                        break;
                    case "2-3":
                        //Da 2.00 a 3.00
                        res = transfer_message_fm_2_to_3(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "2-4":
                        //Da 2.00 a 4.00
                        ris1 = transfer_message_fm_2_to_3(BuffMsgSRC, tmp, MyPathBytes);
                        ris2 = transfer_message_fm_3_to_4(tmp, BuffMsgDST, MyPathBytes);
                        if (ris1 == 0 & ris2 == 0)
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "2-5":
                        //Da 2.00 a 5.00
                        ris1 = transfer_message_fm_2_to_3(BuffMsgSRC, tmp, MyPathBytes);
                        ris2 = transfer_message_fm_3_to_4(tmp, tmp, MyPathBytes);
                        ris3 = transfer_message_fm_4_to_5(tmp, BuffMsgDST, MyPathBytes);
                        if (ris1 == 0 & ris2 == 0 & ris3 == 0)
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "3-1":
                        //Da 3.00 a 1.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "3-2":
                        //Da 3.00 a 2.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "3-3":
                        //Copia da 3.00
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        res = 0;
                        break;
                    case "3-4":
                        //Da 3.00 a 4.00
                        res = transfer_message_fm_3_to_4(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    // Here the two native results are OR-ed straight into res, so res can be a
                    // non-zero value other than 1. The caller only tests res != 0.
                    case "3-5":
                        //Da 3.00 a 5.00
                        res = transfer_message_fm_3_to_4(BuffMsgSRC, tmp, MyPathBytes);
                        res |= transfer_message_fm_4_to_5(tmp, BuffMsgDST, MyPathBytes);
                        break;
                    case "4-1":
                        //Da 4.00 a 1.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "4-2":
                        //Da 4.00 a 2.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "4-3":
                        //Da 4.00 a 3.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 3))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "4-4":
                        //Copia da 4.00
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        res = 0;
                        break;
                    case "4-5":
                        //Da 4.00 a 5.00
                        res = transfer_message_fm_4_to_5(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "5-1":
                        //Da 5.00 a 1.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 1))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "5-2":
                        //Da 5.00 a 2.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 2))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "5-3":
                        //Da 5.00 a 3.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 3))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "5-4":
                        //Da 5.00 a 4.00 = Azzera scheda
                        if (CaricaMessaggiDefault(ref BuffMsgDST, 4))
                            res = 0;
                        else
                            res = 1;
                        break;
                    case "5-5":
                        //Copia da 5.00
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        res = 0;
                        break;
                    default:
                        res = 1;
                        break;
                }

                // Returns the result of whichever case ran.
                return res;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Runs a full reformat from encoding Inizio to encoding Fine. It fills BuffMsgDST, either
        /// by reading the board into BuffMsgSRC and converting or by loading the defaults for Fine.
        /// It then writes the buffer to the board, stores a version tag, resets the bus and copies
        /// the result into _ram. Every failure return restores the controls and closes the
        /// connection without touching _ram.
        /// </summary>
        private void FormattaSchedaVocale(byte Inizio, byte Fine)
        {
            /*Trasferimento e ricodifica vocalica della scheda vocale
             Inizio = Codifica di partenza da cui trasformare
             Fine = Codifica di arrivo per cui trasformare
            */

            System.Text.Encoding MyEncode;
            // Source buffer for the board read, 16 bytes shorter than the destination and scratch
            // buffers used by TransferMessage.
            byte[] BuffMsgSRC = new byte[4325360];
            byte[] BuffMsgDST = new byte[4325376];
            // Language tag from TrovaPathMSGDefault, appended to the version text written to the
            // board. It stays empty in default mode, because TrovaPathMSGDefault runs only when
            // messages are preserved.
            string VersioneMsg = "";
            string mypath = "";
            string Vers = "";
            bool bres = true;
            byte res = 0;

            // Cleared here so that a stop left over from an earlier run does not end the board
            // read at once.
            bStop = false;
            // The stop button sits in nearly the same place as btnFormatta. It is hidden again as
            // soon as the read phase ends, since the later phases do not check bStop.
            btnStopFormat.Visible = true;

            #region Apre la connessione verso la centrale in modalità debug
            this.Cursor = Cursors.WaitCursor;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;
            lblFormatOperazione.Text = "";
            lblFormatSottoOperazione.Text = "";
            lblFormatOperazione.Visible = true;
            lblFormatSottoOperazione.Visible = true;
            AbilitaDisabilitaOperazioni(1);

            // This Comm is opened without the voice-board or firmware checks. btnFormatta_Click
            // has already checked for the voice board on a separate connection, which it closed.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);

            #endregion

            try
            {
                //Progress of all operation formatta

                progressBar1.Visible = true;
                progressBar1.Minimum = 0;
                // The overall bar has four steps: Value starts at 1 and reaches 5 after reading,
                // transfer, writing and the RAM update, each adding one.
                progressBar1.Maximum = 5;
                progressBar1.Value = 1;
                progressBar1.Refresh();

                // Caption 114 is replaced by caption 116 right after, with only a Refresh between
                // them.
                lblFormatOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 114, true);
                lblFormatOperazione.Refresh();

                //Leggi da scheda
                lblFormatOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 116, true);
                lblFormatOperazione.Refresh();
                // In default mode the board is not read at all, and Inizio is ignored. The
                // defaults for Fine go straight into BuffMsgDST, which is why a Fine of 6 reaches
                // the write step here even though TransferMessage has no pair for it.
                if (rbDefault.Checked)
                {
                    //Se richiesto di sostituire tutto con i messaggi di default
                    bres = CaricaMessaggiDefault(ref BuffMsgDST, Fine);
                }
                else
                {
                    //Altrimenti leggi da scheda quella vecchia su BuffMsgSRC
                    bres = CaricaMessaggiVocaliDaScheda(ref BuffMsgSRC, myComm, Inizio);
                }

                //Fine lettura
                btnStopFormat.Visible = false;
                // Reached on a stop, a failed block or a failed default load. The board has not
                // been written yet at this point.
                if (!bres)
                {
                    //operazione annullata, ripristino destra con lo stato originario presente nella centrale e chiudo
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = Cursors.Default;

                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                //Barra
                progressBar1.Value++;
                progressBar1.Refresh();

                //Trasferisci
                if (!rbDefault.Checked)
                {
                    // The transfer step runs only when messages are preserved.
                    lblFormatOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 117, true);
                    lblFormatOperazione.Refresh();
                    //Preleva percorso messaggi vocali server
                    TrovaPathMSGDefault(ref mypath, ref VersioneMsg, Fine);
                    MyEncode = new System.Text.ASCIIEncoding();
                    // Padding to 250 characters with NUL gives the native side a fixed-size path
                    // ending in NULs, for any path shorter than 250 characters.
                    mypath = mypath.PadRight(250, '\0');
                    // Collapses each doubled backslash in the path built from path_msg and the
                    // file name into a single one.
                    mypath = mypath.Replace("\\\\", "\\"); //Per nomi di file con due p.to es. c:\\templ\\file.txt
                    // ASCIIEncoding turns characters outside ASCII into '?', so the bytes match
                    // the path only for ASCII paths.
                    res = this.TransferMessage(Inizio, Fine, BuffMsgSRC, ref BuffMsgDST, MyEncode.GetBytes(mypath));
                    // Any non-zero result stops here, before the board is written. That includes
                    // the 1 returned for a pair with no case, such as Inizio 0 with Fine 3.
                    if (res != 0)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        lblFormatOperazione.Visible = false;
                        lblFormatSottoOperazione.Visible = false;
                        btnLeggi.Enabled = true;
                        btnScrivi.Enabled = true;
                        btnFormatta.Enabled = true;
                        this.Cursor = Cursors.Default;

                        myComm.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        return;
                    }
                }
                //Barra
                progressBar1.Value++;
                progressBar1.Refresh();

                //Scrivi su scheda
                lblFormatOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 118, true);
                lblFormatOperazione.Refresh();
                // The buffer is written according to Fine, not Inizio, so the block count matches
                // the target encoding.
                bres = ScriviMessaggiVocaliSuScheda(BuffMsgDST, myComm, Fine);

                // A failed write leaves the board partly written: blocks already sent stay, and
                // neither _ram nor the version tag is updated.
                if (!bres)
                {
                    //operazione annullata, azzero destra con lo stato originario presente nella centrale e chiudo
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = Cursors.Default;

                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                //Barra
                progressBar1.Value++;
                progressBar1.Refresh();

                //Scrivo versione
                switch (Fine)
                {
                    // Vers maps Fine to the version text written to the board. Fine 3 in preserve
                    // mode with Italian gives "3.00IT", and an unmatched Fine leaves Vers empty.
                    case 1:
                        Vers = "1.00";
                        break;
                    case 2:
                        Vers = "2.00";
                        break;
                    case 3:
                        Vers = "3.00";
                        break;
                    case 4:
                        Vers = "4.00";
                        break;
                    case 5:
                        Vers = "5.00";
                        break;
                    // Because encoding 6 writes a tag starting with "5.00", a later
                    // btnFormatta_Click reads this board back as Inizio 5.
                    case 6:
                        Vers = "5.00"; // no, non è un errore, la versione è la stessa delle precedenti
                        break;
                }

                lblFormatOperazione.Text = StringheFunct.CercaStringa(9406, _DatiGlobali.StringheGlobali, 119, true);
                lblFormatOperazione.Refresh();
                // The tag is written only after all blocks succeeded; a failed write returns
                // before any tag is written.
                myComm.ScriviVersioneSmartLogos(Vers + VersioneMsg);

                // ResetBus runs only on the success path. The failure returns above close the
                // connection without it.
                myComm.ResetBus();

                //Copio buffer modificato in quello di ram
                for (int i = 0; i < 4325360; i++)
                {
                    try
                    {
                        // Copies the first 4325360 bytes of BuffMsgDST into _ram. If the RAM
                        // buffer is shorter, the per-byte catch swallows each out-of-range index,
                        // and the remaining bytes are not copied.
                        _ram.MessaggiVocali.buffmsg[i] = BuffMsgDST[i];
                    }
                    catch { }
                }

                //Calcolo e aggiorno le variabili
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = System.Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10 + 8)] + _ram.MessaggiVocali.buffmsg[(i * 10 + 9)] * 256);

                //Barra
                progressBar1.Value++;
                progressBar1.Refresh();

                progressBar1.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;

                // The connection is closed and the tree unlocked only after _ram has been updated.
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
            }
            catch
            {
                // Any exception in the steps above lands here. That includes an OverflowException
                // from Convert.ToByte in the TipoCodifica loop, which, unlike in the read handler,
                // is not caught per message. In that case _ram.MessaggiVocali.buffmsg has already
                // been replaced.
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;

                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
            }
        }

        /// <summary>
        /// Handler of btnFormatta. It checks for the voice board on a first connection, reads the
        /// board's version text and closes that connection. It then derives Inizio from the version
        /// and Fine from the panel firmware before calling FormattaSchedaVocale, which opens its
        /// own connection.
        /// </summary>
        private void btnFormatta_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            byte Inizio = 0;
            byte Fine = 0;
            string VersioneInCentrale = "";

            #region Apre la connessione verso la centrale in modalità debug

            // Verifica se è presente la scheda vocale
            if (myComm.VerificaPresenzaVox())
            {
                VersioneInCentrale = myComm.LeggiVersioneSchedaLogos();
                // Closed before formatting because FormattaSchedaVocale opens a second Comm of its
                // own.
                myComm.ChiudiConnessione();

                // Only the first character of the board version is used. An empty string throws
                // here, and that exception is not caught in this handler. A first character other
                // than 1 to 5 leaves Inizio at 0, which TransferMessage does not match and
                // CaricaMessaggiVocaliDaScheda reads as zero blocks.
                switch (VersioneInCentrale.Substring(0, 1))
                {
                    case "1":
                        Inizio = 1;
                        break;
                    case "2":
                        Inizio = 2;
                        break;
                    case "3":
                        Inizio = 3;
                        break;
                    case "4":
                        Inizio = 4;
                        break;
                    case "5":
                        Inizio = 5;
                        break;
                }

                // Fine follows the same firmware prefixes as ImpostaLingua and stays 0 if none
                // matches. For example, a board reporting "2.00IT" on firmware "3.00" gives Inizio
                // 2 and Fine 3, so TransferMessage takes its "2-3" case.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        Fine = 1;
                        break;
                    case "2.0":
                    case "2.1":
                        Fine = 2;
                        break;
                    case "3.0":
                        Fine = 3;
                        break;
                    case "4.0":
                        Fine = 4;
                        break;
                    case "5.0":
                    case "5.1":
                        Fine = 5;
                        break;
                    // Fine 6 reaches the board only in default mode, since in preserve mode
                    // TransferMessage has no pair ending in 6.
                    case "6.0":
                        Fine = 6;
                        break;
                }

                FormattaSchedaVocale(Inizio, Fine);
            }
            else
            {
                // Without a voice board the formatting controls are reset to idle even though none
                // were shown; the tree was never disabled on this path.
                myComm.ChiudiConnessione();
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = Cursors.Default;
            }

            #endregion
        }

        /// <summary>
        /// All stop buttons share one flag. A click is seen only while a loop that checks bStop is
        /// pumping messages through DoEvents.
        /// </summary>
        private void btnStopFormat_Click(object sender, EventArgs e)
        {
            bStop = true;
        }

        private void btnStopRead_Click(object sender, EventArgs e)
        {
            bStop = true;
        }

        private void btnStopWrite_Click(object sender, EventArgs e)
        {
            bStop = true;
        }

        /// <summary>
        /// Handler of btnVersioneSLogos. It runs the firmware check first, then the voice-board
        /// check, then reads and shows the board's version text. This is the reverse of the order
        /// in the read and write handlers, which check the voice board first.
        /// </summary>
        private void btnVersioneSLogos_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true);
            txtVersioneSLogos.Text = "";

            this.Cursor = Cursors.WaitCursor;

            bool bStateVerificaAreeInserite;
            // Same save, clear and restore of bVerificaAreeInserite around the firmware check as
            // in the read handler.
            bStateVerificaAreeInserite = myComm.bVerificaAreeInserite;
            myComm.bVerificaAreeInserite = false;

            if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myComm.bVerificaAreeInserite = bStateVerificaAreeInserite;
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
                return;
            }
            else
                myComm.bVerificaAreeInserite = bStateVerificaAreeInserite;

            // Verifica se è presente la scheda vocale
            if (!myComm.VerificaPresenzaVox())
            {
                // On this return and on the firmware failure, the text box stays empty, since it
                // was cleared at the start.
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
                return;
            }

            // Only the version read is guarded. An exception there leaves the box empty and still
            // closes the connection.
            try
            {
                string Versione = myComm.LeggiVersioneSchedaLogos();
                txtVersioneSLogos.Text = Versione;
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
            }
            catch
            {
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the timers and the image list,
        /// before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. btnLeggi is wired to btnRigenera_Click and btnScrivi to
        /// button1_Click. The stop buttons start hidden and sit almost on top of btnLeggi and
        /// btnFormatta, so they take those buttons' place while an operation runs. Most of the
        /// underscore-prefixed captions are replaced by ImpostaLingua during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_FunzioniMessaggi));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            timer1 = new System.Windows.Forms.Timer(components);
            imageListSirene = new System.Windows.Forms.ImageList(components);
            timerSuono = new System.Windows.Forms.Timer(components);
            timerLampeggio = new System.Windows.Forms.Timer(components);
            GroupLettura = new Infragistics.Win.Misc.UltraGroupBox();
            btnStopRead = new System.Windows.Forms.Button();
            lblContaLettura = new System.Windows.Forms.Label();
            pbLettura = new System.Windows.Forms.ProgressBar();
            btnLeggi = new System.Windows.Forms.Button();
            lblInfoLettura = new System.Windows.Forms.Label();
            GroupScrittura = new Infragistics.Win.Misc.UltraGroupBox();
            lblContaScrittura = new System.Windows.Forms.Label();
            pbScrittura = new System.Windows.Forms.ProgressBar();
            btnScrivi = new System.Windows.Forms.Button();
            lblInfoScrittura = new System.Windows.Forms.Label();
            GroupFormattazione = new System.Windows.Forms.GroupBox();
            lblFormatSottoOperazione = new System.Windows.Forms.Label();
            progressBar2 = new System.Windows.Forms.ProgressBar();
            lblFormatOperazione = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            rbDefault = new System.Windows.Forms.RadioButton();
            rbPreserva = new System.Windows.Forms.RadioButton();
            btnStopFormat = new System.Windows.Forms.Button();
            btnVersioneSLogos = new System.Windows.Forms.Button();
            txtVersioneSLogos = new System.Windows.Forms.TextBox();
            lblversioneSLogos = new System.Windows.Forms.Label();
            lblInfoFormattazione = new System.Windows.Forms.Label();
            btnFormatta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(GroupLettura)).BeginInit();
            GroupLettura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GroupScrittura)).BeginInit();
            GroupScrittura.SuspendLayout();
            GroupFormattazione.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(713, 25);
            toolStrip1.TabIndex = 90;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // imageListSirene
            // 
            imageListSirene.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSirene.ImageStream")));
            imageListSirene.TransparentColor = System.Drawing.Color.Transparent;
            imageListSirene.Images.SetKeyName(0, "SirenaOFF.gif");
            imageListSirene.Images.SetKeyName(1, "SirenaON.gif");
            imageListSirene.Images.SetKeyName(2, "NoRed.gif");
            imageListSirene.Images.SetKeyName(3, "SiRed.gif");
            imageListSirene.Images.SetKeyName(4, "NoGren.gif");
            imageListSirene.Images.SetKeyName(5, "SiGreen.gif");
            imageListSirene.Images.SetKeyName(6, "NoGreenRed.gif");
            imageListSirene.Images.SetKeyName(7, "SiGreenRed.gif");
            // 
            // GroupLettura
            // 
            GroupLettura.Controls.Add(btnStopRead);
            GroupLettura.Controls.Add(lblContaLettura);
            GroupLettura.Controls.Add(pbLettura);
            GroupLettura.Controls.Add(btnLeggi);
            GroupLettura.Controls.Add(lblInfoLettura);
            GroupLettura.Location = new System.Drawing.Point(12, 28);
            GroupLettura.Name = "GroupLettura";
            GroupLettura.Size = new System.Drawing.Size(554, 133);
            GroupLettura.SupportThemes = false;
            GroupLettura.TabIndex = 91;
            GroupLettura.Text = "_Lettura di tutti i messaggi da centrale";
            // 
            // btnStopRead
            // 
            btnStopRead.Location = new System.Drawing.Point(298, 62);
            btnStopRead.Name = "btnStopRead";
            btnStopRead.Size = new System.Drawing.Size(192, 23);
            btnStopRead.TabIndex = 9;
            btnStopRead.Text = "_Interrompi operazione";
            btnStopRead.UseVisualStyleBackColor = true;
            btnStopRead.Visible = false;
            btnStopRead.Click += new System.EventHandler(btnStopRead_Click);
            // 
            // lblContaLettura
            // 
            lblContaLettura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblContaLettura.ForeColor = System.Drawing.Color.Red;
            lblContaLettura.Location = new System.Drawing.Point(10, 107);
            lblContaLettura.Name = "lblContaLettura";
            lblContaLettura.Size = new System.Drawing.Size(480, 16);
            lblContaLettura.TabIndex = 3;
            lblContaLettura.Text = "label2";
            lblContaLettura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblContaLettura.Visible = false;
            // 
            // pbLettura
            // 
            pbLettura.Location = new System.Drawing.Point(10, 92);
            pbLettura.Name = "pbLettura";
            pbLettura.Size = new System.Drawing.Size(480, 12);
            pbLettura.TabIndex = 2;
            pbLettura.Visible = false;
            // 
            // btnLeggi
            // 
            btnLeggi.Location = new System.Drawing.Point(298, 63);
            btnLeggi.Name = "btnLeggi";
            btnLeggi.Size = new System.Drawing.Size(192, 23);
            btnLeggi.TabIndex = 1;
            btnLeggi.Text = "_Leggi tutti i messaggi da centrale";
            btnLeggi.UseVisualStyleBackColor = true;
            btnLeggi.Click += new System.EventHandler(btnRigenera_Click);
            // 
            // lblInfoLettura
            // 
            lblInfoLettura.Location = new System.Drawing.Point(6, 16);
            lblInfoLettura.Name = "lblInfoLettura";
            lblInfoLettura.Size = new System.Drawing.Size(484, 45);
            lblInfoLettura.TabIndex = 0;
            lblInfoLettura.Text = "_Questa attività consente la lettura da centrale di tutti i messaggi presenti sulla scheda vocale. L\'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupScrittura
            // 
            GroupScrittura.Controls.Add(lblContaScrittura);
            GroupScrittura.Controls.Add(pbScrittura);
            GroupScrittura.Controls.Add(btnScrivi);
            GroupScrittura.Controls.Add(lblInfoScrittura);
            GroupScrittura.Location = new System.Drawing.Point(12, 167);
            GroupScrittura.Name = "GroupScrittura";
            GroupScrittura.Size = new System.Drawing.Size(554, 136);
            GroupScrittura.SupportThemes = false;
            GroupScrittura.TabIndex = 92;
            GroupScrittura.Text = "_Scrittura di tutti i messaggi su centrale";
            // 
            // lblContaScrittura
            // 
            lblContaScrittura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblContaScrittura.ForeColor = System.Drawing.Color.Red;
            lblContaScrittura.Location = new System.Drawing.Point(10, 106);
            lblContaScrittura.Name = "lblContaScrittura";
            lblContaScrittura.Size = new System.Drawing.Size(480, 17);
            lblContaScrittura.TabIndex = 4;
            lblContaScrittura.Text = "label3";
            lblContaScrittura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblContaScrittura.Visible = false;
            // 
            // pbScrittura
            // 
            pbScrittura.Location = new System.Drawing.Point(9, 91);
            pbScrittura.Name = "pbScrittura";
            pbScrittura.Size = new System.Drawing.Size(481, 10);
            pbScrittura.TabIndex = 3;
            pbScrittura.Visible = false;
            // 
            // btnScrivi
            // 
            btnScrivi.Location = new System.Drawing.Point(302, 62);
            btnScrivi.Name = "btnScrivi";
            btnScrivi.Size = new System.Drawing.Size(192, 23);
            btnScrivi.TabIndex = 2;
            btnScrivi.Text = "_Scrivi tutti i messaggi da centrale";
            btnScrivi.UseVisualStyleBackColor = true;
            btnScrivi.Click += new System.EventHandler(button1_Click);
            // 
            // lblInfoScrittura
            // 
            lblInfoScrittura.Location = new System.Drawing.Point(6, 16);
            lblInfoScrittura.Name = "lblInfoScrittura";
            lblInfoScrittura.Size = new System.Drawing.Size(484, 45);
            lblInfoScrittura.TabIndex = 0;
            lblInfoScrittura.Text = "_Questa attività consente la scrittura su centrale di tutti i messaggi vocali presenti in programmazione. L\'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupFormattazione
            // 
            GroupFormattazione.Controls.Add(btnFormatta);
            GroupFormattazione.Controls.Add(lblFormatSottoOperazione);
            GroupFormattazione.Controls.Add(progressBar2);
            GroupFormattazione.Controls.Add(lblFormatOperazione);
            GroupFormattazione.Controls.Add(progressBar1);
            GroupFormattazione.Controls.Add(rbDefault);
            GroupFormattazione.Controls.Add(rbPreserva);
            GroupFormattazione.Controls.Add(btnStopFormat);
            GroupFormattazione.Controls.Add(btnVersioneSLogos);
            GroupFormattazione.Controls.Add(txtVersioneSLogos);
            GroupFormattazione.Controls.Add(lblversioneSLogos);
            GroupFormattazione.Controls.Add(lblInfoFormattazione);
            GroupFormattazione.Location = new System.Drawing.Point(12, 309);
            GroupFormattazione.Name = "GroupFormattazione";
            GroupFormattazione.Size = new System.Drawing.Size(554, 299);
            GroupFormattazione.TabIndex = 16;
            GroupFormattazione.TabStop = false;
            GroupFormattazione.Text = "_Formattazione scheda SmartLogos alla versione 2.0x";
            // 
            // lblFormatSottoOperazione
            // 
            lblFormatSottoOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFormatSottoOperazione.ForeColor = System.Drawing.Color.Red;
            lblFormatSottoOperazione.Location = new System.Drawing.Point(10, 194);
            lblFormatSottoOperazione.Name = "lblFormatSottoOperazione";
            lblFormatSottoOperazione.Size = new System.Drawing.Size(480, 17);
            lblFormatSottoOperazione.TabIndex = 22;
            lblFormatSottoOperazione.Text = "label3";
            lblFormatSottoOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblFormatSottoOperazione.Visible = false;
            // 
            // progressBar2
            // 
            progressBar2.Location = new System.Drawing.Point(9, 181);
            progressBar2.Name = "progressBar2";
            progressBar2.Size = new System.Drawing.Size(481, 10);
            progressBar2.TabIndex = 21;
            progressBar2.Visible = false;
            // 
            // lblFormatOperazione
            // 
            lblFormatOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFormatOperazione.ForeColor = System.Drawing.Color.Red;
            lblFormatOperazione.Location = new System.Drawing.Point(10, 161);
            lblFormatOperazione.Name = "lblFormatOperazione";
            lblFormatOperazione.Size = new System.Drawing.Size(480, 17);
            lblFormatOperazione.TabIndex = 20;
            lblFormatOperazione.Text = "label3";
            lblFormatOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblFormatOperazione.Visible = false;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(9, 148);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(481, 10);
            progressBar1.TabIndex = 19;
            progressBar1.Visible = false;
            // 
            // rbDefault
            // 
            rbDefault.AutoSize = true;
            rbDefault.Location = new System.Drawing.Point(9, 111);
            rbDefault.Name = "rbDefault";
            rbDefault.Size = new System.Drawing.Size(191, 17);
            rbDefault.TabIndex = 18;
            rbDefault.Text = "_Formatta con i messaggi di default";
            rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbPreserva
            // 
            rbPreserva.AutoSize = true;
            rbPreserva.Checked = true;
            rbPreserva.Location = new System.Drawing.Point(9, 94);
            rbPreserva.Name = "rbPreserva";
            rbPreserva.Size = new System.Drawing.Size(253, 17);
            rbPreserva.TabIndex = 17;
            rbPreserva.TabStop = true;
            rbPreserva.Text = "_Preserva i messaggi precedentemente registrati";
            rbPreserva.UseVisualStyleBackColor = true;
            // 
            // btnStopFormat
            // 
            btnStopFormat.Location = new System.Drawing.Point(298, 92);
            btnStopFormat.Name = "btnStopFormat";
            btnStopFormat.Size = new System.Drawing.Size(192, 23);
            btnStopFormat.TabIndex = 16;
            btnStopFormat.Text = "_Interrompi operazione";
            btnStopFormat.UseVisualStyleBackColor = true;
            btnStopFormat.Visible = false;
            btnStopFormat.Click += new System.EventHandler(btnStopFormat_Click);
            // 
            // btnVersioneSLogos
            // 
            btnVersioneSLogos.Location = new System.Drawing.Point(298, 65);
            btnVersioneSLogos.Name = "btnVersioneSLogos";
            btnVersioneSLogos.Size = new System.Drawing.Size(192, 23);
            btnVersioneSLogos.TabIndex = 15;
            btnVersioneSLogos.Text = "_Check SmartLogos";
            btnVersioneSLogos.UseVisualStyleBackColor = true;
            btnVersioneSLogos.Click += new System.EventHandler(btnVersioneSLogos_Click);
            // 
            // txtVersioneSLogos
            // 
            txtVersioneSLogos.Location = new System.Drawing.Point(187, 67);
            txtVersioneSLogos.Name = "txtVersioneSLogos";
            txtVersioneSLogos.ReadOnly = true;
            txtVersioneSLogos.Size = new System.Drawing.Size(100, 20);
            txtVersioneSLogos.TabIndex = 14;
            // 
            // lblversioneSLogos
            // 
            lblversioneSLogos.Location = new System.Drawing.Point(6, 68);
            lblversioneSLogos.Name = "lblversioneSLogos";
            lblversioneSLogos.Size = new System.Drawing.Size(184, 19);
            lblversioneSLogos.TabIndex = 13;
            lblversioneSLogos.Text = "_Versione della scheda vocale";
            // 
            // lblInfoFormattazione
            // 
            lblInfoFormattazione.Location = new System.Drawing.Point(7, 16);
            lblInfoFormattazione.Name = "lblInfoFormattazione";
            lblInfoFormattazione.Size = new System.Drawing.Size(484, 45);
            lblInfoFormattazione.TabIndex = 1;
            lblInfoFormattazione.Text = "_Questa attività consente la formattazione della scheda vocale SmartLogos alla versione 2.0x. L\'operazione potrebbe richiedere parecchi minuti.";
            // 
            // btnFormatta
            // 
            btnFormatta.Location = new System.Drawing.Point(298, 93);
            btnFormatta.Name = "btnFormatta";
            btnFormatta.Size = new System.Drawing.Size(192, 23);
            btnFormatta.TabIndex = 23;
            btnFormatta.Text = "_Formatta la scheda vocale";
            btnFormatta.UseVisualStyleBackColor = true;
            btnFormatta.Click += new System.EventHandler(btnFormatta_Click);
            // 
            // Living_FunzioniMessaggi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(713, 620);
            Controls.Add(GroupScrittura);
            Controls.Add(GroupLettura);
            Controls.Add(GroupFormattazione);
            Controls.Add(toolStrip1);
            Name = "Living_FunzioniMessaggi";
            Text = "LIVING_FunzioniMessaggi";
            ((System.ComponentModel.ISupportInitialize)(GroupLettura)).EndInit();
            GroupLettura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GroupScrittura)).EndInit();
            GroupScrittura.ResumeLayout(false);
            GroupFormattazione.ResumeLayout(false);
            GroupFormattazione.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Controls of the formatting group, created in InitializeComponent. The whole group is
        /// hidden for firmware prefixes that ImpostaLingua does not list.
        /// </summary>
        private GroupBox GroupFormattazione;
        private Label lblInfoFormattazione;
        private Button btnVersioneSLogos;
        private TextBox txtVersioneSLogos;
        private Label lblversioneSLogos;
        private RadioButton rbDefault;
        private RadioButton rbPreserva;
        private Button btnStopFormat;
        private Label lblFormatSottoOperazione;
        private ProgressBar progressBar2;
        private Label lblFormatOperazione;
        private ProgressBar progressBar1;
        private Button btnFormatta;
        private Label lblInfoScrittura;
        private Button btnScrivi;
        private Label lblContaScrittura;
        private ProgressBar pbScrittura;
        private Button btnLeggi;
        private Label lblInfoLettura;
        private Label lblContaLettura;
        private ProgressBar pbLettura;
        private Button btnStopRead;
        /// <summary>
        /// The read and write groups use Infragistics UltraGroupBox, with SupportThemes turned off
        /// in InitializeComponent.
        /// </summary>
        Infragistics.Win.Misc.UltraGroupBox GroupLettura;
        Infragistics.Win.Misc.UltraGroupBox GroupScrittura;

        #endregion
    }
}
