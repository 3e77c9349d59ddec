/*
 * Implements a three-page guided conversion wizard for the record identified by a DataRow's serial
 * number, moving it from its stored type and firmware to a fixed destination setting. The
 * constructor reads the row, allocates the program and message buffers and fills the source
 * customer data. Wizard_Page then drives the pages from CurrentPage. Page 2 runs the load, convert
 * and save steps one after another on the UI thread, pumping messages with Application.DoEvents so
 * that progress is drawn and the cancel button can set gAnnullaOperazione between steps. The
 * LoadProgrammazioneTiny_* methods fill _RamGlobaleSOURCE from the Firebird database, and native
 * routines from transfer.dll are declared for the conversion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;



namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : System.Windows.Forms.Form
    {
        /// <summary>
        /// Byte codes for the centrale type, numbered 0 to 3; page 2 assigns TIPO_10100 to
        /// _TipoCentraleDEST.
        /// </summary>
        private const byte TIPO_515 = 0;
        private const byte TIPO_1050 = 1;
        private const byte TIPO_10100 = 2;
        private const byte TIPO_505 = 3;

        /// <summary>
        /// Passed in by the constructor and used for the data path, the string table for the
        /// translated texts and the communication settings.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Source programming image, passed by ref to each Database loader so that the loaders can
        /// fill or replace its members.
        /// </summary>
        public general.Tag_RAM_Globale _RamGlobaleSOURCE;
        /// <summary>
        /// Key for every database query, read from column 0 of the row given to the constructor.
        /// </summary>
        public int _NumeroSerie;
        /// <summary>
        /// Built by plain concatenation with the file name, so DatiGlobali.path_data must already
        /// end with a path separator.
        /// </summary>
        public string _NomeData;
        /// <summary>
        /// Wizard page from 1 to 3, changed only by the Next and Prev buttons and read by
        /// Wizard_Page.
        /// </summary>
        private byte CurrentPage;
        /// <summary>
        /// Cancel request for page 2: btnAnnulla_Click sets it and Wizard_Page checks it before
        /// each of the three steps.
        /// </summary>
        private bool gAnnullaOperazione;
        /// <summary>
        /// Copied from general.FIRMWARE_CENTRALE_SELEZIONATA in the constructor, after the
        /// empty-string initialisation.
        /// </summary>
        private string FirmwareCentraleSelezionata;

        /// <summary>
        /// Source firmware from column 12 of the row; the destination firmware is set only when
        /// page 2 starts.
        /// </summary>
        private string _FirmwareSOURCE;
        private string _FirmwareDEST;
        /// <summary>
        /// Source type from column 14 of the row, converted to a byte, so values above 255 throw in
        /// the constructor.
        /// </summary>
        private byte _TipoCentraleSOURCE;
        private byte _TipoCentraleDEST;

        /// <summary>
        /// Program buffers of MAX_LEN_BUFFER_PRG bytes each, allocated once in the constructor and
        /// kept for the life of the form.
        /// </summary>
        private byte[] BuffPrgSOURCE;
        private byte[] BuffPrgDEST;
        private byte[] BuffPrgDEST1;
        /// <summary>
        /// Message buffers of MAX_LEN_BUFFER_MSG bytes each, about 8.6 MB for the pair, also
        /// allocated in the constructor.
        /// </summary>
        private byte[] BuffMsgSOURCE;
        private byte[] BuffMsgDEST;

        /// <summary>
        /// 131072 bytes equals 128 × 1024.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG = 131072;              /// 128K
        private const int MAX_LEN_BUFFER_MSG = 4325376;



        /// <summary>
        /// Every import uses Cdecl. Byte arrays are passed as pointers to their first element, so
        /// the native code never receives their length and the arrays passed in must be at least as
        /// large as what it reads or writes.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer(byte[] vect_in, byte[] vect_out, byte TipoCentrale, byte[] vers_in, byte[] vers_fi);

        /// <summary>
        /// Takes the file name as a byte array, not a string, so any text must be encoded into
        /// bytes by the caller.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        /// <summary>
        /// Maps one integer index to another and works on no buffers.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int message_translate(int IndexIN);
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int message_translate_20_30(int IndexIN);
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int message_translate_30_40(int IndexIN);
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_3_to_4(byte[] vect_in, byte[] vect_out, byte[] nomefile);
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_4_to_5(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// Takes the start and end model as single bytes, while the version is passed as a byte
        /// array.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_model(byte[] vect_in, byte[] vect_out, byte[] par_versione,
                    byte par_modello_inizio, byte par_modello_fine);

        /// <summary>
        /// This is the only import given an explicit length, so the native side is told how many
        /// bytes of file_dati to process.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt32 dll_encrypt_sl_file(byte[] file_dati, UInt32 length);
        

        /// <summary>
        /// _ClienteSRC is filled from the row by LoadCliente in the constructor. _ClienteDST is
        /// given fixed type, firmware and model values there.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _ClienteSRC;
        private globaldef.globaldatatype.DatiAnagrafici _ClienteDST;

        /// <summary>
        /// Copied from general.TIPO_CENTRALE_SELEZIONATA at construction, so later changes to that
        /// static do not reach this form.
        /// </summary>
        private byte TipoCentraleSelezionata; 
       



        /// <summary>
        /// Expects dr to carry the serial number in column 0, the firmware in column 12 and the
        /// type in column 14. Convert throws if any of these is DBNull or cannot be converted, and
        /// in that case the form is never built.
        /// </summary>
        public frmConversioneGuidata2Prime(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            // Set before InitializeComponent so that the form is already on page 1 when the Load
            // event calls Wizard_Page.
            CurrentPage = 1;
            gAnnullaOperazione = false;
            FirmwareCentraleSelezionata = "";

            //
            // Richiesto per il supporto di Progettazione Windows Form
            //
            this.InitializeComponent();

            // Read after InitializeComponent, which replaces the empty string set just above.
            TipoCentraleSelezionata = general.TIPO_CENTRALE_SELEZIONATA;
            FirmwareCentraleSelezionata = general.FIRMWARE_CENTRALE_SELEZIONATA;



            _DatiGlobali = DatiGlobali;

            _NumeroSerie = Convert.ToInt32(dr[0]);

            _NomeData = DatiGlobali.path_data + "INIMDATA.FDB";

            _TipoCentraleSOURCE = Convert.ToByte(dr[14]);
            _FirmwareSOURCE = Convert.ToString(dr[12]);


            // All five buffers start zero-filled at their maximum sizes, whatever the size of the
            // data later put in them.
            BuffPrgSOURCE = new byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST = new byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST1 = new byte[MAX_LEN_BUFFER_PRG];
            BuffMsgSOURCE = new byte[MAX_LEN_BUFFER_MSG];
            BuffMsgDEST = new byte[MAX_LEN_BUFFER_MSG];


            // Must run before the Load* methods, because LoadModiInserimento and LoadChiavi
            // receive _ClienteSRC as an argument.
            myLib.general.LoadCliente(ref _ClienteSRC, dr, _DatiGlobali.CommSettings, _DatiGlobali);


            // These three values are fixed for every conversion; nothing in the row affects them.
            _ClienteDST.TipoCentrale = 4;
            _ClienteDST.Firmware = "6.00";
            _ClienteDST.Modello = 2;

            //
            // traduce la finestra
            //
            ImpostaLingua();
        }



        /// <summary>
        /// Reads each text from the global string table with the first argument 25013 and an index
        /// from 100 to 113, one index per control in a fixed order. Relabelling a control means
        /// changing its index here.
        /// </summary>
        private void ImpostaLingua()
        {
            Personal.personalSettings pers = new Personal.personalSettings();

            // The form caption takes index 100 and the page labels follow in order, 101 to 109.
            Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 100, true);
            lblMsg_1_1.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 101, true);
            lblMsg_1_2.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 102, true);
            lblMsg_1_4.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 103, true);
            lblMsg_2_1.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 104, true);
            lblMsg_2_21.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 105, true);
            lblMsg_2_22.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 106, true);
            lblMsg_2_23.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 107, true);
            lblMsg_2_3.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 108, true);
            lblMsg_3_1.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 109, true);
            // The four buttons take indexes 110 to 113.
            btnPrev.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 110, true);
            btnNext.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 111, true);
            btnFine.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 112, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 113, true);
        }


        /// <summary>
        /// On page 2 the conversion is still running inside Wizard_Page, so this only raises the
        /// flag and the current step finishes. The click is handled only while that code is inside
        /// an Application.DoEvents call. On any other page the form closes at once.
        /// </summary>
        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                this.Close();
        }

        /// <summary>
        /// Shows page 1 once the form is loaded, because the constructor only sets CurrentPage.
        /// </summary>
        private void frmConversioneGuidata2Prime_Load(object sender, System.EventArgs e)
        {
            Wizard_Page();
        }

        /// <summary>
        /// Shows the panel for CurrentPage and sets the buttons. Any value outside 1 to 3 matches
        /// no case and leaves the form unchanged.
        /// </summary>
        private void Wizard_Page()
        {
            switch (CurrentPage)
            {
                // Page 1 does not set btnNext, so it keeps its designer state, which is how the
                // user moves on to page 2.
                case 1:
                    panel1.Visible = true;
                    panel2.Visible = false;
                    panel3.Visible = false;

                    btnPrev.Enabled = false;
                    btnAnnulla.Enabled = true;
                    btnFine.Visible = false;
                    break;

                // Clears any earlier cancel request, so a cancel made on page 1 or in an earlier
                // pass does not skip the steps.
                case 2:
                    gAnnullaOperazione = false;

                    // The destination is fixed here on every entry to page 2, whatever the source
                    // type.
                    _FirmwareDEST = "6.0x";
                    _TipoCentraleDEST = TIPO_10100;

                    // Hides both status icons of the three steps. In each step the *_0 icon shows
                    // while it runs and is replaced by *_1 when it ends.
                    pbOp1_0.Visible = false;
                    pbOp1_1.Visible = false;
                    pbOp2_0.Visible = false;
                    pbOp2_1.Visible = false;
                    pbOp3_0.Visible = false;
                    pbOp3_1.Visible = false;

                    progressBar1.Value = 0;

                    panel1.Visible = false;
                    panel2.Visible = true;
                    panel3.Visible = false;

                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnAnnulla.Enabled = true;
                    btnFine.Visible = false;

                    // Each DoEvents call lets the form redraw and handle queued clicks, including
                    // btnAnnulla, before the next blocking call.
                    progressBar1.Visible = true;
                    progressBar2.Visible = true;
                    Application.DoEvents();


                    // Each step is guarded separately, so a cancel raised while one step runs
                    // skips only the steps after it. The running step always completes.
                    if (!gAnnullaOperazione)
                    {
                        pbOp1_0.Visible = true;
                        pbOp1_1.Visible = false;
                        // Moves one step on each of the three stages, so progressBar1 ends at 3 if
                        // nothing is cancelled.
                        progressBar1.Value++;
                        Application.DoEvents();

                        byte ret = EseguiCaricamentoSoluzione();

                        pbOp1_0.Visible = false;
                        pbOp1_1.Visible = true;

                        Application.DoEvents();
                    }


                    // The conversion runs only if loading finished and no cancel was requested
                    // during it.
                    if (!gAnnullaOperazione)
                    {
                        pbOp2_0.Visible = true;
                        pbOp2_1.Visible = false;
                        progressBar1.Value++;
                        Application.DoEvents();

                        EseguiConversioneSoluzione();

                        pbOp2_0.Visible = false;
                        pbOp2_1.Visible = true;

                        Application.DoEvents();
                    }

                    // Saving is the last guarded step and needs the two steps before it to have
                    // run without a cancel.
                    if (!gAnnullaOperazione)
                    {
                        pbOp3_0.Visible = true;
                        pbOp3_1.Visible = false;
                        progressBar1.Value++;
                        Application.DoEvents();

                        EseguiSalvataggioSoluzione();

                        pbOp3_0.Visible = false;
                        pbOp3_1.Visible = true;

                        Application.DoEvents();
                    }
                    // Runs whether or not a cancel was raised, so Next is enabled and Annulla is
                    // disabled in both cases, and the user moves on to page 3.
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;

                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;
                    btnAnnulla.Enabled = false;
                    btnFine.Visible = false;

                    break;

                // This is the final page, where only the Fine button is offered.
                case 3:
                    panel1.Visible = false;
                    panel2.Visible = false;
                    panel3.Visible = true;

                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnAnnulla.Enabled = false;
                    btnFine.Visible = true;

                    break;
            }
        }

        /// <summary>
        /// No upper bound is checked, because Wizard_Page disables Next on page 3.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            CurrentPage++;
            Wizard_Page();
        }

        /// <summary>
        /// Every page disables Prev, so this handler does not run through the UI in any state set
        /// here.
        /// </summary>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            CurrentPage--;
            Wizard_Page();
        }

        /// <summary>
        /// Loads the source programming for _NumeroSerie into _RamGlobaleSOURCE over one Firebird
        /// connection. If the connection cannot be opened the method returns without loading,
        /// leaves _RamGlobaleSOURCE as it was and shows no message.
        /// </summary>
        private void LoadProgrammazioneTiny_10()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            Database database = new Database(null, _DatiGlobali.StringheGlobali); 

            
            // The user name, password and database path are passed to the shared helper, and the
            // trailing true asks it to open the connection.
            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // 27 matches the number of Value++ steps below, so the bar ends full. Adding a
                // loader with its own step needs a higher Maximum, because setting Value above
                // Maximum throws ArgumentOutOfRangeException.
                progressBar2.Maximum = 27;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Refresh redraws the bar at once, because no messages are pumped while the
                // loaders run.
                progressBar2.Refresh();
                progressBar2.Minimum = 0;


                // Loaders that use the area variant for this type; LoadProgrammazioneTiny_20 runs
                // the same sequence with LoadAree20 in this slot.
                database.LoadAree10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The key, PIN and key loads share a single progress step, so three calls count as
                // one of the 27.
                database.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                database.LoadPin(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                database.LoadKey(_NumeroSerie, cn, ref _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCodici10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadEvento1020(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTimerWOD_10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadZone10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadDescrizioni10_51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadDispositivi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCentrale10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                database.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();




                // After all loaders, these members are replaced by freshly allocated arrays. Any
                // content they held before is dropped, and every slot and each nested array listed
                // here is non-null at its fixed length.
                _RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
                // Each receiver slot gets MAX_NUM_CHIAVI key entries and
                // MAX_NUM_SENSORI_RICEVITORE sensor and terminal association entries.
                for (int x = 0; x < general.MAX_NUM_PROXI; x++)
                {
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x] = new general.t_ricevitore();
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_chiavi_ricevitore =
                                new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_sensori_ricevitore =
                                new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].associazioni_terminali =
                                new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
                }

                // 200 phone entries, each with a 20-byte number buffer and a new options object.
                _RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                for (int y = 0; y < 200; y++)
                {
                    _RamGlobaleSOURCE.NumTelSmartlink[y] = new general.t_numtel_smartlink();
                    _RamGlobaleSOURCE.NumTelSmartlink[y].numero = new byte[20];
                    _RamGlobaleSOURCE.NumTelSmartlink[y].opzioni = new general.t_numtel_smartlink_opz();
                }

                // 30 macros, each with two 4-byte parameter buffers.
                _RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                for (int y = 0; y < 30; y++)
                {
                    _RamGlobaleSOURCE.MacroSmartLink[y] = new general.t_macro_smartlink();
                    _RamGlobaleSOURCE.MacroSmartLink[y].parametro = new byte[4];
                    _RamGlobaleSOURCE.MacroSmartLink[y].paramtro2 = new byte[4];
                }

                _RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                for (int y = 0; y < 50; y++)
                    _RamGlobaleSOURCE.smsSmartLink[y] = new general.t_sms_smartlink();


                _RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                for (int y = 0; y < 100; y++)
                    _RamGlobaleSOURCE.messaggiSmartLink[y] = new general.t_messaggi_smartlink();

                // 4 credit-check entries with buffers of 40, 20 and 30 bytes.
                _RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                for (int y = 0; y < 4; y++)
                {
                    _RamGlobaleSOURCE.controllocredito[y] = new general.t_credit_check();
                    _RamGlobaleSOURCE.controllocredito[y].num_e_mess_richiesta = new byte[40];
                    _RamGlobaleSOURCE.controllocredito[y].numero_risposta = new byte[20];
                    _RamGlobaleSOURCE.controllocredito[y].messaggio_risposta = new byte[30];
                }



                _RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                _RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();

                // The connection is closed only on this path, after the last load and allocation
                // have finished.
                progressBar2.Visible = false;

                cn.Close();
            }
        }

        /// <summary>
        /// Same procedure as LoadProgrammazioneTiny_10, with LoadAree20 in place of LoadAree10 and
        /// two extra loaders after LoadSmartMail. It also returns without loading or any message if
        /// the connection fails.
        /// </summary>
        private void LoadProgrammazioneTiny_20()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            Database database = new Database(null, _DatiGlobali.StringheGlobali);

            if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // The loaders below advance the bar 29 times: the 27 steps of the other variant
                // plus the two added at the end.
                progressBar2.Maximum = 30;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // The only loader that differs in this sequence from LoadProgrammazioneTiny_10;
                // every later call up to LoadSmartMail runs in the same order.
                database.LoadAree20(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadModiInserimento(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTelefono10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMacro(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadChiavi(_NumeroSerie, cn, ref _RamGlobaleSOURCE, _ClienteSRC);
                database.LoadPin(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                database.LoadKey(_NumeroSerie, cn, ref _RamGlobaleSOURCE);

                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCodici10_50(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCodiciTasti(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadEvento1020(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadFunzTastiere(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadIcona(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadProxi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadExpander(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTimerEXCEPTION(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTimerWOD_10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadTerminali(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadUscite(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadZone10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadVettoreTerm(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMessaggi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadMessaggiBuff(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadDescrizioni10_51(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadDispositivi(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadCentrale10(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadSmartLan(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadSmartLanAddressBook(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                database.LoadSmartMail(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();


                //PROGRAMMAZIONE WLS
                database.LoadWlsPgmData(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                // This step and the one after it are the two extra steps that
                // LoadProgrammazioneTiny_10 does not have.
                progressBar2.Value++;
                progressBar2.Refresh();

                database.LoadExpWls(_NumeroSerie, cn, ref _RamGlobaleSOURCE);
                progressBar2.Value++;
                progressBar2.Refresh();

                // Same reset as in LoadProgrammazioneTiny_10: these members are replaced with new
                // arrays after loading, so whatever the loaders put in them is discarded.
                _RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
                for (int x = 0; x < general.MAX_NUM_PROXI; x++)
                {
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x] = new general.t_ricevitore();
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_chiavi_ricevitore =
                                new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_sensori_ricevitore =
                                new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].associazioni_terminali =
                                new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
                }


                _RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                for (int y = 0; y < 200; y++)
                {
                    _RamGlobaleSOURCE.NumTelSmartlink[y] = new general.t_numtel_smartlink();
                    _RamGlobaleSOURCE.NumTelSmartlink[y].numero = new byte[20];
                    _RamGlobaleSOURCE.NumTelSmartlink[y].opzioni = new general.t_numtel_smartlink_opz();
                }

                _RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                for (int y = 0; y < 30; y++)
                {
                    _RamGlobaleSOURCE.MacroSmartLink[y] = new general.t_macro_smartlink();
                    _RamGlobaleSOURCE.MacroSmartLink[y].parametro = new byte[4];
                    _RamGlobaleSOURCE.MacroSmartLink[y].paramtro2 = new byte[4];
                }

                _RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                for (int y = 0; y < 50; y++)
                    _RamGlobaleSOURCE.smsSmartLink[y] = new general.t_sms_smartlink();


                _RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                for (int y = 0; y < 100; y++)
                    _RamGlobaleSOURCE.messaggiSmartLink[y] = new general.t_messaggi_smartlink();

                _RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                for (int y = 0; y < 4; y++)
                {
                    _RamGlobaleSOURCE.controllocredito[y] = new general.t_credit_check();
                    _RamGlobaleSOURCE.controllocredito[y].num_e_mess_richiesta = new byte[40];
                    _RamGlobaleSOURCE.controllocredito[y].numero_risposta = new byte[20];
                    _RamGlobaleSOURCE.controllocredito[y].messaggio_risposta = new byte[30];
                }
                // These two objects are also replaced with new instances, as in the other variant.
                _RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                _RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();

                progressBar2.Visible = false;

                // Reached only when the connection was opened, and only after every load and reset
                // above has completed.
                cn.Close();
            }
        }
    
    }
}
