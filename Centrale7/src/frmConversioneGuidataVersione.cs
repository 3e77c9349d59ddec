/*
 * Converts a stored panel programming from its current firmware version and model to a target that
 * the user picks, through a three-page wizard. The constructor reads serial number, model and
 * firmware from a DataRow, sizes the work buffers and calls ImpostaLingua, which sets the texts
 * and decides which target versions and models are offered. Next and Prev move CurrentPage, and
 * Wizard_Page shows the matching page; page 2 runs load, convert and save one after another on the
 * UI thread. The steps share state through the form's fields and the cancel flag
 * gAnnullaOperazione, which is checked between steps. LoadProgrammazioneTiny_10 fills the source
 * RAM image from the Firebird data file one section at a time, and the native transfer.dll entry
 * points are declared for the byte-buffer conversions.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using System.Media;
using System.IO.IsolatedStorage;


namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {

        #region dll
        /// <summary>
        /// Native routines from transfer.dll use the Cdecl convention and return a byte status. The
        /// byte[] arguments are marshalled as pointers to the managed arrays, so the native code
        /// writes its results straight into vect_out. No length is passed, so the caller's arrays
        /// must already be large enough; the MAX_LEN_BUFFER constants below set that size.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer(byte[] vect_in, byte[] vect_out, byte TipoCentrale, byte[] vers_in, byte[] vers_fi);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// These translate routines take and return a plain int index, with no buffers. There is
        /// one routine for each step between message formats.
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
        /// transfer_model differs from the version routines: it takes a version descriptor plus a
        /// start and an end model code, one byte each. Those codes match the TIPO_ constants below.
        /// </summary>
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte transfer_model(byte[] vect_in, byte[] vect_out,byte[] par_versione,byte par_modello_inizio,byte par_modello_fine);
        #endregion

        #region tipi centrali
        /// <summary>
        /// Model codes kept as bytes. They are read from column 14 of the source row, stored as
        /// data values in cmbModelli, and compared against the source model in ImpostaLingua.
        /// </summary>
        private const byte TIPO_515 = 0;
        private const byte TIPO_1050 = 1;
        private const byte TIPO_10100 = 2;
        private const byte TIPO_505 = 3;
        #endregion

        #region MAX_LEN_BUFFER
        /// <summary>
        /// Fixed buffer sizes in bytes: 131072 (128 KiB) for the programming image and 4325376 for
        /// the message area. Every buffer is allocated once, at these sizes, in the constructor.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG = 131072;
        private const int MAX_LEN_BUFFER_MSG = 4325376;
        #endregion

        #region DatiGlobali
        /// <summary>
        /// Public so the creator of the form can read the results. The source and destination RAM
        /// images are reference types, since the code compares the destination to null. The Load
        /// methods receive them by ref, so they can replace them.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _RamGlobaleSOURCE;
        public general.Tag_RAM_Globale _RamGlobaleDEST;
        /// <summary>
        /// Serial number from column 0 of the row. Every database load uses it as the key.
        /// </summary>
        public int _NumeroSerie;
        public string _NomeData;
        private string _FirmwareSOURCE;
        private string _FirmwareDEST;
        /// <summary>
        /// Model codes. The source comes from the row; the destination is set only when page 2
        /// starts, from the value of cmbModelli.
        /// </summary>
        private byte _TipoCentraleSOURCE;
        private byte _TipoCentraleDEST;
        /// <summary>
        /// Program buffers for source, destination and a second destination, each
        /// MAX_LEN_BUFFER_PRG bytes.
        /// </summary>
        private byte[] BuffPrgSOURCE;
        private byte[] BuffPrgDEST;
        private byte[] BuffPrgDEST1;
        /// <summary>
        /// Message buffers, each MAX_LEN_BUFFER_MSG bytes, for the message conversion routines.
        /// </summary>
        private byte[] BuffMsgSOURCE;
        private byte[] BuffMsgDEST;

        #endregion

        #region variabili private
        /// <summary>
        /// Wizard page index, starting at 1. Wizard_Page handles only 1, 2 and 3; any other value
        /// leaves the panels unchanged.
        /// </summary>
        private byte CurrentPage = 1;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Cancel flag. btnAnnulla sets it while page 2 runs, and it is tested before each of the
        /// three operations.
        /// </summary>
        private bool gAnnullaOperazione = false;
        #endregion

        #region controlli
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMsg_1_4;
        private System.Windows.Forms.Label lblMsg_1_2;
        private System.Windows.Forms.Label lblMsg_1_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg_2_3;
        private System.Windows.Forms.Label lblMsg_2_21;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Label lblMsg_2_23;
        private System.Windows.Forms.Label lblMsg_2_22;
        private System.Windows.Forms.Label lblMsg_2_1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pbOp1_0;
        private System.Windows.Forms.PictureBox pbOp3_0;
        private System.Windows.Forms.PictureBox pbOp2_0;
        private System.Windows.Forms.PictureBox pbOp3_1;
        private System.Windows.Forms.PictureBox pbOp2_1;
        private System.Windows.Forms.PictureBox pbOp1_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMsg_3_1;
        private System.Windows.Forms.RadioButton rbVDest2;
        private System.Windows.Forms.RadioButton rbVDest1;
        private System.Windows.Forms.RadioButton rbVDest3;
        private System.Windows.Forms.RadioButton rbVDest4;
        private System.Windows.Forms.RadioButton rbVDest5;
        private System.Windows.Forms.RadioButton rbVDest6;
        private System.Windows.Forms.Label lblMsg_1_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModelli;
        private System.Windows.Forms.RadioButton rbVDest7;
        private System.ComponentModel.IContainer components = null;
        #endregion

        // init
        public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            //
            // Necessario per il supporto della finestra di progettazione
            //
            InitializeComponent();
            // Row layout used here: column 0 is the serial number, column 12 the firmware string
            // and column 14 the model code. Convert.ToInt32 and Convert.ToByte throw if those
            // cells cannot be converted.
            _DatiGlobali = DatiGlobali;
            _NumeroSerie = Convert.ToInt32(dr[0]);
            // The data file path is built by plain concatenation, so path_data must already end
            // with a separator.
            _NomeData = DatiGlobali.path_data + "INIMDATA.FDB";
            _TipoCentraleSOURCE = Convert.ToByte(dr[14]);
            _FirmwareSOURCE = Convert.ToString(dr[12]);

            // Each buffer is allocated once per form, so the buffers can be reused across runs of
            // page 2.
            BuffPrgSOURCE = new byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST = new byte[MAX_LEN_BUFFER_PRG];
            BuffPrgDEST1 = new byte[MAX_LEN_BUFFER_PRG];
            BuffMsgSOURCE = new byte[MAX_LEN_BUFFER_MSG];
            BuffMsgDEST = new byte[MAX_LEN_BUFFER_MSG];

            // The customer record has to be loaded before any Load that takes _Cliente, such as
            // LoadModiInserimento and LoadChiavi.
            myLib.general.LoadCliente(ref _Cliente, dr, _DatiGlobali.CommSettings);
            ImpostaLingua();
        }


        #region imposta lingua
        /// <summary>
        /// Fills every visible text from the global string table by numeric keys. It also sets
        /// which target firmware radio buttons are visible and a default choice. Last, it builds
        /// the target model list, which depends on the source model and on whether only the newest
        /// target is allowed.
        /// </summary>
        private void ImpostaLingua()
        {
            Personal.personalSettings PersonalSettings = new Personal.personalSettings();
            Boolean SoloCentrali675_715 = false;
            // The source firmware label adds the coded version from CodificaVersioneFW after the
            // looked-up text.
            this.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,112, true);

            // intro
            this.lblMsg_1_1.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,101, true);
            this.lblMsg_1_2.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,114, true) + " " + myLib.general.CodificaVersioneFW(PersonalSettings, _FirmwareSOURCE,(short) _TipoCentraleSOURCE);
            this.lblMsg_1_3.Text = myLib.StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali,100, true);
            this.rbVDest1.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,115, true);
            this.rbVDest2.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,116, true);
            this.rbVDest3.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,117, true);
            this.rbVDest4.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,118, true);
            this.rbVDest5.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,119, true);
            this.rbVDest6.Text = myLib.StringheFunct.CercaStringa(9833, _DatiGlobali.StringheGlobali,100, true);

            // Only the first three characters of the firmware string are used, so "5.1x" selects
            // case "5.1". The string must hold at least three characters, or Substring throws.
            // Each case hides the buttons for versions at or below the source, which lets a
            // conversion only go forward. For example, source "3.0x" leaves rbVDest4 to rbVDest7
            // visible.
            switch (_FirmwareSOURCE.Substring(0, 3))
            {
                case "1.0": // tutti visibili
                    this.rbVDest1.Visible = true;
                    this.rbVDest2.Visible = true;
                    this.rbVDest3.Visible = true;
                    this.rbVDest4.Visible = true;
                    this.rbVDest5.Visible = true;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    break;
                case "2.0": // cancellato 1.0
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = true;
                    this.rbVDest3.Visible = true;
                    this.rbVDest4.Visible = true;
                    this.rbVDest5.Visible = true;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    break;
                case "2.1": // cancellato 1.0 e 2.0
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = true;
                    this.rbVDest4.Visible = true;
                    this.rbVDest5.Visible = true;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    break;
                case "3.0": // cancellato 1.0 2.0 e 2.1
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = false;
                    this.rbVDest4.Visible = true;
                    this.rbVDest5.Visible = true;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    break;
                case "4.0": // cancellato 1.0 2.0 e 2.1 3.0
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = false;
                    this.rbVDest4.Visible = false;
                    this.rbVDest5.Visible = true;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    break;
                case "5.0": // cancellato 1.0 2.0 e 2.1 3.0 4.0
                        this.rbVDest1.Visible = false;
                        this.rbVDest2.Visible = false;
                        this.rbVDest3.Visible = false;
                        this.rbVDest4.Visible = false;
                        this.rbVDest5.Visible = true;
                        if (_TipoCentraleSOURCE == _TipoCentraleDEST)
                            this.rbVDest5.Enabled = false;
                        else
                            this.rbVDest5.Enabled = true;

                        this.rbVDest6.Visible = true;
                        this.rbVDest7.Visible = true;
                        SoloCentrali675_715 = false;
                    break;
                case "5.1": // cancellato 1.0 2.0 e 2.1 3.0 4.0 5.0
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = false;
                    this.rbVDest4.Visible = false;
                    this.rbVDest5.Visible = false;
                    this.rbVDest6.Visible = true;
                    this.rbVDest7.Visible = true;
                    SoloCentrali675_715 = false;
                    break;
                // A 6.0 source can only stay on 6.0. Setting SoloCentrali675_715 here also removes
                // the source's own model from the model list below.
                case "6.0": // solo 6.0
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = false;
                    this.rbVDest4.Visible = false;
                    this.rbVDest5.Visible = false;
                    this.rbVDest6.Visible = false;
                    this.rbVDest7.Visible = true;
                    SoloCentrali675_715 = true;
                    break;
                // An unknown prefix offers only the 5.1x and 6.0x targets.
                default:
                        this.rbVDest1.Visible = false;
                        this.rbVDest2.Visible = false;
                        this.rbVDest3.Visible = false;
                        this.rbVDest4.Visible = false;
                        this.rbVDest5.Visible = false;
                        this.rbVDest6.Visible = true;
                        this.rbVDest7.Visible = true;
                        SoloCentrali675_715 = false;
                        break;
            }

            // 5.1x is the default selection, or 6.0x when only that button is visible.
            if (SoloCentrali675_715)
                this.rbVDest7.Checked = true;
            else
                this.rbVDest6.Checked = true;
            // The same text key, 103, is reused for lblMsg_2_3 on the operations page.
            this.lblMsg_1_4.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,103, true);

            // operations
            this.lblMsg_2_1.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,104, true);
            this.lblMsg_2_21.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,105, true);
            this.lblMsg_2_22.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,106, true);
            this.lblMsg_2_23.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,107, true);
            this.lblMsg_2_3.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,103, true);

            //end
            this.lblMsg_3_1.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,108, true);
            this.btnPrev.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali,109, true);
            this.btnNext.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 110, true);
            this.btnFine.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 111, true);
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9460, _DatiGlobali.StringheGlobali, 113, true);

            // modelli
            cmbModelli.Items.Clear();
            // Each entry is added as (model code, display name), and cmbModelli.Value returns the
            // code of the selected entry. Example: a TIPO_505 source with SoloCentrali675_715
            // false lists 505, 515, 1050 and 10100 in that order. Index 0 selects 505, so Value is
            // 3. In most cases only models from the source model upward are listed.
            switch(_TipoCentraleSOURCE)
            {
                // With SoloCentrali675_715 true, the source model itself is left out, and the
                // first larger model becomes the default.
                case TIPO_515: 
                    if (!SoloCentrali675_715)
                        cmbModelli.Items.Add(TIPO_515, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod1);
                    
                    cmbModelli.Items.Add(TIPO_1050, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod2);
                    cmbModelli.Items.Add(TIPO_10100, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;

                case TIPO_1050:
                    if (!SoloCentrali675_715)
                        cmbModelli.Items.Add(TIPO_1050, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod2);
                    cmbModelli.Items.Add(TIPO_10100, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;

                case TIPO_10100:
                    if (!SoloCentrali675_715)
                        cmbModelli.Items.Add(TIPO_10100, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod3);
                    // A TIPO_10100 source under SoloCentrali675_715 gets an empty list, so
                    // SelectedIndex must not be set. cmbModelli.Value then stays null, and page 1
                    // keeps Next disabled.
                    if (cmbModelli.Items.Count > 0)
                        cmbModelli.SelectedIndex = 0;
                    break;

                // Unlike the other models, a TIPO_505 source keeps TIPO_515, TIPO_1050 and
                // TIPO_10100 even when SoloCentrali675_715 is true. The list is never empty in
                // this case.
                case TIPO_505:
                    if (!SoloCentrali675_715)
                        cmbModelli.Items.Add(TIPO_505, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod4);

                    cmbModelli.Items.Add(TIPO_515, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod1);
                    cmbModelli.Items.Add(TIPO_1050, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod2);
                    cmbModelli.Items.Add(TIPO_10100, PersonalSettings.nomecentrale5 + " " + PersonalSettings.nomecentrale5_mod3);
                    cmbModelli.SelectedIndex = 0;
                    break;

            }
        }
        #endregion

        #region wizard btn
        /// <summary>
        /// Page 2 runs inside the Next click handler. A cancel click is only processed during its
        /// Application.DoEvents calls, and then it just sets the flag, so the operation in progress
        /// still finishes. On other pages Cancel closes the form.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                this.Close();
        }

        private void frmConversioneGuidataVersione_Load(object sender, EventArgs e)
        {
            Wizard_Page();
        }

        /// <summary>
        /// Shows the page for CurrentPage and sets the buttons for it. On page 2 it also does all
        /// the work, synchronously, before returning.
        /// </summary>
        private void Wizard_Page()
        {
            switch (CurrentPage)
            {
                // Next is allowed only when a target model is selected; an empty model list leaves
                // it disabled.
                case 1: // start
                {
                    this.panel1.Visible = true;
                    this.panel2.Visible = false;
                    this.panel3.Visible = false;
                    this.btnPrev.Enabled = false;
                    // The state of Next is read once, when page 1 is shown.
                    this.btnNext.Enabled = (cmbModelli.Value != null);
                    this.btnAnnulla.Enabled = true;
                    this.btnFine.Visible = false;
                    break;
                }
                // The page 2 work runs in order: target chosen, load, convert, save. Each step
                // starts only if no cancel happened. Whatever the outcome, the closing block
                // enables Next, so the user can go on to page 3.
                case 2:
                {
                    // The flag is cleared on entry, so a cancel from an earlier run does not skip
                    // this run.
                    gAnnullaOperazione = false;
                    
                    // The button that is checked picks the target firmware string. Each button
                    // maps to the version after the one its position suggests: rbVDest1 is "2.0x"
                    // and rbVDest6 is "5.1x". If no button is checked, "6.0x" is used.
                    if (this.rbVDest1.Checked)
                        _FirmwareDEST = "2.0x";
                    else if (this.rbVDest2.Checked)
                        _FirmwareDEST = "2.1x";
                    else if (this.rbVDest3.Checked)
                        _FirmwareDEST = "3.0x";
                    else if (this.rbVDest4.Checked)
                        _FirmwareDEST = "4.0x";
                    else if (this.rbVDest5.Checked)
                        _FirmwareDEST = "5.0x";
                    else if (this.rbVDest6.Checked)
                        _FirmwareDEST = "5.1x";
                    else if (this.rbVDest7.Checked)
                        _FirmwareDEST = "6.0x";
                    else _FirmwareDEST = "6.0x";

                    // Value is the model code stored with the chosen combo entry. Page 1 allows
                    // Next only when it is non-null, so Convert.ToByte gets a real code here.
                    _TipoCentraleDEST = Convert.ToByte(this.cmbModelli.Value);

                    
                    // Each operation has two icons: _0 shows it running and _1 shows it done. All
                    // are hidden before a run starts.
                    this.pbOp1_0.Visible = false;this.pbOp1_1.Visible = false;
                    this.pbOp2_0.Visible = false;this.pbOp2_1.Visible = false;
                    this.pbOp3_0.Visible = false;this.pbOp3_1.Visible = false;
                    this.progressBar1.Value = 0;
                  
                    // esecuzione operazioni
                    this.panel1.Visible = false;
                    this.panel2.Visible = true;
                    this.panel3.Visible = false;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnAnnulla.Enabled = true;
                    this.btnFine.Visible = false;

                    this.progressBar1.Visible = true;
                    this.progressBar2.Visible = true;
                    // DoEvents repaints the panel before the blocking work starts. It also gives a
                    // pending Cancel click the chance to set gAnnullaOperazione.
                    Application.DoEvents();

                    // operazione 1 - carica soluzione
                    if (!gAnnullaOperazione)
                    {
                        // progressBar1 goes up by one as each operation starts, three steps in a
                        // full run.
                        pbOp1_0.Visible = true;pbOp1_1.Visible = false;
                        this.progressBar1.Value += 1;
                        Application.DoEvents();

                        // The returned status byte is stored in x but does not change the flow.
                        // The convert step runs whenever the flag is still clear.
                        byte x = EseguiCaricamentoSoluzione();

                        pbOp1_0.Visible = false; pbOp1_1.Visible = true;
                        Application.DoEvents();
                    }

                    // operazione 2 - converti
                    if (!gAnnullaOperazione)
                    {
                        pbOp2_0.Visible = true; pbOp2_1.Visible = false;
                        this.progressBar1.Value += 1;
                        Application.DoEvents();

                        EseguiConversioneSoluzione();

                        pbOp2_0.Visible = false; pbOp2_1.Visible = true;
                        Application.DoEvents();
                    }

                    // operazione 3 - salvataggio
                    if (!gAnnullaOperazione)
                    {
                        // Saving happens only when the convert step left a destination RAM image.
                        if (_RamGlobaleDEST != null)
                        {
                            pbOp3_0.Visible = true; pbOp3_1.Visible = false;
                            this.progressBar1.Value += 1;
                            Application.DoEvents();

                            EseguiSalvataggioSoluzione();

                            pbOp3_0.Visible = false; pbOp3_1.Visible = true;
                            Application.DoEvents();
                        }
                        else
                        {
                            // With no destination image, the save step is shown as done without
                            // saving anything.
                            pbOp3_0.Visible = false; pbOp3_1.Visible = true;
                        }
                    }

                    // fine
                    this.progressBar1.Visible = false;
                    // The end state is the same after a full run and after a cancel: Next is the
                    // only way forward, and Cancel is disabled.
                    this.progressBar2.Visible = false;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = true;
                    this.btnAnnulla.Enabled = false;
                    this.btnFine.Visible = false;
                    
                    break;
                }
                // The last page shows only Fine. Next, Prev and Cancel are all disabled, so the
                // wizard cannot run again from here.
                case 3:
                {
                    this.panel1.Visible = false;
                    this.panel2.Visible = false;
                    this.panel3.Visible = true;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnAnnulla.Enabled = false;
                    this.btnFine.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The page index moves first, and then the new page is shown. From page 1 this starts the
        /// conversion right away.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurrentPage++;
            Wizard_Page();
        }

        /// <summary>
        /// Prev is disabled on every page shown, so this handler is reached only if something else
        /// enables the button.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            CurrentPage--;
            Wizard_Page();
        }


        #endregion

        /// <summary>
        /// Builds the source RAM image from the data file for _NumeroSerie. Each section is read by
        /// its own Database Load method over one shared connection, and progressBar2 goes up by one
        /// after each load. Next, it allocates the receiver, Smartlink, credit-check and
        /// extra-parameter structures at fixed sizes. If the connection does not open, nothing is
        /// loaded, and _RamGlobaleSOURCE keeps its earlier value.
        /// </summary>
        private void LoadProgrammazioneTiny_10()
        {
            // The Database instance is built without a connection of its own; every Load receives
            // cKContab directly.
            Database dbConfig = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection cKContab = new FbConnection();
            // The connection opens with the server's default administrator login. The final
            // argument true asks ApriChiudiConnessione to open it, and cKContab.Close at the end
            // releases it.
            if (myLib.general.ApriChiudiConnessione(ref cKContab,"SYSDBA", "masterkey", _NomeData,true))
            {
                // The 27 set as the maximum equals the 27 Load calls below, each adding 1, so the
                // bar fills exactly. Adding or removing a load means changing this number, or
                // Value will stop short or go past Maximum and throw.
                progressBar2.Maximum = 27; progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                progressBar2.Minimum = 0;
                // Each Load fills part of _RamGlobaleSOURCE by ref. They run in this fixed order,
                // and LoadModiInserimento and LoadChiavi also use the customer data loaded in the
                // constructor.
                dbConfig.LoadAree10(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadModiInserimento(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadTelefono10_50(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadMacro(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadChiavi(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE, _Cliente);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadCodici10_50(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadCodiciTasti(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadEvento1020(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadTastiere(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadFunzTastiere(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadIcona(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadProxi(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadExpander(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadTimerEXCEPTION(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadTimerWOD_10(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadTerminali(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadUscite(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadZone10(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadVettoreTerm(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadMessaggi(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadMessaggiBuff(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadDescrizioni(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadDispositivi(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadCentrale10(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadSmartLan(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadSmartLanAddressBook(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                dbConfig.LoadSmartMail(_NumeroSerie, cKContab, ref _RamGlobaleSOURCE);
                progressBar2.Value += 1;
                progressBar2.Refresh();
                // One receiver per MAX_NUM_PROXI. Each gets arrays sized by MAX_NUM_CHIAVI and
                // MAX_NUM_SENSORI_RICEVITORE. Sensors and terminal associations share the same
                // size, one entry for each receiver sensor.
                _RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    _RamGlobaleSOURCE.Ricevitore_viaradio[i] = new general.t_ricevitore();
                    _RamGlobaleSOURCE.Ricevitore_viaradio[i].prg_chiavi_ricevitore = new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[i].prg_sensori_ricevitore  = new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
                    _RamGlobaleSOURCE.Ricevitore_viaradio[i].associazioni_terminali = new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
                }


                // 200 Smartlink phone entries, each with a 20-byte number buffer and its own
                // options object. A byte counter is enough because 200 fits below 256.
                _RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                for(byte n=0;n<200;n++)
                {
                    _RamGlobaleSOURCE.NumTelSmartlink[n] = new general.t_numtel_smartlink();
                    _RamGlobaleSOURCE.NumTelSmartlink[n].numero = new Byte[20];
                    _RamGlobaleSOURCE.NumTelSmartlink[n].opzioni = new general.t_numtel_smartlink_opz();
                }

                // 30 Smartlink macros, each with two 4-byte parameter arrays, parametro and
                // paramtro2.
                _RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                for (byte n = 0; n < 30; n++)
                {
                    _RamGlobaleSOURCE.MacroSmartLink[n] = new general.t_macro_smartlink();
                    _RamGlobaleSOURCE.MacroSmartLink[n].parametro = new Byte[4];
                    _RamGlobaleSOURCE.MacroSmartLink[n].paramtro2 = new Byte[4];
                }

                // 50 SMS entries and 100 message entries. Each is created empty with no inner
                // buffers.
                _RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                for (byte n = 0; n < 50; n++)
                    _RamGlobaleSOURCE.smsSmartLink[n] =  new general.t_sms_smartlink();

                _RamGlobaleSOURCE.messaggiSmartLink = new global::Centrale7.general.t_messaggi_smartlink[100];
                for (byte n = 0; n < 100; n++)
                    _RamGlobaleSOURCE.messaggiSmartLink[n] = new global::Centrale7.general.t_messaggi_smartlink();

                // Four credit-check entries with fixed buffers: 40 bytes for the request number
                // and text, 20 for the reply number and 30 for the reply message.
                _RamGlobaleSOURCE.controllocredito = new global::Centrale7.general.t_credit_check[4];
                for (byte n = 0; n < 4; n++)
                {
                    _RamGlobaleSOURCE.controllocredito[n] = new global::Centrale7.general.t_credit_check();
                    _RamGlobaleSOURCE.controllocredito[n].num_e_mess_richiesta = new byte[40];
                    _RamGlobaleSOURCE.controllocredito[n].numero_risposta = new byte[20];
                    _RamGlobaleSOURCE.controllocredito[n].messaggio_risposta = new byte[30];
                }

                // The extra Nexus parameters and the Smartlink volume settings start as new
                // default objects.
                _RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                _RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();
                // The bar is hidden and the connection closed only after every load and allocation
                // has finished.
                progressBar2.Visible = false;
                cKContab.Close();
            }
        }
    }
}
