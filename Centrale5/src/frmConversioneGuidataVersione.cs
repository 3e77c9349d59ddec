/*
 * Runs a three-page wizard that converts a stored programming from its source firmware version and
 * model to a destination firmware and model chosen by the user. The constructor reads the serial
 * number, source model and source firmware from a data row, allocates fixed-size working buffers,
 * then fills the captions and the choices on offer. The Load event shows page 1. Next moves to
 * page 2, which reads the radio buttons and the model combo into _FirmwareDEST and
 * _TipoCentraleDEST and then runs three steps in order on the UI thread, pumping messages between
 * them so Cancel can stop the steps not yet started. LoadProgrammazioneTiny_10 fills
 * _RamGlobaleSOURCE from the Firebird database, and the imported transfer.dll functions work on
 * raw byte buffers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using globaldef;
using myLib;
using Personal;
using static myLib.general;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Model codes. _TipoCentraleSOURCE is compared against them, and they are also the data
        /// values of the cmbModelli items, so the selected item's Value converts straight to
        /// _TipoCentraleDEST.
        /// </summary>
        private const byte TIPO_515 = 0;
        private const byte TIPO_1050 = 1;
        private const byte TIPO_10100 = 2;
        private const byte TIPO_505 = 3;

        /// <summary>
        /// Set by the constructor. _DatiGlobali supplies the string table, the data path and the
        /// communication settings.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Working images of the programming. LoadProgrammazioneTiny_10 fills the source one, and
        /// Wizard_Page skips the save step while the destination one is null.
        /// </summary>
        public general.Tag_RAM_Globale _RamGlobaleSOURCE;
        public general.Tag_RAM_Globale _RamGlobaleDEST;
        /// <summary>
        /// _NumeroSerie comes from column 0 of the row and keys every database load. _NomeData is
        /// the INIMDATA.FDB file under the global data path.
        /// </summary>
        public int _NumeroSerie;
        public string _NomeData;
        /// <summary>
        /// The source firmware is column 12 of the row, and its first three characters pick the
        /// destination choices. The destination firmware is set only when page 2 starts.
        /// </summary>
        private string _FirmwareSOURCE;
        private string _FirmwareDEST;

        /// <summary>
        /// The source model is column 14 of the row. The destination model is taken from the combo
        /// when page 2 starts.
        /// </summary>
        private byte _TipoCentraleSOURCE;
        private byte _TipoCentraleDEST;

        /// <summary>
        /// Allocated once in the constructor at the two fixed sizes below and kept for the life of
        /// the form.
        /// </summary>
        private byte[] BuffPrgSOURCE;
        private byte[] BuffPrgDEST;
        private byte[] BuffPrgDEST1;
        private byte[] BuffMsgSOURCE;
        private byte[] BuffMsgDEST;
        /// <summary>
        /// 0x20000 is 131072 bytes for programming images and 0x420000 is 4325376 bytes for message
        /// data.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG = 0x20000;
        private const int MAX_LEN_BUFFER_MSG = 0x420000;
        /// <summary>
        /// LoadCliente fills both from the same data row, giving separate source and destination
        /// records.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _ClienteSRC;
        private globaldef.globaldatatype.DatiAnagrafici _ClienteDST;
        private byte TipoCentraleSelezionata;

        private PictureBox pictureBox1;
        private Button btnPrev;
        private Button btnNext;
        private Button btnAnnulla;
        private Panel panel1;
        private Label lblMsg_1_4;
        private Label lblMsg_1_2;
        private Label lblMsg_1_1;
        private Panel panel2;
        private Label lblMsg_2_3;
        private Label lblMsg_2_21;
        private ProgressBar progressBar2;
        private Button btnFine;
        private Label lblMsg_2_23;
        private Label lblMsg_2_22;
        private Label lblMsg_2_1;
        private ProgressBar progressBar1;
        /// <summary>
        /// pbOpN_0 is shown while step N of page 2 runs and pbOpN_1 once it has ended. All six are
        /// hidden each time page 2 starts.
        /// </summary>
        private PictureBox pbOp1_0;
        private PictureBox pbOp3_0;
        private PictureBox pbOp2_0;
        private PictureBox pbOp3_1;
        private PictureBox pbOp2_1;
        private PictureBox pbOp1_1;
        private Panel panel3;
        private Label lblMsg_3_1;
        /// <summary>
        /// Wizard_Page maps rbVDest1 to rbVDest7, in order, to destination firmware 2.0x, 2.1x,
        /// 3.0x, 4.0x, 5.0x, 5.1x and 6.0x. ImpostaLingua decides which of them are visible.
        /// </summary>
        private RadioButton rbVDest2;
        private RadioButton rbVDest1;
        private RadioButton rbVDest3;
        private RadioButton rbVDest4;
        private RadioButton rbVDest5;
        private RadioButton rbVDest6;
        private Label lblMsg_1_3;
        private UltraComboEditor cmbModelli;
        private RadioButton rbVDest7;

        /// <summary>
        /// Byte arrays are passed as pointers to the pinned managed arrays, so what the native side
        /// writes into vect_out lands in the caller's buffer. No length travels with them, so each
        /// buffer must be at least as large as the native code reads or writes. SetLastError lets
        /// Marshal.GetLastWin32Error be read right after a call.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer(Byte[] vect_in, Byte[] vect_out, Byte TipoCentrale, Byte[] vers_in, Byte[] vers_fi);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer_message_fm_1_to_2(Byte[] vect_in, Byte[] vect_out, Byte[] nomefile);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer_message_fm_2_to_3(Byte[] vect_in, Byte[] vect_out, Byte[] nomefile);

        /// <summary>
        /// These three take an Int32 index and return an Int32, with no buffers involved.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 message_translate(Int32 IndexIN);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 message_translate_20_30(Int32 IndexIN);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 message_translate_30_40(Int32 IndexIN);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer_message_fm_3_to_4(Byte[] vect_in, Byte[] vect_out, Byte[] nomefile);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer_message_fm_4_to_5(Byte[] vect_in, Byte[] vect_out, Byte[] nomefile);

        /// <summary>
        /// Passes buffers by pointer like the other imports, plus two model bytes by value.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern Byte transfer_model(Byte[] vect_in, Byte[] vect_out, Byte[] par_versione, Byte par_modello_inizio, Byte par_modello_fine);

        /// <summary>
        /// Order matters here: the source firmware, the source model and the client records must be
        /// set before ImpostaLingua, which reads all three to build page 1.
        /// </summary>
        public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            // The wizard always opens on page 1, and the Load handler draws it through
            // Wizard_Page.
            CurrentPage = 1;

            gAnnullaOperazione = false;
            FirmwareCentraleSelezionata = "";
            components = null;
            InitializeComponent();

            TipoCentraleSelezionata = general.TIPO_CENTRALE_SELEZIONATA;
            FirmwareCentraleSelezionata = general.FIRMWARE_CENTRALE_SELEZIONATA;

            _DatiGlobali = DatiGlobali;
            // Column positions are fixed: 0 is the serial, 12 the firmware and 14 the model.
            // Convert throws InvalidCastException on a DBNull in column 0 or 14.
            _NumeroSerie = Convert.ToInt32(dr[0]);
            _NomeData = _DatiGlobali.path_data + "INIMDATA.FDB";

            _TipoCentraleSOURCE = Convert.ToByte(dr[14]);
            _FirmwareSOURCE = Convert.ToString(dr[12]);

            // Allocated at full size as soon as the form is built, even if the wizard is then
            // cancelled on page 1.
            BuffPrgSOURCE = new Byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST = new Byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST1 = new Byte[MAX_LEN_BUFFER_PRG];
            BuffMsgSOURCE = new Byte[MAX_LEN_BUFFER_MSG];
            BuffMsgDEST = new Byte[MAX_LEN_BUFFER_MSG];

            myLib.general.LoadCliente(ref _ClienteSRC, dr, _DatiGlobali.CommSettings, DatiGlobali);
            myLib.general.LoadCliente(ref _ClienteDST, dr, _DatiGlobali.CommSettings, DatiGlobali);

            ImpostaLingua();
        }

        /// <summary>
        /// Wizard_Page handles 1, 2 and 3, and any other value leaves the form as it is. Only the
        /// Next and Prev handlers change it.
        /// </summary>
        private Byte CurrentPage;
        /// <summary>
        /// Set by Cancel while page 2 runs and read before each page-2 step. It is cleared each
        /// time page 2 starts.
        /// </summary>
        private Boolean gAnnullaOperazione;
        /// <summary>
        /// True when 6.0x is the only destination offered. It picks which radio button starts
        /// checked.
        /// </summary>
        private bool Solo60;
        private String FirmwareCentraleSelezionata;
        private IContainer components;
        /// <summary>
        /// Fills every caption from the global string table by string id and sub-index, then sets
        /// which destination firmware and models are offered, based on the source firmware and
        /// model. A source firmware of "6.0" sets VersioneOld, which drops the source model itself
        /// from the model list, so only the other models remain.
        /// </summary>
        private void ImpostaLingua()
        {
            personalSettings _Settings = new personalSettings();

            // VersioneOld becomes true only for the prefix "6.0". The default branch leaves it
            // false even though it also offers only 6.0x.
            bool VersioneOld = false;
            Solo60 = false;

            Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 112, true);

            lblMsg_1_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 101, true);
            // Appends to the label the source firmware as formatted by CodificaVersioneFW for the
            // source client's model.
            lblMsg_1_2.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 114, true) + " " + general.CodificaVersioneFW(_Settings, _FirmwareSOURCE, _ClienteSRC.TipoCentrale);
            lblMsg_1_3.Text = StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 100, true);
            rbVDest1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 115, true);
            rbVDest2.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 116, true);
            rbVDest3.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 117, true);
            rbVDest4.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 118, true);
            rbVDest5.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 119, true);
            rbVDest6.Text = StringheFunct.CercaStringa(9833, _DatiGlobali.StringheGlobali, 100, true);
            rbVDest7.Text = StringheFunct.CercaStringa(9886, _DatiGlobali.StringheGlobali, 100, true);

            // Offers the versions newer than the source, plus 5.0x itself for a 5.0 source. For
            // example, "2.1.3" gives the prefix "2.1", which hides rbVDest1 and rbVDest2 and shows
            // 3.0x to 6.0x. A firmware string shorter than three characters makes Substring throw.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                //per leggere il parametro $15,9 alla fine delle conversioni
                case "1.0":
                    rbVDest1.Visible = true;
                    rbVDest2.Visible = true;
                    rbVDest3.Visible = true;
                    rbVDest4.Visible = true;
                    rbVDest5.Visible = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "2.0":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = true;
                    rbVDest3.Visible = true;
                    rbVDest4.Visible = true;
                    rbVDest5.Visible = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "2.1":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = true;
                    rbVDest4.Visible = true;
                    rbVDest5.Visible = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "3.0":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = true;
                    rbVDest5.Visible = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "4.0":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = false;
                    rbVDest5.Visible = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "5.0":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = false;
                    rbVDest5.Visible = true;
                    if (_TipoCentraleSOURCE == _TipoCentraleDEST) rbVDest5.Enabled = false; else rbVDest5.Enabled = true;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                case "5.1":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = false;
                    rbVDest5.Visible = false;
                    rbVDest6.Visible = true;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

                //SPRINT 3 Abbiamo introdotto il $15,9 con aggiornamento Firmware alla 6.0. Quindi manca un passaggio nella conversione sorgente 5.1.
                case "6.0":
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = false;
                    rbVDest5.Visible = false;
                    rbVDest6.Visible = false;
                    // A 6.0 source offers only 6.0x and sets VersioneOld, which later removes the
                    // source model from the combo.
                    rbVDest7.Visible = true;
                    VersioneOld = true;
                    Solo60 = true;
                    break;

                // Any other prefix, such as one that matches none of the listed versions, offers
                // only 6.0x.
                default:
                    Solo60 = true;
                    rbVDest1.Visible = false;
                    rbVDest2.Visible = false;
                    rbVDest3.Visible = false;
                    rbVDest4.Visible = false;
                    rbVDest5.Visible = false;
                    rbVDest6.Visible = false;
                    rbVDest7.Visible = true;
                    VersioneOld = false;
                    break;

            }
            // This makes the 5.1x target the default choice, or 6.0x when it is the only target.
            // Wizard_Page reads Checked, not Visible, when it picks the destination firmware.
            if (Solo60) rbVDest7.Checked = true; else rbVDest6.Checked = true;    //SPRINT 3 <=2.0.x

            // Sub-index 103 is used both here and for lblMsg_2_3 below, so the two labels show the
            // same text.
            lblMsg_1_4.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 103, true);

            lblMsg_2_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 104, true);
            lblMsg_2_21.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 105, true);
            lblMsg_2_22.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 106, true);
            lblMsg_2_23.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 107, true);
            lblMsg_2_3.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 103, true);

            lblMsg_3_1.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 108, true);

            btnPrev.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 109, true);
            btnNext.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 110, true);
            btnFine.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 111, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 113, true);

            // Each item is added as a data value plus display text, and index 0 is selected so the
            // first offered model is the default. For example, a TIPO_1050 source with firmware
            // "5.1" lists values 1 and 2 and selects 1, the same model. With firmware "6.0" only
            // value 2 is listed and selected.
            cmbModelli.Items.Clear();
            switch (_TipoCentraleSOURCE)
            {
                case TIPO_515:
                    if (!VersioneOld) cmbModelli.Items.Add(TIPO_515, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod1);  //SPRINT 3 <=2.0.x
                    cmbModelli.Items.Add(TIPO_1050, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod2);
                    cmbModelli.Items.Add(TIPO_10100, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;

                case TIPO_1050:
                    if (!VersioneOld) cmbModelli.Items.Add(TIPO_1050, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod2);  //SPRINT 3 <=2.0.x
                    cmbModelli.Items.Add(TIPO_10100, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;

                // A TIPO_10100 source with firmware "6.0" adds nothing, so the count guard skips
                // selection on an empty list. Value then stays null, and page 1 keeps Next
                // disabled.
                case TIPO_10100:
                    if (!VersioneOld) cmbModelli.Items.Add(TIPO_10100, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod3);  //SPRINT 3 <=2.0.x
                    if (cmbModelli.Items.Count > 0) cmbModelli.SelectedIndex = 0;
                    break;

                // A model byte outside the four codes adds no items, which leaves the combo empty
                // and Next disabled.
                case TIPO_505:
                    if (!VersioneOld) cmbModelli.Items.Add(TIPO_505, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod4);  //SPRINT 3 <=2.0.x
                    cmbModelli.Items.Add(TIPO_515, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod1);
                    cmbModelli.Items.Add(TIPO_1050, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod2);
                    cmbModelli.Items.Add(TIPO_10100, _Settings.nomecentrale5 + " " + _Settings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;
            }

        }

        /// <summary>
        /// While page 2 runs, Cancel only raises the flag, because the steps execute inside
        /// Wizard_Page and this handler is reached through Application.DoEvents. The flag stops the
        /// steps not yet started, not the one in progress. On page 1 Cancel closes the form.
        /// </summary>
        private void btnAnnulla_Click(System.Object sender, System.EventArgs e)
        {
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                Close();
        }

        /// <summary>
        /// Draws page 1. No work happens until Next is pressed.
        /// </summary>
        private void frmConversioneGuidataVersione_Load(System.Object sender, System.EventArgs e)
        {
            Wizard_Page();
        }

        /// <summary>
        /// Sets the panel and button states for CurrentPage. On page 2 it also does all the work
        /// synchronously before returning, so control stays here until the three steps have run or
        /// been skipped.
        /// </summary>
        private void Wizard_Page()
        {
            switch (CurrentPage)
            {
                case 1:
                    panel1.Visible = true;
                    panel2.Visible = false;
                    panel3.Visible = false;
                    btnPrev.Enabled = false;
                    // Next needs a selected model, so an empty combo leaves it disabled.
                    btnNext.Enabled = cmbModelli.Value != null;
                    btnAnnulla.Enabled = true;
                    btnFine.Visible = false;
                    break;

                case 2:
                    // Reset on each entry so that only a Cancel pressed during this run stops the
                    // steps.
                    gAnnullaOperazione = false;
                    // The first checked button, in order 1 to 7, sets the destination. If none is
                    // checked, 6.0x is used.
                    if (rbVDest1.Checked)
                        _FirmwareDEST = "2.0x";
                    else if (rbVDest2.Checked)
                        _FirmwareDEST = "2.1x";
                    else if (rbVDest3.Checked)
                        _FirmwareDEST = "3.0x";
                    else if (rbVDest4.Checked)
                        _FirmwareDEST = "4.0x";
                    else if (rbVDest5.Checked)
                        _FirmwareDEST = "5.0x";
                    else if (rbVDest6.Checked)
                        _FirmwareDEST = "5.1x";
                    else if (rbVDest7.Checked)
                        _FirmwareDEST = "6.0x";
                    else
                        _FirmwareDEST = "6.0x";

                    // Converts the combo's data value, one of the TIPO_ codes added in
                    // ImpostaLingua, to a byte.
                    _TipoCentraleDEST = Convert.ToByte(cmbModelli.Value);

                    pbOp1_0.Visible = false;
                    pbOp1_1.Visible = false;
                    pbOp2_0.Visible = false;
                    pbOp2_1.Visible = false;
                    pbOp3_0.Visible = false;
                    pbOp3_1.Visible = false;
                    // progressBar1 goes 0, 1, 2, 3 as each step begins. progressBar2 is not reset
                    // here.
                    progressBar1.Value = 0;

                    panel1.Visible = false;
                    panel2.Visible = true;
                    panel3.Visible = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnAnnulla.Enabled = true;
                    // While the steps run, only Cancel stays enabled.
                    btnFine.Visible = false;
                    progressBar1.Visible = true;
                    progressBar2.Visible = true;
                    // Repaints panel 2 before the long-running steps and also dispatches any
                    // pending clicks, including Cancel.
                    Application.DoEvents();

                    //carico soluzione
                    if (!gAnnullaOperazione)
                    {
                        pbOp1_0.Visible = true;
                        pbOp1_1.Visible = false;
                        // Each step advances progressBar1 and shows its running marker before
                        // DoEvents, so the change is painted before the step blocks the UI thread.
                        progressBar1.Value += 1;
                        Application.DoEvents();

                        byte risposta1 = EseguiCaricamentoSoluzione();

                        pbOp1_0.Visible = false;
                        pbOp1_1.Visible = true;
                        Application.DoEvents();
                    }

                    //converto soluzione
                    if (!gAnnullaOperazione)
                    {
                        pbOp2_0.Visible = true;
                        pbOp2_1.Visible = false;
                        progressBar1.Value += 1;
                        Application.DoEvents();

                        // Runs only when no Cancel arrived during step 1's DoEvents calls.
                        EseguiConversioneSoluzione();

                        pbOp2_0.Visible = false;
                        pbOp2_1.Visible = true;
                        Application.DoEvents();
                    }

                    //salvo soluzione
                    if (!gAnnullaOperazione)
                    {
                        // With a null destination, saving is skipped, but the step-three done
                        // marker is still shown and progressBar1 stays at 2.
                        if (_RamGlobaleDEST != null) //puo' arrivare qui se mi sono arrivati dati corrotti ma andata a buon fine la lettura
                        {
                            pbOp3_0.Visible = true;
                            pbOp3_1.Visible = false;
                            progressBar1.Value += 1;
                            Application.DoEvents();

                            EseguiSalvataggioSoluzione();

                            pbOp3_0.Visible = false;
                            pbOp3_1.Visible = true;
                            Application.DoEvents();
                        }
                        else
                        {
                            pbOp3_0.Visible = false;
                            pbOp3_1.Visible = true;
                        }
                    }

                    // Whether the steps finished or were cancelled, the page ends the same way:
                    // Next leads to page 3 and Cancel is disabled.
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;
                    btnAnnulla.Enabled = false;
                    btnFine.Visible = false;
                    break;

                // Final page. Only Fine is offered, since Prev, Next and Cancel are all disabled.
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
        /// Next and Prev move CurrentPage by one and redraw. Prev is disabled on every page, so
        /// only forward moves happen.
        /// </summary>
        private void btnNext_Click(System.Object sender, System.EventArgs e)
        {
            CurrentPage += 1;
            Wizard_Page();
        }

        private void btnPrev_Click(System.Object sender, System.EventArgs e)
        {
            CurrentPage -= 1;
            Wizard_Page();
        }
        /// <summary>
        /// Fills _RamGlobaleSOURCE section by section from the database for _NumeroSerie, stepping
        /// progressBar2 once per load. It then allocates empty arrays for the receiver, SmartLink
        /// and credit-check fields. If the connection cannot be opened, nothing is loaded and the
        /// structure is left as it was.
        /// </summary>
        private void LoadProgrammazioneTiny_10()
        {
            Database db = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection conn = new FbConnection();
            bool Risposta;
            // The helper reports success through its return value, and every load below runs only
            // when it returned true.
            Risposta = general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", _NomeData, true);
            if (Risposta == true)
            {
                // Maximum 27 equals the number of loads below, each adding 1, so the bar ends
                // exactly full. Adding a load means raising Maximum, because setting Value above
                // Maximum throws ArgumentOutOfRangeException.
                progressBar2.Maximum = 27;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                //area
                db.LoadAree10(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //modo inserimento
                db.LoadModiInserimento(_NumeroSerie, conn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //telefono
                db.LoadTelefono10_50(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //macro
                db.LoadMacro(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //chiavi 
                db.LoadChiavi(_NumeroSerie, conn, ref _RamGlobaleSOURCE, _ClienteSRC);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //codici
                db.LoadCodici10_50(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //codici tasti
                db.LoadCodiciTasti(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //eventi abilitati
                db.LoadEvento1020(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //tastiere (sia cauto, sia touch)
                db.LoadTastiere(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //funz_tastiere (sia cauto, sia touch)
                db.LoadFunzTastiere(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //icona
                db.LoadIcona(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //proxi
                db.LoadProxi(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //expander
                db.LoadExpander(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //eccezioni festivo
                db.LoadTimerEXCEPTION(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //eccezioni festivo
                db.LoadTimerWOD_10(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //terminali
                db.LoadTerminali(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //uscite
                db.LoadUscite(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //zone
                db.LoadZone10(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //df_term (vettore di terminali)
                db.LoadVettoreTerm(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //messaggi
                db.LoadMessaggi(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //messaggi
                db.LoadMessaggiBuff(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //descrizioni
                db.LoadDescrizioni10_51(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //dispositivi
                db.LoadDispositivi(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //centrale
                db.LoadCentrale10(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //smartlan
                db.LoadSmartLan(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //smartlan addressbook
                db.LoadSmartLanAddressBook(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //smartmail
                db.LoadSmartMail(_NumeroSerie, conn, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();

                //allocazione buffer
                _RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
                for (int x = 0; x < general.MAX_NUM_PROXI; x++)
                {
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x] = new general.t_ricevitore();
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_chiavi_ricevitore = new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].prg_sensori_ricevitore = new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[x].associazioni_terminali = new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
                }

                // Fixed count of 200 entries, each with a 20-byte numero.
                _RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                for (var x = 0; x < 200; x++)
                {
                    _RamGlobaleSOURCE.NumTelSmartlink[x] = new general.t_numtel_smartlink();
                    _RamGlobaleSOURCE.NumTelSmartlink[x].numero = new byte[20];
                    _RamGlobaleSOURCE.NumTelSmartlink[x].opzioni = new general.t_numtel_smartlink_opz();
                }

                // Fixed count of 30 entries, each with 4-byte parametro and paramtro2 arrays.
                _RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                for (var x = 0; x < 30; x++)
                {
                    _RamGlobaleSOURCE.MacroSmartLink[x] = new general.t_macro_smartlink();
                    _RamGlobaleSOURCE.MacroSmartLink[x].parametro = new byte[4];
                    _RamGlobaleSOURCE.MacroSmartLink[x].paramtro2 = new byte[4];
                }

                // Fixed counts of 50 smsSmartLink and 100 messaggiSmartLink entries, with no inner
                // arrays.
                _RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                for (var x = 0; x < 50; x++)
                {
                    _RamGlobaleSOURCE.smsSmartLink[x] = new general.t_sms_smartlink();
                }

                _RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                for (var x = 0; x < 100; x++)
                {
                    _RamGlobaleSOURCE.messaggiSmartLink[x] = new general.t_messaggi_smartlink();
                }

                // Four entries with 40-, 20- and 30-byte arrays.
                _RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                for (var x = 0; x < 4; x++)
                {
                    _RamGlobaleSOURCE.controllocredito[x] = new general.t_credit_check();
                    _RamGlobaleSOURCE.controllocredito[x].num_e_mess_richiesta = new byte[40];
                    _RamGlobaleSOURCE.controllocredito[x].numero_risposta = new byte[20];
                    _RamGlobaleSOURCE.controllocredito[x].messaggio_risposta = new byte[30];
                };

                // Single instances, not arrays.
                _RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                _RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();

                // The bar is hidden and the connection closed only on this success path.
                progressBar2.Visible = false;
                conn.Close();
            };
        }
    }
}
