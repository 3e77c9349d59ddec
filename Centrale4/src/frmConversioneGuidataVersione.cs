/*
 * Converts one stored customer programming into a new database entry for a fixed target firmware,
 * running the whole job inside a three-panel wizard. The constructor reads the customer from a
 * DataRow and localizes the texts. Wizard_Page then shows the panel for CurrentPage. On page 2 it
 * runs three steps in order on the UI thread: load, relabel and save. The steps pass their data
 * through two fields, _Cliente and _RamGlobaleSOURCE, and check the cancel flag gAnnullaOperazione
 * between steps. Loading must come before relabelling, because relabelling overwrites the firmware
 * that loading uses to size the RAM image.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System;
using System.Windows.Forms;

using myLib;

namespace Centrale4
{
    /// <summary>
    /// Three-page wizard that copies one stored customer programming from its source firmware into
    /// a new database entry tagged for firmware 2.0x. Page 1 is the intro, page 2 runs the steps
    /// and page 3 confirms the result.
    /// </summary>
    public class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the data path, the string table and the communication settings to every step
        /// and to the localized texts.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Created empty by the loading step and filled by LoadProgrammazione. It then reaches
        /// SaveProgrammazione unchanged, so the new entry gets the same programming data as the
        /// source entry.
        /// </summary>
        public general.Tag_RAM_Globale _RamGlobaleSOURCE;
        public int _NumeroSerie;
        /// <summary>
        /// Full path of the data file, built by plain concatenation, so path_data has to end with a
        /// directory separator. The save step reads this field, while the loading and saving calls
        /// build the same path inline.
        /// </summary>
        public string _NomeData ;

        private byte _TipoCentrale ;
        private string _FirmwareSOURCE;
        /// <summary>
        /// Copied into _Cliente.Firmware and into the name tag by the conversion step.
        /// </summary>
        private string _FirmwareDEST;

        /// <summary>
        /// The customer record shared by all three steps. Loading refreshes it by reference,
        /// conversion changes Firmware and Nome, saving replaces Codice, and then the whole record
        /// is written as the new entry.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            // CurrentPage must start at 1 so the Load event shows the intro panel. Left at the
            // byte default of 0, no case in Wizard_Page would match, and the panels would keep
            // their designer visibility.
            CurrentPage = 1;
            gAnnullaOperazione = false;
            components = null;

            //' This call is required by the Windows Form Designer.
            InitializeComponent();

            //' Add any initialization after the InitializeComponent() call

            _DatiGlobali = DatiGlobali;
            // Columns 0, 12 and 14 of the row are read as serial number, firmware and panel type.
            // Changing the column order of the source query breaks these positions.
            _NumeroSerie = Convert.ToInt32(dr[0]);
            _NomeData = _DatiGlobali.path_data + "INIMDATA.FDB";
            _TipoCentrale = Convert.ToByte(dr[14]);
            _FirmwareSOURCE = Convert.ToString(dr[12]);
            // The target version is fixed here. It is used both as the new firmware and as the tag
            // in the name.
            _FirmwareDEST = "2.0x";

            // Fills Seriale, Modello, Firmware and Nome, which the later steps read. It has to run
            // before the form loads, because page 2 starts working as soon as Avanti is clicked.
            myLib.general.LoadCliente(ref _Cliente, dr, DatiGlobali.CommSettings);

            // Runs after InitializeComponent, because it replaces the placeholder texts that the
            // designer assigns. Called earlier, the labels and buttons would still be null.
            ImpostaLingua();
        }

        /// <summary>
        /// Page index in the range 1 to 3. Only the constructor and the Avanti and Indietro
        /// handlers change it.
        /// </summary>
        private byte CurrentPage;
        /// <summary>
        /// Set only by Annulla while page 2 is showing, and cleared each time page 2 is entered.
        /// </summary>
        private bool gAnnullaOperazione;

        // Private Methods

        private void ImpostaLingua()
        {
            // Every text comes from string group 7194 by index. Page 2's hint reuses index 103
            // from page 1, so both labels always show the same text.
            this.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 112, true);
            lblMsg_1_1.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 101, true);
            lblMsg_1_2.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 102, true);
            lblMsg_1_3.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 103, true);
            lblMsg_2_1.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 104, true);
            lblMsg_2_21.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 105, true);
            lblMsg_2_22.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 106, true);
            lblMsg_2_23.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 107, true);
            lblMsg_2_3.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 103, true);
            lblMsg_3_1.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 108, true);
            btnPrev.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 109, true);
            btnNext.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 110, true);
            btnFine.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 111, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(7194, _DatiGlobali.StringheGlobali, 113, true);
        }

        private void btnAnnulla_Click(System.Object sender, System.EventArgs e)
        {
            // On page 2 the form must not close in the middle of a step, so Annulla only raises
            // the flag that the step blocks check. On any other page it closes the form.
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                this.Close();
        }

        /// <summary>
        /// Renders the first page once the form is loading, using the CurrentPage value of 1 set in
        /// the constructor.
        /// </summary>
        private void frmConversioneGuidataVersione_Load(System.Object sender, System.EventArgs e)
        {
            Wizard_Page();
        }

        // Caricamento del wizard per la pagina corrente
        private void Wizard_Page()
        {
            // There is no default case, so a value outside 1 to 3 leaves every control as it was.
            switch (CurrentPage)
            {
                // **** FASE 1
                case 1:
                    this.panel1.Visible = true;
                    this.panel2.Visible = false;
                    this.panel3.Visible = false;
                    // Indietro stays off because there is no earlier page. Fine is hidden because
                    // it sits almost on top of Annulla at the bottom right.
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = true;
                    this.btnAnnulla.Enabled = true;
                    this.btnFine.Visible = false;

                    break;
                // **** FASE 2
                case 2:

                    // The cancel flag is reset each time page 2 is entered. While the steps run,
                    // Annulla only sets this flag, so any later step is skipped. A step that is
                    // already running always finishes.
                    gAnnullaOperazione = false ;

                    // Each step has two icons at nearly the same spot. The _0 icon shows while the
                    // step runs and the _1 icon once it has finished. All six are hidden first, so
                    // a rerun after going back starts with no marks.
                    this.pbOp1_0.Visible = false;
                    this.pbOp1_1.Visible = false;
                    this.pbOp2_0.Visible = false;
                    this.pbOp2_1.Visible = false;
                    this.pbOp3_0.Visible = false;
                    this.pbOp3_1.Visible = false;

                    // A cancelled run leaves the value below 3. Resetting it here lets a rerun
                    // count up to Maximum again.
                    this.progressBar1.Value = 0 ;

                    this.panel1.Visible = false;
                    this.panel2.Visible = true;
                    this.panel3.Visible = false;

                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnAnnulla.Enabled = true;
                    this.btnFine.Visible = false;

                    this.progressBar1.Visible = true;
                    this.progressBar2.Visible = true;

                    // DoEvents repaints panel 2 before the blocking work starts. It also lets a
                    // pending Annulla click be handled, so the user can still cancel before the
                    // first step.
                    Application.DoEvents();

                    // Caricamento della soluzione dal database
                    if (!gAnnullaOperazione)
                    {
                        this.pbOp1_0.Visible = true;
                        this.pbOp1_1.Visible = false;
                        // progressBar1.Maximum is 3, one unit per step. Three completed steps
                        // bring the value from 0 to exactly 3. Adding a step without raising
                        // Maximum would throw on the fourth increment.
                        this.progressBar1.Value += 1 ;
                        Application.DoEvents();
                        // Reads the stored programming into _RamGlobaleSOURCE and refreshes
                        // _Cliente from the data file.
                        byte res = EseguiCaricamentoSoluzione();
                        this.pbOp1_0.Visible = false;
                        this.pbOp1_1.Visible = true;
                        Application.DoEvents();
                    }

                    // Conversione della soluzione
                    if (!gAnnullaOperazione)
                    {
                        this.pbOp2_0.Visible = true;
                        this.pbOp2_1.Visible = false;
                        this.progressBar1.Value += 1 ;
                        Application.DoEvents();
                        // Only relabels _Cliente. No data in the RAM image changes in this step.
                        EseguiConversioneSoluzione();
                        this.pbOp2_0.Visible = false;
                        this.pbOp2_1.Visible = true;
                        Application.DoEvents();
                    }

                    // Salvataggio della soluzione
                    if (!gAnnullaOperazione)
                    {
                        this.pbOp3_0.Visible = true;
                        this.pbOp3_1.Visible = false;
                        this.progressBar1.Value += 1 ;
                        Application.DoEvents();
                        // Writes _Cliente together with the RAM image as a new entry in the data
                        // file.
                        EseguiSalvataggioSoluzione();
                        this.pbOp3_0.Visible = false;
                        this.pbOp3_1.Visible = true;
                        Application.DoEvents();
                    }
                    // Both bars are hidden whether the run finished or was cancelled.
                    this.progressBar1.Visible = false;
                    this.progressBar2.Visible = false;

                    // After a cancelled run Avanti stays off, since page 3 tells of a completed
                    // conversion; Indietro leads back to page 1.
                    this.btnPrev.Enabled = gAnnullaOperazione;
                    this.btnNext.Enabled = !gAnnullaOperazione;
                    // Once the run is over Annulla is disabled, so the only ways out of page 2 are
                    // Avanti and Indietro.
                    this.btnAnnulla.Enabled = false;
                    this.btnFine.Visible = false;
                    break;
                
                // *** FASE 3
                case 3:
                    this.panel1.Visible = false;
                    this.panel2.Visible = false;
                    this.panel3.Visible = true;
                    // Page 3 leaves only Fine active. Indietro is off, so the conversion cannot be
                    // started a second time from this form.
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnAnnulla.Enabled = false;
                    this.btnFine.Visible = true;
                    break;
                
            }
        }

        private byte EseguiCaricamentoSoluzione()
        {
            // The row is fetched again from the data file by the customer's serial, rather than
            // reusing the row given to the constructor, and LoadCustomerToDatarow fills it by
            // reference.
            DataRow dr = null;
            _RamGlobaleSOURCE = new general.Tag_RAM_Globale();
            general __gen = new general();
            database db = new database(null, _DatiGlobali.StringheGlobali);

            myLib.general.LoadCustomerToDatarow(_DatiGlobali.path_data + "INIMDATA.FDB", Convert.ToInt32(_Cliente.Seriale), ref dr);
            // The RAM image is sized from _Cliente.Firmware while it still holds the source
            // version. So loading must run before EseguiConversioneSoluzione overwrites that
            // field.
            __gen.InizializzaRAMGlobale(ref _RamGlobaleSOURCE, ref _DatiGlobali.StringheGlobali, 3, _Cliente.Modello, _Cliente.Firmware);

            // Recupero delle informazioni sulla soluzione
            db.LoadProgrammazione(ref _Cliente, _DatiGlobali.path_data + "INIMDATA.FDB", ref _RamGlobaleSOURCE, dr, _DatiGlobali.CommSettings);

            // Returns 0 on every path. An exception from a loading call rises through Wizard_Page
            // into the Avanti click handler.
            return 0;
        }

        /// <summary>
        /// Only the customer's firmware and name change here. The RAM image loaded in step 1 is
        /// passed to the save step without being modified by this method.
        /// </summary>
        private byte EseguiConversioneSoluzione()
        {
            // Aggiornamento del dato
            _Cliente.Firmware = _FirmwareDEST;
            // The new version is appended to the name so the new entry can be told apart from the
            // source entry. For example, "Casa" becomes "Casa(FW2.0x)". Each run appends the tag
            // again, so converting an already-tagged entry adds a second one.
            _Cliente.Nome = _Cliente.Nome + "(FW" + _FirmwareDEST + ")";

            // Returns 0 on every path, since nothing here can fail except the string
            // concatenation.
            return 0;
        }

        private byte EseguiSalvataggioSoluzione()
        {
            // Salvataggio della soluzione
            _Cliente.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            database db = new database(null, _DatiGlobali.StringheGlobali);

            // The serial is passed by reference, starting at -1. The value SaveProgrammazione
            // leaves in it is not read afterwards.
            long seriale = -1 ;

            // The refreshed serial is not passed as the record key. Instead seriale goes in by
            // reference, as set just above.
            db.SaveProgrammazione(_Cliente, ref seriale, _DatiGlobali.path_data + "INIMDATA.FDB", _RamGlobaleSOURCE, _DatiGlobali.CommSettings);

            // Returns 0 on every path. A failure in SearchCodiceLibero or SaveProgrammazione
            // surfaces as an exception, not as a result code.
            return 0;
        }

        // Gestione degli eventi di navigazione
        private void btnNext_Click(System.Object sender, System.EventArgs e)
        {
            // There is no bounds check. CurrentPage stays between 1 and 3 only because Avanti is
            // enabled just on pages 1 and 2.
            CurrentPage += 1;
            // Going from page 1 to page 2 starts the three steps at once, inside this click
            // handler, so the handler returns only when they have finished or been cancelled.
            Wizard_Page();
        }
        private void btnPrev_Click(System.Object sender, System.EventArgs e)
        {
            // Indietro is enabled only on page 2 after a cancelled run, so this moves from 2 back
            // to 1 and never goes below 1.
            CurrentPage -= 1;
            Wizard_Page();
        }
        private void btnFine_Click(System.Object sender, System.EventArgs e)
        {
            // By page 3 the new entry has already been saved, so closing only dismisses the form.
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Metodi creati automaticamente dal designer
        // NOTA: la procedura che segue Ë richiesta da Progettazione Windows Form
        // Pu? essere modificata in Progettazione Windows Form.  
        // Non modificarla nell'editor del codice.

        internal System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The bottom row holds Indietro at x 229, Avanti at 310, Annulla at 406 and Fine at 405.
        /// Fine and Annulla overlap, which is why Wizard_Page shows only one of them at a time.
        /// </summary>
        internal System.Windows.Forms.Button btnPrev;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.Button btnAnnulla;
        /// <summary>
        /// panel1, panel2 and panel3 share the same location and size of 348 by 314, so Wizard_Page
        /// keeps exactly one of them visible per page.
        /// </summary>
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label lblMsg_1_3;
        internal System.Windows.Forms.Label lblMsg_1_2;

        internal System.Windows.Forms.Label lblMsg_1_1;

        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label lblMsg_2_3;
        internal System.Windows.Forms.Label lblMsg_2_21;

        /// <summary>
        /// Shown and hidden together with progressBar1 on page 2. Its Value is never set in this
        /// class.
        /// </summary>
        internal System.Windows.Forms.ProgressBar progressBar2;
        internal System.Windows.Forms.Button btnFine;
        internal System.Windows.Forms.Label lblMsg_2_23;
        internal System.Windows.Forms.Label lblMsg_2_22;

        internal System.Windows.Forms.Label lblMsg_2_1;

        internal System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Step icons are in pairs, with _0 showing a step in progress and _1 a finished step, for
        /// steps 1 to 3.
        /// </summary>
        internal System.Windows.Forms.PictureBox pbOp1_0;
        internal System.Windows.Forms.PictureBox pbOp3_0;
        internal System.Windows.Forms.PictureBox pbOp2_0;
        internal System.Windows.Forms.PictureBox pbOp3_1;
        internal System.Windows.Forms.PictureBox pbOp2_1;
        internal System.Windows.Forms.PictureBox pbOp1_1;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label lblMsg_3_1;


        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls with underscore-prefixed placeholder texts, which ImpostaLingua then
        /// replaces. It also sets progressBar1.Maximum to 3, the value that the step increments
        /// rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConversioneGuidataVersione));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMsg_1_3 = new System.Windows.Forms.Label();
            this.lblMsg_1_2 = new System.Windows.Forms.Label();
            this.lblMsg_1_1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbOp3_1 = new System.Windows.Forms.PictureBox();
            this.pbOp2_1 = new System.Windows.Forms.PictureBox();
            this.pbOp1_1 = new System.Windows.Forms.PictureBox();
            this.pbOp3_0 = new System.Windows.Forms.PictureBox();
            this.pbOp2_0 = new System.Windows.Forms.PictureBox();
            this.pbOp1_0 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsg_2_23 = new System.Windows.Forms.Label();
            this.lblMsg_2_22 = new System.Windows.Forms.Label();
            this.lblMsg_2_1 = new System.Windows.Forms.Label();
            this.lblMsg_2_3 = new System.Windows.Forms.Label();
            this.lblMsg_2_21 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnFine = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMsg_3_1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 314);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(229, 320);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "<< _Indietro";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(310, 320);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "_Avanti >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblMsg_1_3);
            this.panel1.Controls.Add(this.lblMsg_1_2);
            this.panel1.Controls.Add(this.lblMsg_1_1);
            this.panel1.Location = new System.Drawing.Point(145, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 314);
            this.panel1.TabIndex = 4;
            // 
            // lblMsg_1_3
            // 
            this.lblMsg_1_3.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_3.Location = new System.Drawing.Point(8, 206);
            this.lblMsg_1_3.Name = "lblMsg_1_3";
            this.lblMsg_1_3.Size = new System.Drawing.Size(190, 22);
            this.lblMsg_1_3.TabIndex = 5;
            this.lblMsg_1_3.Text = "_Cliccare su Avanti per continuare";
            // 
            // lblMsg_1_2
            // 
            this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
            this.lblMsg_1_2.Name = "lblMsg_1_2";
            this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
            this.lblMsg_1_2.TabIndex = 4;
            this.lblMsg_1_2.Text = "_Questo processo guiderà alla conversione della soluzione SmartLiving 1.0x in una" +
                " nuova soluzione 2.0x";
            // 
            // lblMsg_1_1
            // 
            this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
            this.lblMsg_1_1.Name = "lblMsg_1_1";
            this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
            this.lblMsg_1_1.TabIndex = 3;
            this.lblMsg_1_1.Text = "_Benvenuto nel Wizad di conversione di una soluzione SmartLeague";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pbOp3_1);
            this.panel2.Controls.Add(this.pbOp2_1);
            this.panel2.Controls.Add(this.pbOp1_1);
            this.panel2.Controls.Add(this.pbOp3_0);
            this.panel2.Controls.Add(this.pbOp2_0);
            this.panel2.Controls.Add(this.pbOp1_0);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.lblMsg_2_23);
            this.panel2.Controls.Add(this.lblMsg_2_22);
            this.panel2.Controls.Add(this.lblMsg_2_1);
            this.panel2.Controls.Add(this.lblMsg_2_3);
            this.panel2.Controls.Add(this.lblMsg_2_21);
            this.panel2.Controls.Add(this.progressBar2);
            this.panel2.Location = new System.Drawing.Point(145, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 314);
            this.panel2.TabIndex = 5;
            // 
            // pbOp3_1
            // 
            this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
            this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
            this.pbOp3_1.Name = "pbOp3_1";
            this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_1.TabIndex = 15;
            this.pbOp3_1.TabStop = false;
            // 
            // pbOp2_1
            // 
            this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
            this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
            this.pbOp2_1.Name = "pbOp2_1";
            this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_1.TabIndex = 14;
            this.pbOp2_1.TabStop = false;
            // 
            // pbOp1_1
            // 
            this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
            this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
            this.pbOp1_1.Name = "pbOp1_1";
            this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_1.TabIndex = 13;
            this.pbOp1_1.TabStop = false;
            // 
            // pbOp3_0
            // 
            this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
            this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
            this.pbOp3_0.Name = "pbOp3_0";
            this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_0.TabIndex = 12;
            this.pbOp3_0.TabStop = false;
            // 
            // pbOp2_0
            // 
            this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
            this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
            this.pbOp2_0.Name = "pbOp2_0";
            this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_0.TabIndex = 11;
            this.pbOp2_0.TabStop = false;
            // 
            // pbOp1_0
            // 
            this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
            this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
            this.pbOp1_0.Name = "pbOp1_0";
            this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_0.TabIndex = 10;
            this.pbOp1_0.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 192);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(309, 11);
            this.progressBar1.TabIndex = 9;
            this.progressBar1.Visible = false;
            // 
            // lblMsg_2_23
            // 
            this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
            this.lblMsg_2_23.Name = "lblMsg_2_23";
            this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_23.TabIndex = 8;
            this.lblMsg_2_23.Text = "_Salvataggio della soluzione";
            // 
            // lblMsg_2_22
            // 
            this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
            this.lblMsg_2_22.Name = "lblMsg_2_22";
            this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_22.TabIndex = 7;
            this.lblMsg_2_22.Text = "_Conversione della soluzione";
            // 
            // lblMsg_2_1
            // 
            this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
            this.lblMsg_2_1.Name = "lblMsg_2_1";
            this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
            this.lblMsg_2_1.TabIndex = 6;
            this.lblMsg_2_1.Text = "_Conversione di una soluzione SmartLeague";
            // 
            // lblMsg_2_3
            // 
            this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_3.Location = new System.Drawing.Point(8, 248);
            this.lblMsg_2_3.Name = "lblMsg_2_3";
            this.lblMsg_2_3.Size = new System.Drawing.Size(190, 22);
            this.lblMsg_2_3.TabIndex = 5;
            this.lblMsg_2_3.Text = "_Cliccare su Avanti per continuare";
            this.lblMsg_2_3.Visible = false;
            // 
            // lblMsg_2_21
            // 
            this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
            this.lblMsg_2_21.Name = "lblMsg_2_21";
            this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_21.TabIndex = 4;
            this.lblMsg_2_21.Text = "_Caricamento della soluzione";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(16, 209);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(309, 11);
            this.progressBar2.TabIndex = 0;
            this.progressBar2.Visible = false;
            // 
            // btnFine
            // 
            this.btnFine.Location = new System.Drawing.Point(405, 320);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(75, 23);
            this.btnFine.TabIndex = 6;
            this.btnFine.Text = "_Fine";
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblMsg_3_1);
            this.panel3.Location = new System.Drawing.Point(145, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 314);
            this.panel3.TabIndex = 8;
            // 
            // lblMsg_3_1
            // 
            this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_3_1.Location = new System.Drawing.Point(74, 192);
            this.lblMsg_3_1.Name = "lblMsg_3_1";
            this.lblMsg_3_1.Size = new System.Drawing.Size(249, 22);
            this.lblMsg_3_1.TabIndex = 6;
            this.lblMsg_3_1.Text = "_Conversione completata con successo";
            this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmConversioneGuidataVersione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 347);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnFine);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmConversioneGuidataVersione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Conversione guidata di versioni";
            this.Load += new System.EventHandler(this.frmConversioneGuidataVersione_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
