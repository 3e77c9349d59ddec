/*
 * Builds and shows a printable report of the configuration held in the in-memory record _Tag_Ram.
 * The report is either one section chosen by the constructor's report type or, for type 112, every
 * section at once. When the form loads, CreaDataset defines a table for each section and a
 * matching RiempiDataset method fills it with one row per item, turning bit fields into strings of
 * 2 for set and 1 for clear and raw indexes into stored descriptions. The filled tables are then
 * bound to a Crystal Reports file and its subreports. Label texts come from
 * StringheFunct.CercaStringa lookups passed as report parameters, and the model code in _modello
 * blanks or forces fields that a model lacks. A logo table, built once from the printer settings
 * image or the hidden picture box, feeds the Centrale6_Logo subreport of every report.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// The form shows one report per instance. The constructor only stores its arguments; the
	/// report is built once, in the Load handler, from those stored values. The dataset, decoding
	/// and parameter helpers below are all private steps of that single build.
	/// </summary>
	public class Velrovel_Stampe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Configuration record that supplies every printed value: rows, parameters and
        /// descriptions all come from its arrays (Eventi, Zone, Terminali, Descrizioni, NumeriTel
        /// and others). Nothing in this class assigns to it, so the report reflects whatever it
        /// held when Load ran.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies four things: the string table StringheGlobali used by every CercaStringa
        /// lookup, the folder path_rpt from which the .rpt files are loaded, the logo file path,
        /// and the four header lines that RiempiDatasetlogo writes into the logo table.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer record, printed only by the combined report (type 112) as ParR1 to ParR7. The
        /// fields go out in this order: Nome, Indirizzo, Citta, Codice, Tel1, Tel2 and Note.
        /// </summary>
        protected globaldatatype.DatiAnagrafici _Cliente;
		
		/// <summary>
		/// Model code, compared against G, GP, GP+, P and P+ throughout. Each comparison blanks or
		/// overrides the fields that the selected model does not print. A value that matches none
		/// of these takes no model branch, so labels and options print in full. In that case
		/// isEventoMiscelannea and isGrpEventoMiscelannea return false for every index.
		/// </summary>
		protected string _modello;
        protected string[] _TimeStamps;
        /// <summary>
        /// Section selector fixed by the constructor. Values 100, 101 and 105 to 112 pick a report
        /// in Velrovel_Stampe_Load, as their case comments show. Values 102 to 104 are only table
        /// kinds for the GSM subreports. Any other value loads no report and leaves myDataset with
        /// no table, or with an empty one. The final check then shows the no-data message and
        /// closes the form.
        /// </summary>
        private byte _RPT_TYPE;
        /// <summary>
        /// Event group number for the events report (111). It is passed to general.DeterminaLUBound
        /// and DeterminaLUBound1 to pick the event range and to general.isZona to filter rows. It
        /// also drives the 0/5/6 test that adds paired rows and the choice of the ParS1 subtitle in
        /// the logo subreport.
        /// </summary>
        private int _dettaglio;

        /// <summary>
        /// Passed unchanged as the ParSel parameter of the combined report; no other code reads it.
        /// </summary>
        private string _Par;

        /// <summary>
        /// Viewer docked over the whole client area. It receives the finished ReportDocument only
        /// after every data source and parameter has been set.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        /// <summary>
        /// Kept hidden for the life of the form. It only holds the logo image that AggiungiLogo
        /// encodes into bytes for the logo table.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;
        /// <summary>
        /// Designer container. It stays null unless the designer adds components, and Dispose
        /// releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Stores the arguments and prepares the controls. Apart from borrowing the default logo
        /// image, nothing is read or built until the Load event, so the caller can create the form
        /// and show it later. RptType selects the section, dettaglio the event group, Par feeds
        /// ParSel, and modello drives the model-specific blanking.
        /// </summary>
        public Velrovel_Stampe(general.Tag_RAM_Globale RamGlobale, globaldatatype DatiGlob, byte RptType, int dettaglio, globaldatatype.DatiAnagrafici Cliente, string Par, string modello)
        {
            this._Tag_Ram = RamGlobale;
            this._DatiGlobali = DatiGlob;
            this._RPT_TYPE = RptType;
            this._Cliente = Cliente;
            this._dettaglio = dettaglio;
            this._modello = modello;
            this._Par = Par;

            // Creates pictureBox1 and CRViewer and hooks Velrovel_Stampe_Load. It must run before
            // the image copy below, which reads pictureBox1 and would find it null otherwise.
            this.InitializeComponent();

            // A second form is created only to take the default image from its own picture box. It
            // receives the same global data and is not shown here.
            Personal.FormStampa FormStampe = new Personal.FormStampa(this._DatiGlobali);
            // Replaces the resource image set by InitializeComponent. AggiungiLogo falls back to
            // this image whenever the configured logo file is missing, unset or cannot be loaded.
            pictureBox1.DefaultImage = FormStampe.pictureBox1.DefaultImage;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is released only on an explicit Dispose, not
            // on the finaliser path, and the base Form then disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: a docked report viewer with its refresh button hidden, and a
        /// hidden picture box used only as an image holder. The form opens centred, stays out of
        /// the taskbar and hooks Load, which is where the whole report is assembled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Stampe));
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.ShowRefreshButton = false;
            this.CRViewer.Size = new System.Drawing.Size(674, 525);
            this.CRViewer.TabIndex = 1;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(285, 226);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 72);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.Visible = false;
            // 
            // Velrovel_Stampe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 525);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CRViewer);
            this.Name = "Velrovel_Stampe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Stampe";
            this.Load += new System.EventHandler(this.Velrovel_Stampe_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Form Code
        /// <summary>
        /// Used only by the combined report (112). Many subreports share the names Par0..ParN, so
        /// every call passes the subreport name as its third argument. A parameter set here without
        /// the right subreport name goes to the main report instead. Each block mirrors the labels
        /// that the single-section case in Velrovel_Stampe_Load sets for the same report, and the
        /// two must be kept in step.
        /// </summary>
        private void ValorizzaParametri(ref CrystalDecisions.CrystalReports.Engine.ReportDocument myReport)
        {
            #region Centrale
            // The lookup ids here do not advance one per parameter. Par7 jumps to 122, Par9 to
            // 125, Par10 and Par11 take 127 and 126 in swapped order, Par17 and Par18 take 134 and
            // 133, Par19 jumps to 138 and Par25 to 146. Copy the exact ids when editing rather
            // than extending a run.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 115, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 117, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 118, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 119, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 120, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 122, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 123, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 125, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 127, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 126, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 128, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 129, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 130, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 131, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 132, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 134, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 133, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 138, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 139, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 140, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 141, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 142, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 143, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 146, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 147, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 148, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 149, true), "Centrale6_Centrale");
            myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 150, true), "Centrale6_Centrale");
            // Par30 is the last label for this subreport, which receives 31 values in all, Par0 to
            // Par30.
            myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 151, true), "Centrale6_Centrale");

            #endregion

            #region GSM
            // Labels for the GSM settings subreport Centrale6_VarieGSM, all from lookup table
            // 21011. The ids run from 143 to 163 for Par0 to Par20, then skip 164 and 165, so
            // Par21 to Par23 take 166 to 168.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 143, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 144, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 145, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 146, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 147, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 148, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 149, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 150, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 151, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 152, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 153, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 154, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 155, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 156, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 157, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 158, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 159, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 160, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 161, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 162, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 163, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 166, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 167, true), "Centrale6_VarieGSM");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 168, true), "Centrale6_VarieGSM");

            // The three GSM list subreports name their parameters with a lower-case p, and those
            // names are passed exactly as written. par0 of the actions subreport takes id 138;
            // par1 to par7 take the consecutive ids 100 to 106.
            myReport.SetParameterValue("par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 138, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 100, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 101, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 102, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 103, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 104, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 105, true), "Centrale6_AzioniGsm");
            myReport.SetParameterValue("par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 106, true), "Centrale6_AzioniGsm");

            // The command-list subreport receives par1 to par7 here. par1 reuses id 100, the same
            // text as par1 of the actions subreport above, and par2 to par7 take ids 111 to 116.
            myReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 100, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 112, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 113, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 115, true), "Centrale6_ListaComandiGsm");
            myReport.SetParameterValue("par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_ListaComandiGsm");

            // The SMS-text subreport receives two labels, ids 117 and 118 of table 21011.
            myReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 117, true), "Centrale6_TestiInvioSMSGSM");
            myReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 118, true), "Centrale6_TestiInvioSMSGSM");
            #endregion

            #region Zone
            // Zone labels draw on two lookup tables. Par0 to Par3 come from table 21014 (ids 100,
            // 101, 102 and 109), and Par4 onward come from table 21029.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 100, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 101, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 102, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 109, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 135, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 137, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 138, true), "Centrale6_Zone");

            // For models G, GP and P the labels Par7 to Par10 are sent as empty strings. Every
            // other model code, including GP+, P+ and any unrecognised one, gets the texts of ids
            // 140, 143, 146 and 147. All four parameters are set on both paths.
            if (_modello == "G" || _modello == "GP" || _modello == "P")
            {
                myReport.SetParameterValue("Par7", "", "Centrale6_Zone");
                myReport.SetParameterValue("Par8", "", "Centrale6_Zone");
                myReport.SetParameterValue("Par9", "", "Centrale6_Zone");
                myReport.SetParameterValue("Par10", "", "Centrale6_Zone");
            }
            else
            {
                myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 140, true), "Centrale6_Zone");
                myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 143, true), "Centrale6_Zone");
                myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 146, true), "Centrale6_Zone");
                myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 147, true), "Centrale6_Zone");
            }

            // Par11 and Par12 sit outside the model branch and are set the same way for every
            // model.
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 149, true), "Centrale6_Zone");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 150, true), "Centrale6_Zone");
            #endregion

            #region Uscite
            // Output labels from table 21028. Par2 takes id 116 out of sequence, Par1 takes 108
            // and Par3 to Par8 take 109 to 114, so ids 107 and 115 are not used here.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 106, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 108, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 109, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 110, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 112, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 113, true), "Centrale6_Uscite");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_Uscite");
            #endregion

            #region Scenari
            // Scenario labels: the four consecutive ids 108 to 111 of table 21026.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 108, true), "Centrale6_Scenari");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 109, true), "Centrale6_Scenari");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 110, true), "Centrale6_Scenari");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Scenari");
            #endregion

            #region Codici
            // Access-code labels. Par2 to Par11 share one looked-up text with the digits 1 to 10
            // appended, no space between. If id 109 of table 21013 yields text T, Par2 is T1 and
            // Par11 is T10.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21023, _DatiGlobali.StringheGlobali, 103, true), "Centrale6_Codici");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21023, _DatiGlobali.StringheGlobali, 104, true), "Centrale6_Codici");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "1", "Centrale6_Codici");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "2", "Centrale6_Codici");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "3", "Centrale6_Codici");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "4", "Centrale6_Codici");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "5", "Centrale6_Codici");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "6", "Centrale6_Codici");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "7", "Centrale6_Codici");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "8", "Centrale6_Codici");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "9", "Centrale6_Codici");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "10", "Centrale6_Codici");
            #endregion

            #region Telefoni
            // Phone-section labels Par0 to Par25 take ids 105 to 130 of table 21027 in a straight
            // run, one id per parameter.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 105, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 106, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 107, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 108, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 109, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 110, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 112, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 113, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 115, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 117, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 118, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 119, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 120, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 121, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 122, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 123, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 124, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 125, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 126, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 127, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 128, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 129, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 130, true), "Centrale6_Telefoni");

            // Par26 comes from the scenario table (21026, id 108), the same text as Par0 of the
            // Centrale6_Scenari subreport. Par27 onward return to table 21027, at ids 133 to 138.
            myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 108, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 133, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par28", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 134, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par29", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 135, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par30", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 136, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 137, true), "Centrale6_Telefoni");
            myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 138, true), "Centrale6_Telefoni");
            #endregion

            #region Eventi
            // Event labels. Par0 is a fixed label; the phone names that follow are configured
            // names from Descrizioni.telefono, not string-table text.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 624, true), "Centrale6_Eventi");
            // Phone names 0 to 9 fill Par1 to Par10, and names 10 to 14 fill Par26 to Par30 rather
            // than Par11 onward. That gives 15 names, matching the 15 characters of the
            // TelefonoAtt and TelefonoRip strings built for each event row. Descrizioni.telefono
            // must hold at least 15 entries, or the indexing throws.
            myReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione, "Centrale6_Eventi");
            myReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione, "Centrale6_Eventi");
            // Par16 is always sent as an empty string, for every model.
            myReport.SetParameterValue("Par16", "", "Centrale6_Eventi");
            // Labels Par11 to Par35 come from table 21016 in an order that does not follow the
            // ids: Par17 takes 116, Par21 takes 114, and Par19 and Par20 take 620 and 621. The
            // model switch below overrides some of them, so it has to stay after these defaults.
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 118, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 119, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 120, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 117, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 122, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 620, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 621, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 125, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 115, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 107, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 108, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par31", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 622, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par32", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 137, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par33", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 623, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par34", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Eventi");
            myReport.SetParameterValue("Par35", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 112, true), "Centrale6_Eventi");

            // Model blanking runs after the defaults above and overwrites them. G clears Par11,
            // Par12, Par13, Par15 and Par17; P and P+ clear Par34 and Par35; other models keep
            // every label. Moving this switch earlier would let the defaults overwrite the blanks.
            switch (_modello)
            {
                case "G":
                    myReport.SetParameterValue("Par11", "", "Centrale6_Eventi");
                    myReport.SetParameterValue("Par12", "", "Centrale6_Eventi");
                    myReport.SetParameterValue("Par13", "", "Centrale6_Eventi");
                    myReport.SetParameterValue("Par15", "", "Centrale6_Eventi");
                    myReport.SetParameterValue("Par17", "", "Centrale6_Eventi");
                    break;
                case "P":
                case "P+":
                    myReport.SetParameterValue("Par34", "", "Centrale6_Eventi");
                    myReport.SetParameterValue("Par35", "", "Centrale6_Eventi");
                    break;
            }
            #endregion

            #region Logger
            // Logger labels: ids 105, 106, 107, 109 and 111 of table 21019, so 108 and 110 are
            // skipped.
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 105, true), "Centrale6_Logger");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 106, true), "Centrale6_Logger");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 107, true), "Centrale6_Logger");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 109, true), "Centrale6_Logger");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Logger");
            #endregion
        }

        /// <summary>
        /// Builds the whole report when the form first loads. It creates the logo table and the
        /// table for the selected section, fills them, and loads the matching .rpt file from
        /// path_rpt. It then binds the logo and section data sources and sets the label parameters.
        /// Finally it hands the report to the viewer, or shows the no-data message and closes the
        /// form when a single-section report would have no rows.
        /// </summary>
        private void Velrovel_Stampe_Load(object sender, System.EventArgs e)
        {
            // logoDataset is shared by every report kind; myDataset is used only by the
            // single-section cases.
            DataSet logoDataset;
            DataSet myDataset;
            // One ReportDocument per load. The switch below decides which .rpt file it holds, and
            // every SetParameterValue and SetDataSource call must come after that Load.
            CrystalDecisions.CrystalReports.Engine.ReportDocument crReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // Settings object read only for nomecentrale1_1, the name that replaces a fixed
            // literal token in each report title.
            Personal.personalSettings myPersonSett = new Personal.personalSettings();

            // Sets the window caption before any data is built.
            CaricaLingua();
            logoDataset = new DataSet();
            myDataset = new DataSet();
            // Kind 0 builds the logo table, one byte[] column plus four string columns, which
            // every section shares through the Centrale6_Logo subreport.
            this.CreaDataset(ref logoDataset, 0);
            // CreaDataset has no case for type 112 and adds no table, so myDataset stays empty
            // then. The combined case builds its own DataSets instead, and the final row check is
            // skipped for it.
            this.CreaDataset(ref myDataset, this._RPT_TYPE);

            // The logo row is built once, before the switch, so every case can bind logoDataset to
            // its logo subreport.
            this.RiempiDatasetlogo(ref logoDataset);

            // Each single-section case follows the same order. It fills the section table, loads
            // the .rpt file, binds the logo subreport and then the main report, and finally sets
            // the label parameters and the title ParS0. Subreports and parameters only exist once
            // the .rpt file is loaded, so those calls must follow Load.
            switch (this._RPT_TYPE)
            {
                case 100://centrale
                    // The section table is filled before the file is loaded. The order of these
                    // two steps does not matter, but both must come before SetDataSource.
                    RiempiDatasetCentrale(ref myDataset);
                    // Report files are found by a fixed name: path_rpt, one backslash, the section
                    // name, then .rpt. With path_rpt set to R, this loads
                    // R\Centrale6_Centrale.rpt.
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Centrale" + ".rpt");

                    // A subreport does not take its data from the main report's SetDataSource, so
                    // the logo subreport is bound on its own, by name.
                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Lingua
                    // The two-argument overload sets a value on the main report, where this
                    // section's labels live.
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 114, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 115, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 116, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 117, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 118, true));
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 119, true));
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 120, true));
                    crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 122, true));
                    crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 123, true));
                    crReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 125, true));
                    crReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 127, true));
                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 126, true));
                    crReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 128, true));
                    crReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 129, true));
                    crReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 130, true));
                    crReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 131, true));
                    crReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 132, true));
                    crReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 134, true));
                    crReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 133, true));
                    crReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 138, true));
                    crReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 139, true));
                    crReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 140, true));
                    crReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 141, true));
                    crReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 142, true));
                    crReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 143, true));
                    crReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 146, true));
                    crReport.SetParameterValue("Par26", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 147, true));
                    crReport.SetParameterValue("Par27", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 148, true));
                    crReport.SetParameterValue("Par28", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 149, true));
                    crReport.SetParameterValue("Par29", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 150, true));
                    crReport.SetParameterValue("Par30", StringheFunct.CercaStringa(21012, _DatiGlobali.StringheGlobali, 151, true));
                    #endregion

                    #region Logo
                    // Title parameter ParS0 of the logo subreport. It is the looked-up text with
                    // every occurrence of a fixed literal token replaced by the configured name
                    // nomecentrale1_1. Text without the token passes unchanged, because
                    // String.Replace acts only on exact, case-sensitive matches.
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 102, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1), "Centrale6_Logo");
                    #endregion
                    break;
                // GSM settings print as one main table plus three list subreports. Each list gets
                // its own DataSet and table kind: 102 for actions, 103 for commands and 104 for
                // SMS texts.
                case 101://GSM
                    // Separate DataSets are needed because CreaDataset always adds columns through
                    // Tables[0]. Building a second kind in the same DataSet would add its columns
                    // to the first table instead of the new one.
                    DataSet tmp1, tmp2, tmp3;
                    tmp1 = new DataSet();
                    tmp2 = new DataSet();
                    tmp3 = new DataSet();

                    RiempiDatasetGSM(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_GSM" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    this.CreaDataset(ref tmp1, 102);
                    RiempiDatasetAzioniGSM(ref tmp1);
                    // Each list table is bound to the subreport of the matching name inside
                    // Centrale6_GSM.rpt, right after it is filled.
                    crReport.Subreports["Centrale6_AzioniGsm"].SetDataSource(tmp1);

                    this.CreaDataset(ref tmp2, 103);
                    RiempiDatasetListaComandiGSM(ref tmp2);
                    crReport.Subreports["Centrale6_ListaComandiGsm"].SetDataSource(tmp2);

                    this.CreaDataset(ref tmp3, 104);
                    RiempiDatasetTestiInvioSMSGSM(ref tmp3);
                    crReport.Subreports["Centrale6_TestiInvioSMSGSM"].SetDataSource(tmp3);

                    #region Parametri
                    // Each subreport has its own par0, par1 and so on, so the third argument
                    // decides which one receives the value. par0 differs per subreport (ids 138,
                    // 139 and 140), while other ids such as 100 are shared.
                    crReport.SetParameterValue("par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 138, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 100, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 101, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 102, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 103, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 104, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 105, true), "Centrale6_AzioniGsm");
                    crReport.SetParameterValue("par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 106, true), "Centrale6_AzioniGsm");

                    crReport.SetParameterValue("par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 139, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 100, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 112, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 113, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 114, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 115, true), "Centrale6_ListaComandiGsm");
                    crReport.SetParameterValue("par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 116, true), "Centrale6_ListaComandiGsm");

                    crReport.SetParameterValue("par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 140, true), "Centrale6_TestiInvioSMSGSM");
                    crReport.SetParameterValue("par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 117, true), "Centrale6_TestiInvioSMSGSM");
                    crReport.SetParameterValue("par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 118, true), "Centrale6_TestiInvioSMSGSM");

                    // Labels of the main GSM settings table, set on the main report through the
                    // two-argument overload.
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 143, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 144, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 145, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 146, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 147, true));
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 148, true));
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 149, true));
                    crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 150, true));
                    crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 151, true));
                    crReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 152, true));
                    crReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 153, true));
                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 154, true));
                    crReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 155, true));
                    crReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 156, true));
                    crReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 157, true));
                    crReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 158, true));
                    crReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 159, true));
                    crReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 160, true));
                    crReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 161, true));
                    crReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 162, true));
                    crReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 163, true));
                    crReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 166, true));
                    crReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 167, true));
                    crReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21011, _DatiGlobali.StringheGlobali, 168, true));
                    #endregion

                    #region Logo
                    // Same title pattern as the central report, using id 103 instead of 102.
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 103, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1), "Centrale6_Logo");
                    #endregion
                    break;
                case 105://Zone
                    // Zone rows come from RiempiDatasetZone, which may add a second row for a
                    // terminal of type 3.
                    RiempiDatasetZone(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Zone" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 100, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 101, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 102, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 109, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 135, true));
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 137, true));
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 138, true));

                    // G, GP and P print the labels Par7 to Par10 as empty strings; other models
                    // get them from table 21029.
                    if (_modello == "G" || _modello == "GP" || _modello == "P")
                    {
                        crReport.SetParameterValue("Par7", "");
                        crReport.SetParameterValue("Par8", "");
                        crReport.SetParameterValue("Par9", "");
                        crReport.SetParameterValue("Par10", "");
                    }
                    else
                    {
                        crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 140, true));
                        crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 143, true));
                        crReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 146, true));
                        crReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 147, true));
                    }

                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 149, true));
                    crReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21029, _DatiGlobali.StringheGlobali, 150, true));
                    #endregion

                    #region Logo
                    // Here ParS0 goes through the two-argument overload, so it is set on the main
                    // report.
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 104, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                case 106://uscite
                    // Outputs are the terminals whose tipo_term is 1 or 2; see
                    // RiempiDatasetUscite.
                    RiempiDatasetUscite(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Uscite" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 106, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 108, true));
                    // Par2 takes id 116 out of sequence, between ids 108 and 109.
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 116, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 109, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 110, true));
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 111, true));
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 112, true));
                    crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 113, true));
                    crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21028, _DatiGlobali.StringheGlobali, 114, true));
                    #endregion

                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 105, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                case 107://scenari
                    // One row per scenario slot, MAX_NUM_MODI_INS rows in all.
                    RiempiDatasetScenari(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Scenari" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 108, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 109, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 110, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 111, true));
                    #endregion

                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 106, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                case 108://Codici
                    // One row per access code. For model G every macro and parameter column prints
                    // as --.
                    RiempiDatasetCodici(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Codici" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21023, _DatiGlobali.StringheGlobali, 103, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21023, _DatiGlobali.StringheGlobali, 104, true));
                    // Par2 to Par11 reuse one label with the digits 1 to 10 appended, one for each
                    // of the ten Macro/Parametro column pairs of the codes table.
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "1");
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "2");
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "3");
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "4");
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "5");
                    crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "6");
                    crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "7");
                    crReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "8");
                    crReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "9");
                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true) + "10");
                    #endregion

                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 107, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                case 109://telefoni
                    // One row per phone entry; the central-unit values repeat on every row.
                    RiempiDatasetTelefoni(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Telefoni" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 105, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 106, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 107, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 108, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 109, true));
                    crReport.SetParameterValue("Par5", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 110, true));
                    crReport.SetParameterValue("Par6", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 111, true));
                    crReport.SetParameterValue("Par7", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 112, true));
                    crReport.SetParameterValue("Par8", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 113, true));
                    crReport.SetParameterValue("Par9", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 114, true));
                    crReport.SetParameterValue("Par10", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 115, true));
                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 116, true));
                    crReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 117, true));
                    crReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 118, true));
                    crReport.SetParameterValue("Par14", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 119, true));
                    crReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 120, true));
                    crReport.SetParameterValue("Par16", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 121, true));
                    crReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 122, true));
                    crReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 123, true));
                    crReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 124, true));
                    crReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 125, true));
                    crReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 126, true));
                    crReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 127, true));
                    crReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 128, true));
                    crReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 129, true));
                    crReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 130, true));

                    // Par26 comes from the scenario table, the same text as the scenario report's
                    // Par0.
                    crReport.SetParameterValue("Par26", StringheFunct.CercaStringa(21026, _DatiGlobali.StringheGlobali, 108, true));
                    crReport.SetParameterValue("Par27", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 133, true));
                    crReport.SetParameterValue("Par28", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 134, true));
                    crReport.SetParameterValue("Par29", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 135, true));
                    crReport.SetParameterValue("Par30", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 136, true));
                    crReport.SetParameterValue("Par31", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 137, true));
                    crReport.SetParameterValue("Par32", StringheFunct.CercaStringa(21027, _DatiGlobali.StringheGlobali, 138, true));
                    #endregion

                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 108, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                case 111://eventi
                    // Adds rows for the group in _dettaglio only, or for the miscellaneous events
                    // when that group has no range; see RiempiDatasetEventi.
                    RiempiDatasetEventi(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Eventi" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 624, true));
                    // Phone names rather than string-table labels: entries 0 to 9 go to Par1 to
                    // Par10, and entries 10 to 14 go to Par26 to Par30.
                    crReport.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione);
                    crReport.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione);
                    crReport.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione);
                    crReport.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione);
                    crReport.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione);
                    crReport.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione);
                    crReport.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione);
                    crReport.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione);
                    crReport.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione);
                    crReport.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione);
                    crReport.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione);
                    crReport.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione);
                    crReport.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione);
                    crReport.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione);
                    crReport.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione);
                    // Par16 is always empty.
                    crReport.SetParameterValue("Par16", "");
                    crReport.SetParameterValue("Par11", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 118, true));
                    crReport.SetParameterValue("Par12", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 119, true));
                    crReport.SetParameterValue("Par13", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 120, true));
                    crReport.SetParameterValue("Par15", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 117, true));
                    crReport.SetParameterValue("Par17", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 116, true));
                    crReport.SetParameterValue("Par18", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 122, true));
                    crReport.SetParameterValue("Par19", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 620, true));
                    crReport.SetParameterValue("Par20", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 621, true));
                    crReport.SetParameterValue("Par21", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 114, true));
                    crReport.SetParameterValue("Par22", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 125, true));
                    crReport.SetParameterValue("Par23", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 115, true));
                    crReport.SetParameterValue("Par24", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 107, true));
                    crReport.SetParameterValue("Par25", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 108, true));
                    crReport.SetParameterValue("Par31", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 622, true));
                    crReport.SetParameterValue("Par32", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 137, true));
                    crReport.SetParameterValue("Par33", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 623, true));
                    crReport.SetParameterValue("Par34", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 111, true));
                    crReport.SetParameterValue("Par35", StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 112, true));

                    // Model blanking must follow the defaults above. G clears Par11, Par12, Par13,
                    // Par15 and Par17; P and P+ clear Par34 and Par35.
                    switch (_modello)
                    {
                        case "G":
                            crReport.SetParameterValue("Par11", "");
                            crReport.SetParameterValue("Par12", "");
                            crReport.SetParameterValue("Par13", "");
                            crReport.SetParameterValue("Par15", "");
                            crReport.SetParameterValue("Par17", "");
                            break;
                        case "P":
                        case "P+":
                            crReport.SetParameterValue("Par34", "");
                            crReport.SetParameterValue("Par35", "");
                            break;
                    }
                    #endregion


                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 109, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    // Subtitle ParS1 of the logo subreport. For a group that is not in the model's
                    // miscellaneous list, the text is id 100 plus the group number in table 21003,
                    // so group 6 gives id 106. Miscellaneous groups share id 111 of table 21034.
                    if (!(isGrpEventoMiscelannea(this._dettaglio)))
                        crReport.SetParameterValue("ParS1", StringheFunct.CercaStringa(21003, _DatiGlobali.StringheGlobali, 100 + this._dettaglio, true), "Centrale6_Logo");
                    else
                        crReport.SetParameterValue("ParS1", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 111, true), "Centrale6_Logo");
                    #endregion
                    break;
                case 110://logger
                    // Logger rows exist only for records whose type byte is not 0xFF, so an empty
                    // log leads to the no-data message below.
                    RiempiDatasetLogger(ref myDataset);
                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_Logger" + ".rpt");

                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);
                    crReport.SetDataSource(myDataset);

                    #region Parametri
                    crReport.SetParameterValue("Par0", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 105, true));
                    crReport.SetParameterValue("Par1", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 106, true));
                    crReport.SetParameterValue("Par2", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 107, true));
                    crReport.SetParameterValue("Par3", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 109, true));
                    crReport.SetParameterValue("Par4", StringheFunct.CercaStringa(21019, _DatiGlobali.StringheGlobali, 111, true));
                    #endregion

                    #region Logo
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 110, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    #endregion
                    break;
                // Combined report: loads Centrale6_ALL.rpt and gives each section subreport its
                // own freshly built DataSet. No SetDataSource call is made on the main report; it
                // receives only the logo, title, index, customer and ParSel parameters set at the
                // end.
                case 112://stampa totale
                    // One DataSet per section, because CreaDataset puts columns on Tables[0] and a
                    // shared DataSet would mix the kinds.
                    DataSet myDatasetCentrale;
                    DataSet myDatasetGSM;
                    DataSet tmpAzioni;
                    DataSet tmpComandi;
                    DataSet tmpSMS;
                    DataSet tmpZone;
                    DataSet tmpUscite;
                    DataSet tmpScenari;
                    DataSet tmpCodici;
                    DataSet tmpTelefoni;
                    DataSet tmpEventi;
                    DataSet tmpLogger;
                    myDatasetCentrale = new DataSet();
                    myDatasetGSM = new DataSet();
                    tmpAzioni = new DataSet();
                    tmpComandi = new DataSet();
                    tmpSMS = new DataSet();
                    tmpZone = new DataSet();
                    tmpUscite = new DataSet();
                    tmpScenari = new DataSet();
                    tmpCodici = new DataSet();
                    tmpTelefoni = new DataSet();
                    tmpEventi = new DataSet();
                    tmpLogger = new DataSet();

                    crReport.Load(_DatiGlobali.path_rpt + "\\" + "Centrale6_ALL" + ".rpt");

                    // The logo subreport is bound first, from the same logoDataset that the single
                    // reports use.
                    crReport.Subreports["Centrale6_Logo"].SetDataSource(logoDataset);


                    // Each section follows the same three steps: build the table of its kind, fill
                    // it, then bind it to the subreport of the same name. A fresh DataSet per step
                    // keeps each table on Tables[0].
                    CreaDataset(ref myDatasetCentrale, 100);
                    RiempiDatasetCentrale(ref myDatasetCentrale);
                    crReport.Subreports["Centrale6_Centrale"].SetDataSource(myDatasetCentrale);

                    CreaDataset(ref myDatasetGSM, 101);
                    RiempiDatasetGSM(ref myDatasetGSM);
                    crReport.Subreports["Centrale6_VarieGSM"].SetDataSource(myDatasetGSM);

                    CreaDataset(ref tmpAzioni, 102);
                    RiempiDatasetAzioniGSM(ref tmpAzioni);
                    crReport.Subreports["Centrale6_AzioniGSM"].SetDataSource(tmpAzioni);

                    CreaDataset(ref tmpComandi, 103);
                    RiempiDatasetListaComandiGSM(ref tmpComandi);
                    crReport.Subreports["Centrale6_ListaComandiGsm"].SetDataSource(tmpComandi);

                    CreaDataset(ref tmpSMS, 104);
                    RiempiDatasetTestiInvioSMSGSM(ref tmpSMS);
                    crReport.Subreports["Centrale6_TestiInvioSMSGsm"].SetDataSource(tmpSMS);

                    CreaDataset(ref tmpZone, 105);
                    RiempiDatasetZone(ref tmpZone);
                    crReport.Subreports["Centrale6_Zone"].SetDataSource(tmpZone);

                    CreaDataset(ref tmpUscite, 106);
                    RiempiDatasetUscite(ref tmpUscite);
                    crReport.Subreports["Centrale6_Uscite"].SetDataSource(tmpUscite);

                    CreaDataset(ref tmpScenari, 107);
                    RiempiDatasetScenari(ref tmpScenari);
                    crReport.Subreports["Centrale6_Scenari"].SetDataSource(tmpScenari);

                    CreaDataset(ref tmpCodici, 108);
                    RiempiDatasetCodici(ref tmpCodici);
                    crReport.Subreports["Centrale6_Codici"].SetDataSource(tmpCodici);

                    CreaDataset(ref tmpTelefoni, 109);
                    RiempiDatasetTelefoni(ref tmpTelefoni);
                    crReport.Subreports["Centrale6_Telefoni"].SetDataSource(tmpTelefoni);

                    // The events subreport is filled by RiempiDatasetEventiAll, which walks every
                    // event group rather than only the group in _dettaglio.
                    CreaDataset(ref tmpEventi, 111);
                    RiempiDatasetEventiAll(ref tmpEventi);
                    crReport.Subreports["Centrale6_Eventi"].SetDataSource(tmpEventi);

                    // Kind 110 is the logger table, although it is built after kind 111.
                    CreaDataset(ref tmpLogger, 110);
                    RiempiDatasetLogger(ref tmpLogger);
                    crReport.Subreports["Centrale6_Logger"].SetDataSource(tmpLogger);

                    // Section labels for all subreports are set in one place, ValorizzaParametri,
                    // after every data source is bound.
                    ValorizzaParametri(ref crReport);
                    // ParSel passes the caller's string unchanged.
                    crReport.SetParameterValue("ParSel", this._Par);
                    // ParT1 to ParT12 are twelve titles from ids 100 to 111 of table 21035, each
                    // with the fixed token replaced by nomecentrale1_1.
                    crReport.SetParameterValue("ParT1", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 100, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT2", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 101, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT3", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 102, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT4", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 103, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT5", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 104, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT6", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 105, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT7", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 106, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT8", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 107, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT9", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 108, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT10", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 109, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT11", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 110, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));
                    crReport.SetParameterValue("ParT12", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 111, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1));

                    // ParI1 to ParI7 take ids 113 to 119 of the same table, with no replacement;
                    // id 112 is used for ParS0 below.
                    crReport.SetParameterValue("ParI1", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 113, true));
                    crReport.SetParameterValue("ParI2", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 114, true));
                    crReport.SetParameterValue("ParI3", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 115, true));
                    crReport.SetParameterValue("ParI4", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 116, true));
                    crReport.SetParameterValue("ParI5", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 117, true));
                    crReport.SetParameterValue("ParI6", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 118, true));
                    crReport.SetParameterValue("ParI7", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 119, true));
                    // ParR1 to ParR7 print the customer record's fields exactly as stored.
                    crReport.SetParameterValue("ParR1", this._Cliente.Nome);
                    crReport.SetParameterValue("ParR2", this._Cliente.Indirizzo);
                    crReport.SetParameterValue("ParR3", this._Cliente.Citta);
                    crReport.SetParameterValue("ParR4", this._Cliente.Codice);
                    crReport.SetParameterValue("ParR5", this._Cliente.Tel1);
                    crReport.SetParameterValue("ParR6", this._Cliente.Tel2);
                    crReport.SetParameterValue("ParR7", this._Cliente.Note);
                    // Title of the logo subreport for the combined report, taken from id 112 of
                    // table 21035.
                    crReport.SetParameterValue("ParS0", StringheFunct.CercaStringa(21035, _DatiGlobali.StringheGlobali, 112, true).Replace("SmartLinkAdvanced", myPersonSett.nomecentrale1_1), "Centrale6_Logo");
                    break;
            }

            // Only single-section reports are checked for data. The viewer gets the report when
            // the section table has at least one row; otherwise a message is shown and the form
            // closes.
            if (this._RPT_TYPE != 112)
            {
                // There are zero tables when _RPT_TYPE matched no CreaDataset kind, such as 113.
                // The report is never shown in that case.
                if (myDataset.Tables.Count > 0)
                {
                    // Only the main section table is counted. Empty subreport tables, such as the
                    // GSM lists, do not block display.
                    if (myDataset.Tables[0].Rows.Count > 0)
                    {
                        // ReportSource is assigned only after every data source and parameter is
                        // set.
                        CRViewer.ReportSource = crReport;
                        CRViewer.Refresh();
                    }
                    else
                    {
                        // Shows message id 101 of table 21034, then closes the form from within
                        // its own Load handler.
                        MessageBox.Show(StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 101, true));
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21034, _DatiGlobali.StringheGlobali, 101, true));
                    this.Close();
                }
            }
            else
            {
                // The combined report is always shown, even when some of its section tables are
                // empty.
                CRViewer.ReportSource = crReport;
                CRViewer.Refresh();
            }
        }

        /// <summary>
        /// Sets the window caption from id 100 of table 21014, the same lookup the zone report uses
        /// for Par0. Load calls it before building any data.
        /// </summary>
        public void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 100, true);
        }

        /// <summary>
        /// Returns the logo as BMP bytes for the logo table. A configured image file that exists
        /// and loads replaces pictureBox1.DefaultImage; otherwise the image set in the constructor
        /// is kept and encoded.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            String imgLocation;
            Bitmap myBitmap;
            MemoryStream ms;

            // Path of the logo file from the printer settings; an empty string means no custom
            // logo is set.
            imgLocation = this._DatiGlobali.PrinterSettings.printimage;

            if (this._DatiGlobali.PrinterSettings.printimage != "")//se esiste il file del logo
            {
                // A missing file leaves the default image unchanged.
                if (System.IO.File.Exists(imgLocation))
                {
                    //provo ad assegnare il logo al picturebox 
                    try
                    {
                        // Errors while loading, for example from a file that is not an image, are
                        // swallowed by the empty catch, so the default image is used instead.
                        myBitmap = new Bitmap(imgLocation);
                        // The loaded bitmap becomes the default image, so it is also what the save
                        // below encodes.
                        pictureBox1.DefaultImage = myBitmap;
                        pictureBox1.Update();
                        pictureBox1.Refresh();
                    }
                    catch
                    {
                    }
                }
            }

            // Whatever image the picture box now holds is encoded as BMP into a memory stream and
            // returned as a byte array. ToArray copies the bytes, so disposing the stream
            // afterwards does not affect the result.
            using (ms = new MemoryStream())
            {
                pictureBox1.DefaultImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Adds one events-table row for event indiceEvento of group grpEvento;
        /// RiempiDatasetEventiAll uses it for the combined report. The index is relative to its
        /// group and becomes a position in _Tag_Ram.Eventi through general.DeterminaLUBound1.
        /// Rows.Add fills the 21 columns of table kind 111 by position, so argument order, not
        /// variable names, decides where each value lands. For example, Area goes into ClassCode,
        /// and msgParCmb, always empty, goes into UscitaAtt.
        /// </summary>
        private void InserisciEvento_All(DataSet ds, int grpEvento, short indiceEvento)
        {
            // The numbers after the declarations are not column positions: Tipo is marked 17 but
            // is the sixth value passed to Rows.Add.
            string Descrizione;//1
            string telOn;//2
            string telOff;//3
            string telOpt1;//4
            string telOpt2;//5
            string msgA;//6
            string msgB;//7
            string msgParCmb;//8
            string msgParCod;//9
            string scattoClassCode;//10
            string codiceRispristino;//12
            string uscitaAttivazione;//13
            string uscitaRipristino;//14
            string usciteAttivazione;//15
            string usciteRipristino;//16
            string Tipo;//17
            string Area;//18
            string Tempo;//19
            string Desc_SMS;//20

            string appo = "";
            // Loop counter shared by both phone loops.
            short i = 0;

            Descrizione = "";
            telOn = "";
            telOff = "";
            telOpt1 = "";
            telOpt2 = "";
            msgA = "";
            msgB = "";
            msgParCmb = "";
            msgParCod = "";
            scattoClassCode = "";
            codiceRispristino = "";
            uscitaAttivazione = "";
            uscitaRipristino = "";
            usciteAttivazione = "";
            usciteRipristino = "";
            Tipo = "";
            Area = "";
            Tempo = "";
            Desc_SMS = "";

            // Bounds of the group within the flat event array, filled by DeterminaLUBound1; only
            // the lower bound is used.
            short LBound1 = 0;
            short UBound1 = 0;
            // The description starts with the group name, followed by a space and the item text
            // from CodificaDescrizioneEventi. Both calls take the group-relative index, so they
            // must run before the offset is added.
            Descrizione = general.TrovaDescrEvento(grpEvento, this._DatiGlobali);

            Descrizione += " " + general.CodificaDescrizioneEventi(this._Tag_Ram, grpEvento, indiceEvento);

            general.DeterminaLUBound1(grpEvento, ref LBound1, ref UBound1);
            // From here on indiceEvento indexes Eventi directly. For a group starting at 40, item
            // 3 reads Eventi[43].
            indiceEvento += LBound1;

            //TELEFONI ON
            telOn = "";
            // One character per phone entry, from bit i of numtel_on.num: 2 when set, 1 when
            // clear, always 15 characters. For num 0x0005, bits 0 and 2 are set, giving
            // 212111111111111.
            for (i = 0; i < 15; i++)
            {
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].numtel_on.num, System.Convert.ToByte(i)) == true))
                {
                    telOn += "2";
                }
                else
                {
                    telOn += "1";
                }
            }

            //TELEFONI OFF
            telOff = "";
            // Same 15-character encoding, taken from numtel_off.
            for (i = 0; i < 15; i++)
            {
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].numtel_off.num, System.Convert.ToByte(i)) == true))
                {
                    telOff += "2";
                }
                else
                {
                    telOff += "1";
                }
            }

            //MESSAGGI
            msgParCmb = "";
            // msgParCmb and msgParCod are never filled, so their two columns always hold empty
            // strings.
            msgParCod = "";
            // The message type and the A and B messages are decoded by general helpers; each
            // message decode also receives the event's activation code.
            Tipo = general.DecodificaDescrizioneTipoMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_tipo, indiceEvento);
            msgA = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_a, "A", this._Tag_Ram.Eventi[indiceEvento].event_code_att);
            msgB = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_b, "A", this._Tag_Ram.Eventi[indiceEvento].event_code_att);

            //OPZIONI COMBINATORE
            telOpt1 = "";
            // telOpt1 packs option bits 5 to 8 of ev_opt.opzioni into four characters, lowest bit
            // first. With bits 5 and 8 set it reads 2112.
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 5) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 6) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 7) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 8) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }

            //OPZIONI CODICE
            telOpt2 = "";
            // telOpt2 packs bits 0 to 4 and then bits 9 to 12 into nine characters; bits 13 to 15
            // are not printed. With opzioni 0x0201, bits 0 and 9 are set and it reads 211112111.
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 0) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 1) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 2) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 3) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 4) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 9) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 10) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 11) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 12) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }

            //AREA
            Area = (this._Tag_Ram.Eventi[indiceEvento].ev_data.data & 0x0F).ToString("000");

            //CODICE
            scattoClassCode = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[indiceEvento].event_code_att.ToString(), 10, 16);
            // Both codes are passed as decimal text to ConvertAny2Any with the arguments 10 and
            // 16. The Area line above keeps only the low four bits of ev_data.data, padded to
            // three digits, so 0x23 becomes 003.
            codiceRispristino = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[indiceEvento].event_code_rip.ToString(), 10, 16);

            //USCITA
            if (this._Tag_Ram.OutAddrOn[0] != 0)
            {
                // OutAddrOn holds 1-based terminal numbers, with 0 meaning none; a value of 3
                // prints terminali[2]. These five entries come from the shared OutAddrOn array,
                // not from the event record, so every row built in one pass receives the same five
                // texts.
                uscitaAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[0] - 1].descrizione;
            }
            else
            {
                uscitaAttivazione = "";
            }
            if (this._Tag_Ram.OutAddrOn[1] != 0)
            {
                uscitaRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[1] - 1].descrizione;
            }
            else
            {
                uscitaRipristino = "";
            }

            //USCITE MULTIPLE
            if (this._Tag_Ram.OutAddrOn[2] != 0)
            {
                usciteAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[2] - 1].descrizione;
            }
            else
            {
                usciteAttivazione = "";
            }
            if (this._Tag_Ram.OutAddrOn[3] != 0)
            {
                usciteRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[3] - 1].descrizione;
            }
            else
            {
                usciteRipristino = "";
            }
            // The fifth entry fills Tempo, which lands in the Uscita5 column.
            if (this._Tag_Ram.OutAddrOn[4] != 0)
            {
                Tempo = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[4] - 1].descrizione;
            }
            else
            {
                Tempo = "";
            }

            ////////////////////////////////////////////
            appo = "";
            // Five characters from bits 0 to 4 of output_added_on, lowest first; a value of 0x03
            // gives 22111. appo1 below does the same for output_added_off, and the two go to
            // UsciteA and UsciteR.
            for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
            {
                if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[indiceEvento].output_added_on, okCiclaOut) == true))
                {
                    appo += "2";
                }
                else
                {
                    appo += "1";
                }
            }

            string appo1 = "";
            for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
            {
                if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[indiceEvento].output_added_off, okCiclaOut) == true))
                {
                    appo1 += "2";
                }
                else
                {
                    appo1 += "1";
                }
            }

            //SMS
            Desc_SMS = StringheFunct.CercaStringa(21024, _DatiGlobali.StringheGlobali, 104, true) + (this._Tag_Ram.Eventi[indiceEvento].ev_sms.index + 1).ToString();

            // Per-model masking runs after every field is built. The SMS text above is the label
            // from id 104 plus ev_sms.index + 1, so index 0 prints as 1.
            switch (this._modello)
            {
                case "G":
                    Tipo = "";
                    msgA = "";
                    msgB = "";
                    // For G the message fields are emptied, and the first and fourth characters of
                    // telOpt1 are forced to 1: 2222 becomes 1222, then 1221.
                    telOpt1 = "1" + telOpt1.Substring(1);
                    telOpt1 = telOpt1.Substring(0, 3) + "1";
                    break;
                case "P":
                case "P+":
                    // For P and P+ the SMS text is cleared and positions 7 and 8 of telOpt2 are
                    // forced to 1. The first step keeps seven characters, adds 1 and drops the
                    // ninth, since Substring(9) is empty. The second keeps eight and appends 1. So
                    // 222222222 becomes 22222221, then 222222211.
                    Desc_SMS = "";
                    telOpt2 = telOpt2.Substring(0, 7) + "1" + telOpt2.Substring(9);
                    telOpt2 = telOpt2.Substring(0, 8) + "1";
                    break;
            }

            //inserisco l'evento nel dataset
            ds.Tables[0].Rows.Add(Descrizione, telOn, telOff, msgParCmb, msgParCod, Tipo, msgA, msgB,
                            telOpt1, telOpt2, Area, scattoClassCode, codiceRispristino, uscitaAttivazione, uscitaRipristino,
                            usciteAttivazione, usciteRipristino, Tempo, appo, appo1, Desc_SMS);
        }

        /// <summary>
        /// Adds the row for item i of the group in _dettaglio, reading Eventi[i + LBound1]; it is
        /// used when the events report prints a single group. Items for which general.isZona is
        /// false add nothing. For groups 0, 5 and 6 a second row follows when general.isDouble is
        /// true, read MAX_NUM_ZONE entries further on. Values land in columns by position, as in
        /// InserisciEvento_All.
        /// </summary>
        private void InserisciEvento_GRP(DataSet ds, int i, short LBound1)
        {
            #region Variabili
            string Descrizione1;//1
            string telOn;//2
            string telOff;//3
            string msgA;//6
            string msgB;//7
            string msgParCmb;//8
            string msgParCod;//9
            string scattoClassCode;//10
            string codiceRispristino;//12
            string uscitaAttivazione;//13
            string uscitaRipristino;//14
            string usciteAttivazione;//15
            string usciteRipristino;//16
            string Desc_SMS;//20
            string telOpt1;//4
            string telOpt2;//5
            string Area;//18
            string Tempo;//19
            string Tipo;//17
            string appo;
            string appo1;
            #endregion

            #region Dati evento
            // Tests the item against the group in _dettaglio. When false, neither the main row nor
            // the paired row is added.
            if ((general.isZona(this._Tag_Ram, this._dettaglio, i)) == true)
            {
                // The description here has no group-name prefix, only the item text.
                Descrizione1 = general.CodificaDescrizioneEventi(this._Tag_Ram, this._dettaglio, i);

                telOn = "";
                // 15 characters, one per phone bit: 2 when set, 1 when clear.
                for (int _i = 0; _i < 15; _i++)
                {
                    if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].numtel_on.num, System.Convert.ToByte(_i)) == true))
                    {
                        telOn = telOn + "2";
                    }
                    else
                    {
                        telOn = telOn + "1";
                    }
                }

                telOff = "";
                for (int _i = 0; _i < 15; _i++)
                {
                    if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].numtel_off.num, System.Convert.ToByte(_i)) == true))
                    {
                        telOff = telOff + "2";
                    }
                    else
                    {
                        telOff = telOff + "1";
                    }
                }

                msgParCmb = "";
                msgParCod = "";
                // Message decoding uses the absolute index i + LBound1 for the type, and the
                // activation code for both messages.
                Tipo = general.DecodificaDescrizioneTipoMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1].mess_tipo, i + LBound1);
                msgA = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1].mess_a, "A", this._Tag_Ram.Eventi[i + LBound1].event_code_att);
                msgB = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1].mess_b, "A", this._Tag_Ram.Eventi[i + LBound1].event_code_att);

                telOpt1 = "";
                // Four characters from option bits 5 to 8.
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 5) == true))
                {
                    telOpt1 = telOpt1 + "2";
                }
                else
                {
                    telOpt1 = telOpt1 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 6) == true))
                {
                    telOpt1 = telOpt1 + "2";
                }
                else
                {
                    telOpt1 = telOpt1 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 7) == true))
                {
                    telOpt1 = telOpt1 + "2";
                }
                else
                {
                    telOpt1 = telOpt1 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 8) == true))
                {
                    telOpt1 = telOpt1 + "2";
                }
                else
                {
                    telOpt1 = telOpt1 + "1";
                }

                telOpt2 = "";
                // Nine characters, from option bits 0 to 4 followed by bits 9 to 12.
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 0) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 1) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 2) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 3) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 4) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 9) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 10) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 11) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1].ev_opt.opzioni, 12) == true))
                {
                    telOpt2 = telOpt2 + "2";
                }
                else
                {
                    telOpt2 = telOpt2 + "1";
                }

                // Low four bits of ev_data.data as three digits: 0x1A gives 010.
                Area = (this._Tag_Ram.Eventi[i + LBound1].ev_data.data & 0x0F).ToString("000");

                // Activation and restore codes are passed as decimal text to ConvertAny2Any with
                // the arguments 10 and 16.
                scattoClassCode = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[i + LBound1].event_code_att.ToString(), 10, 16);
                codiceRispristino = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[i + LBound1].event_code_rip.ToString(), 10, 16);

                // Shared OutAddrOn values, 1-based with 0 for none; they are the same for every
                // row.
                if (this._Tag_Ram.OutAddrOn[0] != 0)
                {
                    uscitaAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[0] - 1].descrizione;
                }
                else
                {
                    uscitaAttivazione = "";
                }
                if (this._Tag_Ram.OutAddrOn[1] != 0)
                {
                    uscitaRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[1] - 1].descrizione;
                }
                else
                {
                    uscitaRipristino = "";
                }

                if (this._Tag_Ram.OutAddrOn[2] != 0)
                {
                    usciteAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[2] - 1].descrizione;
                }
                else
                {
                    usciteAttivazione = "";
                }
                if (this._Tag_Ram.OutAddrOn[3] != 0)
                {
                    usciteRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[3] - 1].descrizione;
                }
                else
                {
                    usciteRipristino = "";
                }
                if (this._Tag_Ram.OutAddrOn[4] != 0)
                {
                    Tempo = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[4] - 1].descrizione;
                }
                else
                {
                    Tempo = "";
                }

                ////////////////////////////////////////////
                appo = "";
                // Five characters each, from bits 0 to 4 of output_added_on and output_added_off.
                for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
                {
                    if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[i + LBound1 ].output_added_on, okCiclaOut) == true))
                    {
                        appo = appo + "2";
                    }
                    else
                    {
                        appo = appo + "1";
                    }
                }

                appo1 = "";
                for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
                {
                    if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[i + LBound1 ].output_added_off, okCiclaOut)))
                    {
                        appo1 = appo1 + "2";
                    }
                    else
                    {
                        appo1 = appo1 + "1";
                    }
                }

                // SMS label plus the 1-based SMS number: ev_sms.index 4 prints 5.
                Desc_SMS = StringheFunct.CercaStringa(21024, _DatiGlobali.StringheGlobali, 104, true) + (this._Tag_Ram.Eventi[i + LBound1].ev_sms.index + 1).ToString();

                // Same model masking as InserisciEvento_All. G clears the messages and forces
                // telOpt1 positions 0 and 3 to 1; P and P+ clear the SMS text and force telOpt2
                // positions 7 and 8 to 1.
                switch (this._modello)
                {
                    case "G":
                        Tipo = "";
                        msgA = "";
                        msgB = "";
                        telOpt1 = "1" + telOpt1.Substring(1);
                        telOpt1 = telOpt1.Substring(0, 3) + "1";
                        break;
                    case "P":
                    case "P+":
                        Desc_SMS = "";
                        telOpt2 = telOpt2.Substring(0, 7) + "1" + telOpt2.Substring(9);
                        telOpt2 = telOpt2.Substring(0, 8) + "1";
                        break;
                }
                //inserisco l'evento nel dataset
                ds.Tables[0].Rows.Add(Descrizione1, telOn, telOff, msgParCmb, msgParCod, Tipo, msgA, msgB,
telOpt1, telOpt2, Area, scattoClassCode, codiceRispristino, uscitaAttivazione, uscitaRipristino,
usciteAttivazione, usciteRipristino, Tempo, appo, appo1, Desc_SMS);
                #endregion

                #region Dati evento CE
                // Paired rows are considered only for groups 0, 5 and 6. The single | evaluates
                // all three comparisons, which has no side effect here.
                if (this._dettaglio == 0 | this._dettaglio == 5 | this._dettaglio == 6)
                {
                    // isDouble is called with the group-relative index i.
                    if ((general.isDouble(_Tag_Ram, i) == true))
                    {
                        // The description index is shifted by MAX_NUM_ZONE, and the event read is
                        // Eventi[i + LBound1 + MAX_NUM_ZONE], the entry MAX_NUM_ZONE places after
                        // the main one.
                        Descrizione1 = general.CodificaDescrizioneEventi(this._Tag_Ram, this._dettaglio, i + general.MAX_NUM_ZONE);

                        telOn = "";
                        // These loops read only 10 phone bits, so the paired row's phone strings
                        // are 10 characters long instead of 15.
                        for (int _i = 0; _i < 10; _i++)
                        {
                            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].numtel_on.num, System.Convert.ToByte(_i)) == true))
                            {
                                telOn = telOn + "2";
                            }
                            else
                            {
                                telOn = telOn + "1";
                            }
                        }

                        telOff = "";
                        for (int _i = 0; _i < 10; _i++)
                        {
                            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].numtel_off.num, System.Convert.ToByte(_i)) == true))
                            {
                                telOff = telOff + "2";
                            }
                            else
                            {
                                telOff = telOff + "1";
                            }
                        }

                        msgParCmb = "";
                        msgParCod = "";
                        Tipo = general.DecodificaDescrizioneTipoMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].mess_tipo, i + LBound1 + general.MAX_NUM_ZONE);
                        msgA = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].mess_a, "A", this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].event_code_att);
                        // mess_b is decoded with the letter B here.
                        msgB = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].mess_b, "B", this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].event_code_att);

                        telOpt1 = "";
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 5) == true))
                        {
                            telOpt1 = telOpt1 + "2";
                        }
                        else
                        {
                            telOpt1 = telOpt1 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 6) == true))
                        {
                            telOpt1 = telOpt1 + "2";
                        }
                        else
                        {
                            telOpt1 = telOpt1 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 7) == true))
                        {
                            telOpt1 = telOpt1 + "2";
                        }
                        else
                        {
                            telOpt1 = telOpt1 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 8) == true))
                        {
                            telOpt1 = telOpt1 + "2";
                        }
                        else
                        {
                            telOpt1 = telOpt1 + "1";
                        }

                        telOpt2 = "";
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 0) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 1) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 2) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 3) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 4) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 9) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 10) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 11) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 12) == true))
                        {
                            telOpt2 = telOpt2 + "2";
                        }
                        else
                        {
                            telOpt2 = telOpt2 + "1";
                        }

                        // Area, codes, outputs and the added-output strings are decoded as for the
                        // main row, but from the shifted event.
                        Area = (this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000");

                        scattoClassCode = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16);
                        codiceRispristino = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16);

                        if (this._Tag_Ram.OutAddrOn[0] != 0)
                        {
                            uscitaAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[0] - 1].descrizione;
                        }
                        else
                        {
                            uscitaAttivazione = "";
                        }
                        if (this._Tag_Ram.OutAddrOn[1] != 0)
                        {
                            uscitaRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[1] - 1].descrizione;
                        }
                        else
                        {
                            uscitaRipristino = "";
                        }
                        if (this._Tag_Ram.OutAddrOn[2] != 0)
                        {
                            usciteAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[2] - 1].descrizione;
                        }
                        else
                        {
                            usciteAttivazione = "";
                        }
                        if (this._Tag_Ram.OutAddrOn[3] != 0)
                        {
                            usciteRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[3] - 1].descrizione;
                        }
                        else
                        {
                            usciteRipristino = "";
                        }
                        if (this._Tag_Ram.OutAddrOn[4] != 0)
                        {
                            Tempo = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[4] - 1].descrizione;
                        }
                        else
                        {
                            Tempo = "";
                        }

                        ////////////////////////////////////////////
                        appo = "";
                        for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
                        {
                            if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE ].output_added_on, okCiclaOut) == true))
                            {
                                appo = appo + "2";
                            }
                            else
                            {
                                appo = appo + "1";
                            }
                        }

                        appo1 = "";
                        for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
                        {
                            if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE] .output_added_off, okCiclaOut)))
                            {
                                appo1 = appo1 + "2";
                            }
                            else
                            {
                                appo1 = appo1 + "1";
                            }
                        }

                        // The paired row is added right after this line. No model switch runs for
                        // it, so Tipo, msgA, msgB, telOpt1, telOpt2 and Desc_SMS keep their
                        // decoded values for every model.
                        Desc_SMS = StringheFunct.CercaStringa(21024, _DatiGlobali.StringheGlobali, 104, true) + (this._Tag_Ram.Eventi[i + LBound1 + general.MAX_NUM_ZONE].ev_sms.index + 1).ToString();


                        //inserisco l'evento nel dataset
                        ds.Tables[0].Rows.Add(Descrizione1, telOn, telOff, msgParCmb, msgParCod, Tipo, msgA, msgB,
            telOpt1, telOpt2, Area, scattoClassCode, codiceRispristino, uscitaAttivazione, uscitaRipristino,
            usciteAttivazione, usciteRipristino, Tempo, appo, appo1, Desc_SMS);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Adds a row for an event given by its absolute index in Eventi; it is used for the
        /// miscellaneous events. The description is only the group name, found through
        /// general.GrpEvento[indiceEvento], with no item text appended. Field decoding and model
        /// masking match InserisciEvento_All, and values land in columns by position.
        /// </summary>
        private void InserisciEvento(DataSet ds, short indiceEvento)
        {
            #region Variabili
            string Descrizione;//1
            string telOn;//2
            string telOff;//3
            string telOpt1;//4
            string telOpt2;//5
            string msgA;//6
            string msgB;//7
            string msgParCmb;//8
            string msgParCod;//9
            string scattoClassCode;//10
            string codiceRispristino;//12
            string uscitaAttivazione;//13
            string uscitaRipristino;//14
            string usciteAttivazione;//15
            string usciteRipristino;//16
            string Tipo;//17
            string Area;//18
            string Tempo;//19
            string Desc_SMS;//20
            string appo;
            string appo1;

            #endregion

            // GrpEvento maps the absolute index to its group number, which TrovaDescrEvento turns
            // into text.
            Descrizione = general.TrovaDescrEvento(general.GrpEvento[indiceEvento], this._DatiGlobali);

            telOn = "";
            // 15-character phone strings from numtel_on and numtel_off: 2 for a set bit, 1 for a
            // clear one.
            for (int index = 0; index < 15; index++)
            {
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].numtel_on.num, System.Convert.ToByte(index)) == true))
                {
                    telOn += "2";
                }
                else
                {
                    telOn += "1";
                }
            }

            telOff = "";
            for (int index = 0; index < 15; index++)
            {
                if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].numtel_off.num, System.Convert.ToByte(index)) == true))
                {
                    telOff += "2";
                }
                else
                {
                    telOff += "1";
                }
            }

            msgParCmb = "";
            msgParCod = "";
            // The message type and both messages are decoded with the absolute index and the
            // activation code.
            Tipo = general.DecodificaDescrizioneTipoMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_tipo, indiceEvento);
            msgA = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_a, "A", this._Tag_Ram.Eventi[indiceEvento].event_code_att);
            msgB = general.DecodificaDescrizioneMessaggio(this._Tag_Ram, this._Tag_Ram.Eventi[indiceEvento].mess_b, "A", this._Tag_Ram.Eventi[indiceEvento].event_code_att);

            // telOpt1 takes option bits 5 to 8, and telOpt2 takes bits 0 to 4 followed by bits 9
            // to 12, as in the other two row builders.
            telOpt1 = "";
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 5) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 6) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 7) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 8) == true))
            {
                telOpt1 += "2";
            }
            else
            {
                telOpt1 += "1";
            }

            telOpt2 = "";
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 0) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 1) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 2) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 3) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 4) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 9) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 10) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 11) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }
            if ((myLib.general.IsBitSet16(this._Tag_Ram.Eventi[indiceEvento].ev_opt.opzioni, 12) == true))
            {
                telOpt2 += "2";
            }
            else
            {
                telOpt2 += "1";
            }

            // Area is the low four bits of ev_data.data as three digits: 0x07 prints 007.
            Area = (this._Tag_Ram.Eventi[indiceEvento].ev_data.data & 0x0F).ToString("000");

            // The codes are passed as decimal text to ConvertAny2Any with the arguments 10 and 16.
            scattoClassCode = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[indiceEvento].event_code_att.ToString(), 10, 16);
            codiceRispristino = myLib.general.ConvertAny2Any(this._Tag_Ram.Eventi[indiceEvento].event_code_rip.ToString(), 10, 16);

            // Output descriptions come from the shared OutAddrOn array: 0 means none, and n means
            // terminali[n - 1].
            if (this._Tag_Ram.OutAddrOn[0] != 0)
            {
                uscitaAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[0] - 1].descrizione;
            }
            else
            {
                uscitaAttivazione = "";
            }
            if (this._Tag_Ram.OutAddrOn[1] != 0)
            {
                uscitaRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[1] - 1].descrizione;
            }
            else
            {
                uscitaRipristino = "";
            }

            if (this._Tag_Ram.OutAddrOn[2] != 0)
            {
                usciteAttivazione = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[2] - 1].descrizione;
            }
            else
            {
                usciteAttivazione = "";
            }
            if (this._Tag_Ram.OutAddrOn[3] != 0)
            {
                usciteRipristino = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[3] - 1].descrizione;
            }
            else
            {
                usciteRipristino = "";
            }
            if (this._Tag_Ram.OutAddrOn[4] != 0)
            {
                Tempo = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.OutAddrOn[4] - 1].descrizione;
            }
            else
            {
                Tempo = "";
            }
            ////////////////////////////////////////////
            appo = "";
            // Five-character strings for the added outputs, on and off.
            for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
            {
                if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[indiceEvento].output_added_on, okCiclaOut)))
                {
                    appo += "2";
                }
                else
                {
                    appo += "1";
                }
            }

            appo1 = "";
            for (byte okCiclaOut = 0; okCiclaOut < 5; okCiclaOut++)
            {
                if ((myLib.general.IsBitSet(_Tag_Ram.Eventi[indiceEvento].output_added_off, okCiclaOut)))
                {
                    appo1 += "2";
                }
                else
                {
                    appo1 += "1";
                }
            }

            // SMS label plus ev_sms.index + 1.
            Desc_SMS = StringheFunct.CercaStringa(21024, _DatiGlobali.StringheGlobali, 104, true) + (this._Tag_Ram.Eventi[indiceEvento].ev_sms.index + 1).ToString();

            // G empties the message fields and forces telOpt1 positions 0 and 3 to 1. P and P+
            // clear the SMS text and force telOpt2 positions 7 and 8 to 1.
            switch (this._modello)
            {
                case "G":
                    Tipo = "";
                    msgA = "";
                    msgB = "";
                    telOpt1 = "1" + telOpt1.Substring(1);
                    telOpt1 = telOpt1.Substring(0, 3) + "1";
                    break;
                case "P":
                case "P+":
                    Desc_SMS = "";
                    telOpt2 = telOpt2.Substring(0, 7) + "1" + telOpt2.Substring(9);
                    telOpt2 = telOpt2.Substring(0, 8) + "1";
                    break;
            }
            //inserisco l'evento nel dataset
            ds.Tables[0].Rows.Add(Descrizione, telOn, telOff, msgParCmb, msgParCod, Tipo, msgA, msgB,
                            telOpt1, telOpt2, Area, scattoClassCode, codiceRispristino, uscitaAttivazione, uscitaRipristino,
                            usciteAttivazione, usciteRipristino, Tempo, appo, appo1, Desc_SMS);
        }

        /// <summary>
        /// Decides which absolute event indexes belong to the miscellaneous list, printed when the
        /// selected group has no range. G and GP share one fixed list; GP+ adds 38 to 45 to it; P
        /// and P+ drop several indexes between 146 and 166. Any other model code returns false for
        /// every index, so the miscellaneous report then has no rows.
        /// </summary>
        private bool isEventoMiscelannea(int i)
        {
            // Starts false, so a model with no case returns false.
            bool isOk = false;
            switch (this._modello)
            {
                case "GP":
                case "G":
                    // G and GP list; 15 and 43 are its only entries below 121.
                    if (i == 15 || i == 43 || i == 121 || i == 125 || i == 126 || i == 127 || i == 128 || i == 129 || i == 144 || i == 146 || i == 147 || i == 148 || i == 149 || i == 150 || i == 151 || i == 152 || i == 153 || i == 154 || i == 155 || i == 156 || i == 157 || i == 158 || i == 159 || i == 161 || i == 162 || i == 163 || i == 164 || i == 165 || i == 166)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "GP+":
                    // GP+ list: the G list plus 38 to 45.
                    if (i == 15 || i == 38 || i == 39 || i == 40 || i == 41 || i == 42 || i == 43 || i == 44 || i == 45 || i == 121 || i == 125 || i == 126 || i == 127 || i == 128 || i == 129 || i == 144 || i == 146 || i == 147 || i == 148 || i == 149 || i == 150 || i == 151 || i == 152 || i == 153 || i == 154 || i == 155 || i == 156 || i == 157 || i == 158 || i == 159 || i == 161 || i == 162 || i == 163 || i == 164 || i == 165 || i == 166)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "P+":
                    // P+ list: the GP+ list without 146, 156, 158, 159 and 162 to 166.
                    if (i == 15 || i == 38 || i == 39 || i == 40 || i == 41 || i == 42 || i == 43 || i == 44 || i == 45 || i == 121 || i == 125 || i == 126 || i == 127 || i == 128 || i == 129 || i == 144 || i == 147 || i == 148 || i == 149 || i == 150 || i == 151 || i == 152 || i == 153 || i == 154 || i == 155 || i == 157 || i == 161)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "P":
                    // P list: the G list without 146, 156, 158, 159 and 162 to 166.
                    if (i == 15 || i == 43 || i == 121 || i == 125 || i == 126 || i == 127 || i == 128 || i == 129 || i == 144 || i == 147 || i == 148 || i == 149 || i == 150 || i == 151 || i == 152 || i == 153 || i == 154 || i == 155 || i == 157 || i == 161)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
            }
            return isOk;
        }

        /// <summary>
        /// Same test for group numbers: true when the group is one of the model's miscellaneous
        /// groups. The events report uses it to choose the ParS1 subtitle. G and GP share a list;
        /// GP+ adds 7 to 14; P and P+ drop 57, 67, 69, 70 and 73 to 77.
        /// </summary>
        private bool isGrpEventoMiscelannea(int i)
        {
            bool isOk = false;
            switch (this._modello)
            {
                case "GP":
                case "G":
                    // G and GP groups: 2, 12, 32, 36 to 40, 55, 57 to 70 and 72 to 77.
                    if (i == 2 || i == 12 || i == 32 || i == 36 || i == 37 || i == 38 || i == 39 || i == 40 || i == 55 || i == 57 || i == 58 || i == 59 || i == 60 || i == 61 || i == 62 || i == 63 || i == 64 || i == 65 || i == 66 || i == 67 || i == 68 || i == 69 || i == 70 || i == 72 || i == 73 || i == 74 || i == 75 || i == 76 || i == 77)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "GP+":
                    // GP+ groups: the G list plus 7 to 11, 13 and 14.
                    if (i == 2 || i == 7 || i == 8 || i == 9 || i == 10 || i == 11 || i == 12 || i == 13 || i == 14 || i == 32 || i == 36 || i == 37 || i == 38 || i == 39 || i == 40 || i == 55 || i == 57 || i == 58 || i == 59 || i == 60 || i == 61 || i == 62 || i == 63 || i == 64 || i == 65 || i == 66 || i == 67 || i == 68 || i == 69 || i == 70 || i == 72 || i == 73 || i == 74 || i == 75 || i == 76 || i == 77)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "P+":
                    // P+ groups: the GP+ list without 57, 67, 69, 70 and 73 to 77.
                    if (i == 2 || i == 7 || i == 8 || i == 9 || i == 10 || i == 11 || i == 12 || i == 13 || i == 14 || i == 32 || i == 36 || i == 37 || i == 38 || i == 39 || i == 40 || i == 55 || i == 58 || i == 59 || i == 60 || i == 61 || i == 62 || i == 63 || i == 64 || i == 65 || i == 66 || i == 68 || i == 72)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
                case "P":
                    // P groups: the G list without 57, 67, 69, 70 and 73 to 77.
                    if (i == 2 || i == 12 || i == 32 || i == 36 || i == 37 || i == 38 || i == 39 || i == 40 || i == 55 || i == 58 || i == 59 || i == 60 || i == 61 || i == 62 || i == 63 || i == 64 || i == 65 || i == 66 || i == 68 || i == 72)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                    break;
            }
            return isOk;
        }


        /// <summary>
        /// Zone type text: id 656 plus the type byte in table 21014, so type 3 reads id 659. The
        /// byte is added as an int, with no range check.
        /// </summary>
        private string CodificaTipoZona(byte MyTipoZona)
        {
            return StringheFunct.CercaStringa(21014, this._DatiGlobali.StringheGlobali, 656 + MyTipoZona, true);
        }

        /// <summary>
        /// Balance text: id 667 plus the value in table 21014, so 2 reads id 669.
        /// </summary>
        private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
        {
            return StringheFunct.CercaStringa(21014, this._DatiGlobali.StringheGlobali, 667 + MyBilanciamentoZona, true);
        }

        /// <summary>
        /// Detector-kind text: id 125 plus the value from TapparellaInerziale (0, 1 or 2), so ids
        /// 125 to 127 of table 21029.
        /// </summary>
        private string CodificaTapparellaInerzialeZona(byte MyTappIn)
        {
            return StringheFunct.CercaStringa(21029, this._DatiGlobali.StringheGlobali, 125 + MyTappIn, true);
        }

        /// <summary>
        /// Reduces the top two bits of livelli_1 to 0, 1 or 2. Bit 7 wins over bit 6: 0xC0 and 0x80
        /// give 1, 0x40 gives 2, and a value with neither bit set gives 0.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            if ((myLib.general.IsBitSet(appo, 7) == true))
            {
                return 1;
            }
            else if ((myLib.general.IsBitSet(appo, 6) == true))
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Turns a byte buffer into text, one char per byte, stopping at the first 0x00 or 0xFF.
        /// For the bytes 0x33, 0x34, 0x00, 0x35 the result is 34. The scratch array holds 20 chars,
        /// so a length above 20 with no terminator in the first 20 bytes throws. The buffer must
        /// also hold at least length bytes unless a terminator comes first.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] appo = new char[20];
            // The output is reset first, so the earlier content of the ref string never carries
            // over.
            stringa = "";
            for (int i = 0; i < length; i++)
            {
                if (data[i] == 0xFF | data[i] == 0x00)
                {
                    break;
                }
                // Each byte becomes the char with the same numeric code; no text encoding is
                // applied.
                appo[i] = System.Convert.ToChar(data[i]);
                stringa = stringa + appo[i].ToString();
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        //  FUNCTION NAME       : GetMacro
        ///////////////////////////////////////////////////////////////////////////////
        //  DESCRIPTION : decodifica il nome della macro partendo dal numero relativo
        //  INPUTS      : byte indicante indice macro
        //  RETURN      : stringa contentente il nome della macro
        ///////////////////////////////////////////////////////////////////////////////
        private string GetMacro(byte quale)
        {
            string appoggio = "";

            // Both 0 and 0xFF mean no macro and print a single dash.
            if (quale == 0 || quale == 0xff)
            {
                return "-";
            }

            // Values 128 to 132 are fixed texts from table 21011: ids 130 to 133, then 171 for
            // 132. Any other value indexes the configured macro names 1-based, so 5 reads
            // macro_azionigsm[4].
            switch (quale)
            {
                case 128:
                    appoggio = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 130, true);
                    break;
                case 129:
                    appoggio = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 131, true);
                    break;
                case 130:
                    appoggio = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 132, true);
                    break;
                case 131:
                    appoggio = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 133, true);
                    break;
                case 132:
                    appoggio = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 171, true);
                    break;
                default:
                    // An index outside macro_azionigsm is caught and printed as an empty string.
                    try
                    {
                        appoggio = this._Tag_Ram.Descrizioni.macro_azionigsm[quale - 1].descrizione;
                    }
                    catch
                    {
                        appoggio = "";
                    }
                    break;
            }

            return appoggio;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome: DecodificaMacroCodici
        // Input: Indice codice
        // Output: label.caption contenente descr. della macro
        // Descrizione: Carica la label contenente la macro associata al codice
        /////////////////////////////////////////////////////////////////////
        private string DecodificaMacroCodici(int indice)
        {
            string strtmp = "";
            // Positive values index Descrizioni.macro 1-based, so 1 reads macro[0]; 0 and negative
            // values print --.
            if (indice > 0)
            {
                strtmp = this._Tag_Ram.Descrizioni.macro[indice - 1].descrizione;
            }
            else
            {
                strtmp = "--";
            }
            return strtmp;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome:DecodificaAzioniGSM
        // Input: numero della macro
        // Output:
        // Descrizione: decodifica il testo da visualizzare
        /////////////////////////////////////////////////////////////////////
        private string DecodificaAzioniGSM(int Indice)
        {
            string strTemp = "";
            // 255 marks no command and prints --.
            if (Indice == 255)
            {
                strTemp = "--";
            }
            else
            {
                // Otherwise the first non-empty choice wins: the command's own description, then
                // the name of its first macro, then its second. Each is followed by the 1-based
                // command number in brackets, so command 0 named X prints X (1). With nothing set,
                // only (1) is printed.
                if (this._Tag_Ram.AzioniGsm_ListaComandi[Indice].descrizione != "")
                {
                    strTemp = this._Tag_Ram.AzioniGsm_ListaComandi[Indice].descrizione + " (" + Convert.ToString(Indice + 1) + ")";
                }
                else if (this._Tag_Ram.AzioniGsm_ListaComandi[Indice].tipo_macro != 0)
                {
                    // GetMacro may return a dash or an empty string, which still gets the number
                    // appended.
                    strTemp = this.GetMacro(this._Tag_Ram.AzioniGsm_ListaComandi[Indice].tipo_macro) + " (" + Convert.ToString(Indice + 1) + ")";
                }
                else if (this._Tag_Ram.AzioniGsm_ListaComandi[Indice].tipo_macro2 != 0)
                {
                    strTemp = this.GetMacro(this._Tag_Ram.AzioniGsm_ListaComandi[Indice].tipo_macro2) + " (" + Convert.ToString(Indice + 1) + ")";
                }
                else
                {
                    strTemp = "(" + Convert.ToString(Indice + 1) + ")";
                }
            }
            return strTemp;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome:DecodificaConferma
        // Input: Tipo di conferma relativa al comando Gsm
        // Output: L'abbreviazione per questo tipo di parametro
        // Descrizione: decodifica il tipo di abbreviazione da aggiungere al comando impostato
        /////////////////////////////////////////////////////////////////////
        private string DecodificaConferma(byte tipo_conf)
        {
            string strTemp = "";
            // Only 1, 2 and 4 have texts (ids 127, 128 and 129 of table 21011). 0, 3 and every
            // other value print --.
            switch (tipo_conf)
            {
                case 0:
                    {
                        strTemp = "--";
                        break;
                    }

                case 1:
                    {
                        strTemp = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 127, true);
                        break;
                    }

                case 2:
                    {
                        strTemp = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 128, true);
                        break;
                    }

                case 4:
                    {
                        strTemp = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 129, true);
                        break;
                    }

                default:
                    {
                        strTemp = "--";
                        break;
                    }
            }
            return strTemp;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome:DecodificaParametriMacro
        // Input: Il tipo della macro e l'indice rifeito al comando in oggetto
        // Output:
        // Descrizione: Decodifica il parametro richiesto per la macro specificata
        /////////////////////////////////////////////////////////////////////
        private string DecodificaParametriMacro(byte TipoMacro, byte parametro)
        {
            string strTemp = "";
            // Interprets the parameter by macro type. Type 1 indexes scenario names, and types 5
            // and 6 index terminal names, both 0-based, so parameter 2 reads entry 2. Types 128 to
            // 131 and every other type print a dash.
            switch (TipoMacro)
            {
                case 1://scenario
                    {
                        // Trim removes padding around the stored description.
                        strTemp = this._Tag_Ram.Descrizioni.scenario[parametro].descrizione.Trim();
                        break;
                    }

                case 5://attiva uscita
                case 6://disattiva uscita
                    {
                        strTemp = this._Tag_Ram.Descrizioni.terminali[parametro].descrizione.Trim();
                        break;
                    }

                case 128:
                case 129:
                case 130:
                case 131:
                    {
                        strTemp = "-";
                        break;
                    }

                default:
                    {
                        strTemp = "-";
                        break;
                    }
            }
            return strTemp;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome:DecodificaTipoInserimento
        // Input: Tipo di scenario relativo alla descrizione
        // Output: Stringa con la descrizione del tipo
        // Descrizione: Data una stringa numerica ritorna la descrizione relativa
        /////////////////////////////////////////////////////////////////////
        private string DecodificaTipoInserimento(byte scenario)
        {
            string strTemp = "";
            // Values 0 to 4 map to ids 103 to 107 of table 21030; any other value returns an empty
            // string.
            switch (scenario)
            {
                case 0:
                    {
                        strTemp = StringheFunct.CercaStringa(21030, this._DatiGlobali.StringheGlobali, 103, true);
                        break;
                    }

                case 1:
                    {
                        strTemp = StringheFunct.CercaStringa(21030, this._DatiGlobali.StringheGlobali, 104, true);
                        break;
                    }

                case 2:
                    {
                        strTemp = StringheFunct.CercaStringa(21030, this._DatiGlobali.StringheGlobali, 105, true);
                        break;
                    }

                case 3:
                    {
                        strTemp = StringheFunct.CercaStringa(21030, this._DatiGlobali.StringheGlobali, 106, true);
                        break;
                    }

                case 4:
                    {
                        strTemp = StringheFunct.CercaStringa(21030, this._DatiGlobali.StringheGlobali, 107, true);
                        break;
                    }
            }
            return strTemp;
        }

        /////////////////////////////////////////////////////////////////////
        // Nome: DecodificaTipoTelefono
        // Input: Tipo di telefono
        // Output: Stringa con la descrizione del tipo
        // Descrizione: Data una stringa numerica ritorna la descrizione relativa
        /////////////////////////////////////////////////////////////////////
        private string DecodificaTipoTelefono(byte TipoTelefono)
        {
            string strtmp = "";
            // Values 0 to 11 map to ids 140 to 151 of table 21027, so 8 gives 148. Values above 11
            // return an empty string.
            switch (TipoTelefono)
            {
                case 0:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 140, true);
                        break;
                    }

                case 1:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 141, true);
                        break;
                    }

                case 2:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 142, true);
                        break;
                    }

                case 3:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 143, true);
                        break;
                    }

                case 4:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 144, true);
                        break;
                    }

                case 5:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 145, true);
                        break;
                    }

                case 6:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 146, true);
                        break;
                    }

                case 7:
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 147, true);
                        break;
                    }

                case 8://solo voce
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 148, true);
                        break;
                    }

                case 9://outdial
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 149, true);
                        break;
                    }

                case 10://email
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 150, true);
                        break;
                    }

                case 11://ip
                    {
                        strtmp = StringheFunct.CercaStringa(21027, this._DatiGlobali.StringheGlobali, 151, true);
                        break;
                    }
            }
            return strtmp;
        }

        private string DecodificaCodiceCliente(byte tipo, string codice)
        {
            // Types 8 and 11 print the whole stored code. Every other type prints only the first
            // four characters, so the stored code must be at least four long or Substring throws.
            if (tipo == 8 || tipo == 11)
            {
                return codice;
            }
            else
            {
                return codice.Substring(0, 4);
            }
        }

        private void DecodificaIP_Porta(string numero, ref string sIP, ref string sPorta)
        {
            try
            {
                sIP = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
            }
            catch
            {
                sIP = "";
            }
            try
            {
                sPorta = numero.Substring(13, 5);
            }
            catch
            {
                sPorta = "00000";
            }
        }

        #endregion

        #region Riempimento Dataset
        /// <summary>
        /// Adds one table of the given kind to ds and defines its columns. The reports see the data
        /// only through these table and column names, so names such as Bilanclamento should be kept
        /// as written. Columns are added through Tables[0], which is the new table only when ds
        /// starts empty, so callers pass a fresh DataSet for every kind. A kind with no case, such
        /// as 112, adds nothing.
        /// </summary>
        private void CreaDataset(ref DataSet ds, byte Tipo)
        {
            switch (Tipo)
            {
                case 0://logo
                    ds.Tables.Add("logo");
                    // The only typed column holds the logo bytes. Every other column in every kind
                    // is added by name alone and therefore holds strings.
                    ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                // 28 columns, filled in the same order by the single row of RiempiDatasetCentrale.
                case 100://centrale
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("EventoPeriodico1");
                    ds.Tables[0].Columns.Add("TEventoPeriodico1");
                    ds.Tables[0].Columns.Add("UDMTEventoPeriodico1");
                    ds.Tables[0].Columns.Add("EventoPeriodico2");
                    ds.Tables[0].Columns.Add("TEventoPeriodico2");
                    ds.Tables[0].Columns.Add("UDMTEventoPeriodico2");
                    ds.Tables[0].Columns.Add("EventoPeriodico3");
                    ds.Tables[0].Columns.Add("TEventoPeriodico3");
                    ds.Tables[0].Columns.Add("UDMTEventoPeriodico3");
                    ds.Tables[0].Columns.Add("NomePuntoAccessoGPRS");
                    ds.Tables[0].Columns.Add("IndirizzoServerGPRS");
                    ds.Tables[0].Columns.Add("PortaServerGPRS");
                    ds.Tables[0].Columns.Add("NomeConnessioneGPRS");
                    ds.Tables[0].Columns.Add("VolumeVoceUscita");
                    ds.Tables[0].Columns.Add("VolumeToniUscita");
                    ds.Tables[0].Columns.Add("VolumeGSMIngresso");
                    ds.Tables[0].Columns.Add("VolumeGSMUscita");
                    ds.Tables[0].Columns.Add("BilanciamentoVolumiGSM");
                    ds.Tables[0].Columns.Add("RitardoBatteriaBassa");
                    ds.Tables[0].Columns.Add("RitardoSegnalazioneMancRete");
                    ds.Tables[0].Columns.Add("Opzioni1");
                    ds.Tables[0].Columns.Add("TempoUscitaArea");
                    ds.Tables[0].Columns.Add("UDMTempoUscitaArea");
                    ds.Tables[0].Columns.Add("TempoIngressoArea");
                    ds.Tables[0].Columns.Add("UDMTempoIngressoArea");
                    ds.Tables[0].Columns.Add("TempoIngresso2Area");
                    ds.Tables[0].Columns.Add("UDMTempoIngresso2Area");
                    ds.Tables[0].Columns.Add("Opzioni2");
                    break;
                case 101: //GSM 
                    // 14 columns for the single GSM settings row.
                    ds.Tables.Add("stampagsm");
                    ds.Tables[0].Columns.Add("AbilitaControlloResiduo");
                    ds.Tables[0].Columns.Add("SogliaCreditoScarso");
                    ds.Tables[0].Columns.Add("IntervalloRichiestaCredito");
                    ds.Tables[0].Columns.Add("Richiesta");
                    ds.Tables[0].Columns.Add("NumeroRichiesta1");
                    ds.Tables[0].Columns.Add("MessaggioRichiesta1");
                    ds.Tables[0].Columns.Add("Risposta");
                    ds.Tables[0].Columns.Add("NumeroRichiesta2");
                    ds.Tables[0].Columns.Add("MessaggioRichiesta2");
                    ds.Tables[0].Columns.Add("AbilitaSopravvivenza");
                    ds.Tables[0].Columns.Add("TempoIntervallo");
                    ds.Tables[0].Columns.Add("UDMTempoIntervallo");
                    ds.Tables[0].Columns.Add("NumeroTentativi");
                    ds.Tables[0].Columns.Add("NumeroTelefonico");
                    break;
                case 102: //AzioniGSM 
                    // Action rows: number, phone, code, SMS text, action text and a two-character
                    // flag string.
                    ds.Tables.Add("stampaazionigsm");
                    ds.Tables[0].Columns.Add("N");
                    ds.Tables[0].Columns.Add("NumTel");
                    ds.Tables[0].Columns.Add("Codice");
                    ds.Tables[0].Columns.Add("TestoSMS");
                    ds.Tables[0].Columns.Add("Azioni");
                    ds.Tables[0].Columns.Add("AzioniGSMFlag");
                    break;
                case 103: //ListaComandi 
                    ds.Tables.Add("stampalistacomandigsm");
                    ds.Tables[0].Columns.Add("N");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Macro");
                    ds.Tables[0].Columns.Add("Parametro");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("Parametro2");
                    ds.Tables[0].Columns.Add("Conferma");
                    break;
                case 104: //TestoInviSMS 
                    ds.Tables.Add("stampatestiinviosmsgsm");
                    ds.Tables[0].Columns.Add("N");
                    ds.Tables[0].Columns.Add("Testo");
                    break;
                case 105: //Zone 
                    // 10 columns. Opzioni holds 24 characters, eight per option byte, and Aree is
                    // padded to 15.
                    ds.Tables.Add("stampazone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("Bilanclamento");
                    ds.Tables[0].Columns.Add("Cicli");
                    ds.Tables[0].Columns.Add("Rivelatore");
                    ds.Tables[0].Columns.Add("Durata");
                    ds.Tables[0].Columns.Add("Tempo");
                    ds.Tables[0].Columns.Add("Impulso");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    break;
                case 106: //Uscite 
                    // Output rows, each with a six-character option string.
                    ds.Tables.Add("stampauscite");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("UDM_TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    break;
                case 107: //Scenari 
                    ds.Tables.Add("stampascenari");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("Uscita");
                    break;
                case 108: //Codici 
                    // Index and description, then ten macro/parameter pairs: 22 columns in all.
                    ds.Tables.Add("stampacodici");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("Parametro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("Parametro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("Parametro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("Parametro4");
                    ds.Tables[0].Columns.Add("Macro5");
                    ds.Tables[0].Columns.Add("Parametro5");
                    ds.Tables[0].Columns.Add("Macro6");
                    ds.Tables[0].Columns.Add("Parametro6");
                    ds.Tables[0].Columns.Add("Macro7");
                    ds.Tables[0].Columns.Add("Parametro7");
                    ds.Tables[0].Columns.Add("Macro8");
                    ds.Tables[0].Columns.Add("Parametro8");
                    ds.Tables[0].Columns.Add("Macro9");
                    ds.Tables[0].Columns.Add("Parametro9");
                    ds.Tables[0].Columns.Add("Macro10");
                    ds.Tables[0].Columns.Add("Parametro10");
                    break;
                case 109: //Telefoni 
                    // 16 columns: eight central-unit values repeated on every row, then the
                    // per-phone values.
                    ds.Tables.Add("stampatelefoni");
                    ds.Tables[0].Columns.Add("NSquilliRis");
                    ds.Tables[0].Columns.Add("SensRicSquillo");
                    ds.Tables[0].Columns.Add("NRipMsg");
                    ds.Tables[0].Columns.Add("Tentativi");
                    ds.Tables[0].Columns.Add("RitManLineaTel");
                    ds.Tables[0].Columns.Add("TogliCifre");
                    ds.Tables[0].Columns.Add("Prefisso");
                    ds.Tables[0].Columns.Add("Opzioni1");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("CodiceUtente");
                    ds.Tables[0].Columns.Add("Opzioni2");
                    ds.Tables[0].Columns.Add("IPAddress");
                    ds.Tables[0].Columns.Add("Porta");
                    break;
                case 111: //eventi
                    // 21 columns, filled by position by the three InserisciEvento methods; the
                    // column names do not match the local variable names there.
                    ds.Tables.Add("stampaeventi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TelefonoAtt");
                    ds.Tables[0].Columns.Add("TelefonoRip");
                    ds.Tables[0].Columns.Add("UscitaAtt");
                    ds.Tables[0].Columns.Add("UscitaRip");
                    ds.Tables[0].Columns.Add("MessTipo");
                    ds.Tables[0].Columns.Add("MessA");
                    ds.Tables[0].Columns.Add("MessB");
                    ds.Tables[0].Columns.Add("ParComb");
                    ds.Tables[0].Columns.Add("ParCodici");
                    ds.Tables[0].Columns.Add("ClassCode");
                    ds.Tables[0].Columns.Add("CodiceAtt");
                    ds.Tables[0].Columns.Add("CodiceRip");
                    ds.Tables[0].Columns.Add("Uscita1");
                    ds.Tables[0].Columns.Add("Uscita2");
                    ds.Tables[0].Columns.Add("Uscita3");
                    ds.Tables[0].Columns.Add("Uscita4");
                    ds.Tables[0].Columns.Add("Uscita5");
                    ds.Tables[0].Columns.Add("UsciteA");
                    ds.Tables[0].Columns.Add("UsciteR");
                    ds.Tables[0].Columns.Add("SMS");
                    break;
                case 110://logger
                    // Seven columns; Maschera and Locazione are always written empty by
                    // RiempiDatasetLogger.
                    ds.Tables.Add("stampalogger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");
                    break;
            }
        }

        /// <summary>
        /// Writes the single logo row: the image bytes from AggiungiLogo, then the header lines
        /// rigaint1 to rigaint4 from the printer settings, as text.
        /// </summary>
        private void RiempiDatasetlogo(ref DataSet ds)
        {
            // Clearing first keeps the table at exactly one row, even if it was filled before.
            ds.Tables[0].Rows.Clear();
            ds.Tables[0].Rows.Add(AggiungiLogo(), _DatiGlobali.PrinterSettings.rigaint1.ToString(),
                _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(),
                _DatiGlobali.PrinterSettings.rigaint4.ToString());
        }

        /// <summary>
        /// Decides whether group i is printed in the combined events section. The first switch
        /// excludes a fixed set of groups for every model, and the second adds model-specific
        /// exclusions. A group passes only if neither switch excludes it: group 20 passes
        /// everywhere, while group 7 is excluded for G, P and GP but allowed for P+ and GP+.
        /// </summary>
        private bool isEventoInseribile_All(int i)
        {
            bool isOk = true;
            switch (i)
            {
                case 5:
                case 3:
                case 4:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 28:
                case 29:
                case 30:
                case 31:
                case 33:
                case 34:
                case 35:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 56:
                case 71:
                case 27:
                    isOk = false;
                    break;
            }
            // The model exclusions only ever clear isOk, so they cannot re-admit a group removed
            // by the first switch.
            switch (this._modello)
            {
                case "G":
                    if (i == 5 || i == 7 || i == 8 || i == 9 || i == 10 || i == 11 || i == 13 || i == 14)
                    {
                        isOk = false;
                    }
                    break;
                case "P":
                    if (i == 57 || i == 67 || i == 69 || i == 70 || i == 73 || i == 74 || i == 75 || i == 76 || i == 77 || i == 7 || i == 8 || i == 9 || i == 10 || i == 11 || i == 13 || i == 14)
                    {
                        isOk = false;
                    }
                    break;
                case "P+":
                    if (i == 57 || i == 67 || i == 69 || i == 70 || i == 73 || i == 74 || i == 75 || i == 76 || i == 77)
                    {
                        isOk = false;
                    }
                    break;
                case "GP":
                    if (i == 7 || i == 8 || i == 9 || i == 10 || i == 11 || i == 13 || i == 14)
                    {
                        isOk = false;
                    }
                    break;
            }
            return isOk;
        }

        /// <summary>
        /// Walks every event group and adds rows for the groups isEventoInseribile_All admits. ke
        /// counts event slots as groups are passed. For groups up to 31 it advances once per
        /// member, whether or not a row is added. From group 32 on, each group is treated as one
        /// event, and ke, not a group-relative index, is what gets passed.
        /// </summary>
        private void RiempiDatasetEventiAll(ref DataSet ds)
        {
            // Running slot count. It must advance for skipped items too, because the groups above
            // 31 rely on its value.
            short ke = 0;
            for (int i = 0; i < general.MAX_NUM_GRP_EVENTI; i++)
            {
                // Each of groups 0 to 31 has as many members as its count constant: zones, areas,
                // codes, keypads and so on. Each branch loops over that count.
                if (i >= 0 & i <= 31)
                {
                    if (i == 0)
                    {
                        // The loop covers zones plus doubled zones, so ke advances by both counts,
                        // but rows are added only for j below MAX_NUM_ZONE. A doubled zone's row
                        // is added right after its main zone's row, through the index j +
                        // MAX_NUM_ZONE.
                        for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                        {
                            // The single & evaluates isZona for every j, including the doubled
                            // range, before the bound check.
                            if (general.isZona(this._Tag_Ram, i, j) & j < general.MAX_NUM_ZONE)
                            {
                                if (isEventoInseribile_All(i))
                                {
                                    InserisciEvento_All(ds, i, j);
                                    if (general.isDouble(_Tag_Ram, j))
                                        InserisciEvento_All(ds, i, System.Convert.ToInt16(j + general.MAX_NUM_ZONE));
                                }
                            }
                            ke++;
                        }
                    }
                    else if (i == 1)
                    {
                        // Group 1 counts MAX_NUM_ZONE members and never adds doubled rows.
                        for (byte j = 0; j < general.MAX_NUM_ZONE; j++)
                        {
                            if (general.isZona(this._Tag_Ram, i, j))
                            {
                                if (isEventoInseribile_All(i))
                                    InserisciEvento_All(ds, i, j);
                            }
                            ke++;
                        }
                    }
                    else if (i == 2)
                    {
                        // Group 2 is a single event, item 0.
                        if (isEventoInseribile_All(i))
                            InserisciEvento_All(ds, i, 0);
                        ke++;
                    }
                    else if (i == 3)
                    {
                        // Groups 3 and 4 add no rows here; each only advances ke by MAX_NUM_AREE.
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 4)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 5)
                    {
                        // Group 5 only advances ke, by the zone count plus the doubling count.
                        for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 6)
                    {
                        // Group 6 repeats the group 0 pattern, including the doubled-zone rows.
                        for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                        {
                            if (general.isZona(this._Tag_Ram, i, j) & j < general.MAX_NUM_ZONE)
                            {
                                if (isEventoInseribile_All(i))
                                {
                                    InserisciEvento_All(ds, i, j);
                                    if (general.isDouble(_Tag_Ram, j))
                                        InserisciEvento_All(ds, i, System.Convert.ToInt16(j + general.MAX_NUM_ZONE));
                                }
                            }
                            ke++;
                        }
                    }
                    else if (i == 7)
                    {
                        // Groups 7 to 19 add nothing here; each only advances ke by MAX_NUM_AREE.
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 8)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 9)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 10)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 11)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 12)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 13)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 14)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 15)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 16)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 17)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 18)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 19)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 20)
                    {
                        // Group 20 adds one row per code, MAX_NUM_CODICI rows.
                        for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                        {
                            if (isEventoInseribile_All(i))
                                InserisciEvento_All(ds, i, System.Convert.ToInt16(j));
                            ke++;
                        }
                    }
                    else if (i == 22)
                    {
                        // Group 21 has no branch, so it neither adds rows nor advances ke. Groups
                        // 22 to 25 only advance ke, by MAX_NUM_TASTIERE, MAX_NUM_PROXI and
                        // MAX_NUM_AREE.
                        for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 23)
                    {
                        for (byte j = 0; j < general.MAX_NUM_PROXI; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 24)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 25)
                    {
                        for (byte j = 0; j < general.MAX_NUM_AREE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 26)
                    {
                        // Group 26 adds one row per phone entry.
                        for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
                        {
                            if (isEventoInseribile_All(i))
                                InserisciEvento_All(ds, i, System.Convert.ToInt16(j));
                            ke++;
                        }
                    }
                    else if (i == 27)
                    {
                        // Groups 27 and 28 only advance ke, by MAX_NUM_TIMERS and
                        // MAX_NUM_TASTIERE.
                        for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 28)
                    {
                        for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        {
                            ke++;
                        }
                    }
                    else if (i == 29)
                    {
                        // Group 29 adds one row per MAX_NUM_MODI_INS slot.
                        for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++)
                        {
                            if (isEventoInseribile_All(i))
                                InserisciEvento_All(ds, i, System.Convert.ToInt16(j));
                            ke++;
                        }
                    }
                    else if (i == 30)
                    {
                        // Group 30 adds one row per MAX_NUM_PROGRAMMABILE entry.
                        for (byte j = 0; j < general.MAX_NUM_PROGRAMMABILE; j++)
                        {
                            if (isEventoInseribile_All(i))
                                InserisciEvento_All(ds, i, System.Convert.ToInt16(j));
                            ke++;
                        }
                    }
                    else if (i == 31)
                    {
                        // Group 31 has a fixed three members.
                        for (byte j = 0; j < 3; j++)
                        {
                            if (isEventoInseribile_All(i))
                                InserisciEvento_All(ds, i, System.Convert.ToInt16(j));
                            ke++;
                        }
                    }
                }
                else
                {
                    // From group 32 on, each group stands for one event, passed at index ke.
                    // InserisciEvento_All then adds that group's lower bound from
                    // DeterminaLUBound1 before reading Eventi.
                    if (isEventoInseribile_All(i))
                        InserisciEvento_All(ds, i, System.Convert.ToInt16(ke));
                    ke++;
                }
            }
        }

        /// <summary>
        /// Fills the events table for the single events report. When general.DeterminaLUBound gives
        /// no range for _dettaglio (both bounds 0), every absolute index below MAX_NUM_EVENTI is
        /// tested against the model's miscellaneous list and added through InserisciEvento.
        /// Otherwise the items from the lower bound up to, but not including, the upper bound are
        /// added through InserisciEvento_GRP, offset by the group start from DeterminaLUBound1.
        /// </summary>
        private void RiempiDatasetEventi(ref DataSet ds)
        {
            short strtmp1 = 0;
            short strtmp2 = 0;
            short gruppoTempLBound = 0;
            short gruppoTempUBound = 0;

            general.DeterminaLUBound(this._dettaglio, ref strtmp1, ref strtmp2);

            // Both bounds at zero is the marker for the miscellaneous selection; a range starting
            // at 0 with a non-zero end still takes the group path.
            if (strtmp1 == 0 && strtmp2 == 0)
            {
                for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    if ((this.isEventoMiscelannea(i)))
                    {
                        InserisciEvento(ds, i);
                    }
                }
            }
            else
            {
                general.DeterminaLUBound1(this._dettaglio, ref gruppoTempLBound, ref gruppoTempUBound);
                // The upper bound is exclusive: bounds 0 and 8 add items 0 to 7.
                for (short i = strtmp1; i < strtmp2; i++)
                {
                    InserisciEvento_GRP(ds, i, gruppoTempLBound);
                }
            }
        }

        /// <summary>
        /// One row per log record whose type byte is not 0xFF, numbered by its 1-based position in
        /// df_logger_ev, so skipped records leave gaps in the numbering.
        /// </summary>
        private void RiempiDatasetLogger(ref DataSet ds)
        {
            string num = "";
            string data = "";
            string evento = "";
            string maschera = "";
            string agente = "";
            string locazione = "";
            string categoria = "";
            string strTemp = "";

            ds.Tables[0].Rows.Clear();
            byte TipoDispo;
            for (int i = 0; i < this._Tag_Ram.Logger.df_logger_ev.Length; i++)
            {
                if (this._Tag_Ram.Logger.df_logger_ev[i].logger_type != 0xFF)
                {
                    num = (i + 1).ToString();
                    // The event time is converted by SecondsToDateTime with first argument 1, and
                    // the result's ToString text is printed.
                    data = myLib.general.SecondsToDateTime((byte)1, this._Tag_Ram.Logger.df_logger_ev[i].event_time).ToString();
                    // The low seven bits are the device type passed to the description, agent and
                    // category helpers; bit 7 is a separate flag.
                    TipoDispo = (byte)(this._Tag_Ram.Logger.df_logger_ev[i].logger_type & 0x7F);
                    // With bit 7 set nothing is appended; with it clear, the description ends with
                    // a bracketed label from id 0 of table 9196. Type byte 0x05 gets the suffix
                    // and 0x85 does not, and both use type 5.
                    if (myLib.general.IsBitSet(this._Tag_Ram.Logger.df_logger_ev[i].logger_type, 7))
                        strTemp = "";
                    else
                        strTemp = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                    evento = general.LeggiDescrizione(TipoDispo, this._Tag_Ram.Logger.df_logger_ev[i].agente, this._Tag_Ram.Logger.df_logger_ev[i].locazione, this._DatiGlobali) + strTemp;
                    // Maschera and Locazione are always empty strings.
                    maschera = "";

                    agente = general.TrovaAgente(TipoDispo, this._Tag_Ram.Logger.df_logger_ev[i].agente, this._Tag_Ram.Logger.df_logger_ev[i].locazione, this._DatiGlobali, this._Tag_Ram);

                    locazione = "";
                    categoria = general.TrovaCategoria(TipoDispo, this._DatiGlobali);

                    ds.Tables[0].Rows.Add(num, data, evento, maschera, agente, locazione, categoria);
                }
            }
        }

        /// <summary>
        /// One row per phone entry, MAX_NUM_TELEFONO rows. The first eight columns repeat the same
        /// central-unit values on every row, and the rest describe entry i. Options print as 2/1
        /// strings, with some positions replaced by 0 for models that lack them.
        /// </summary>
        private void RiempiDatasetTelefoni(ref DataSet ds)
        {
            string nSquilliRispManuale = "";
            string sensRicSquillo = "";
            string nRipMessaggi = "";
            string numeroTentativi1 = "";
            string ritManLineaTel = "";
            string togliCifre = "";
            string prefisso = "";
            string opzioni1 = "";

            string _indice = "";
            string Descrizione = "";
            string Numero = "";
            string Tipo = "";
            string CodiceUtente = "";
            string Opzioni2 = "";
            string IPAddress = "";
            string Porta = "";

            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // These central-unit values do not depend on i; they are recomputed on each pass
                // and printed on every row.
                nSquilliRispManuale = this._Tag_Ram.Centrale.TelSquilli.ToString();
                sensRicSquillo = this._Tag_Ram.Centrale.SensSquilli.ToString();
                nRipMessaggi = this._Tag_Ram.Centrale.TelRipetizione.ToString();
                numeroTentativi1 = this._Tag_Ram.Centrale.TelTentativi.ToString();
                ritManLineaTel = this._Tag_Ram.Centrale.ritardo_tel_OFF.ToString();
                togliCifre = this._Tag_Ram.Centrale.Remove_Tone.ToString();
                prefisso = this._Tag_Ram.Centrale.Prefisso;

                // Sixteen characters, one per bit of the 64-bit Centrale.Opzioni, in this fixed
                // order: 0, 1, 4, 12, 36, 6, 7, 8, 10, 11, 29, 30, 22, 24, 2, 5. The model switch
                // below refers to positions in this string, not to bit numbers.
                opzioni1 = "";
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 0) == true))
                {
                    opzioni1 += "2"; //0
                }
                else
                {
                    opzioni1 += "1"; //0
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 1) == true))
                {
                    opzioni1 += "2"; //1
                }
                else
                {
                    opzioni1 += "1"; //1
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 4) == true))
                {
                    opzioni1 += "2"; //4
                }
                else
                {
                    opzioni1 += "1"; //4
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 12) == true))
                {
                    opzioni1 += "2"; //12
                }
                else
                {
                    opzioni1 += "1"; //12
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 36) == true))
                {
                    opzioni1 += "2"; //36
                }
                else
                {
                    opzioni1 += "1"; //36
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 6) == true))
                {
                    opzioni1 += "2"; //6
                }
                else
                {
                    opzioni1 += "1"; //6
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 7) == true))
                {
                    opzioni1 += "2"; //7
                }
                else
                {
                    opzioni1 += "1"; //7
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 8) == true))
                {
                    opzioni1 += "2"; //8
                }
                else
                {
                    opzioni1 += "1"; //8
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 10) == true))
                {
                    opzioni1 += "2"; //10
                }
                else
                {
                    opzioni1 += "1"; //10
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 11) == true))
                {
                    opzioni1 += "2"; //11
                }
                else
                {
                    opzioni1 += "1"; //11
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 29) == true))
                {
                    opzioni1 += "2"; //29
                }
                else
                {
                    opzioni1 += "1"; //29
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 30) == true))
                {
                    opzioni1 += "2"; //30
                }
                else
                {
                    opzioni1 += "1"; //30
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 22) == true))
                {
                    opzioni1 += "2"; //22
                }
                else
                {
                    opzioni1 += "1"; //22
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 24) == true))
                {
                    opzioni1 += "2"; //24
                }
                else
                {
                    opzioni1 += "1"; //24
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 2) == true))
                {
                    opzioni1 += "2"; //2
                }
                else
                {
                    opzioni1 += "1"; //2
                }
                if ((myLib.general.IsBitSet64(this._Tag_Ram.Centrale.Opzioni, 5) == true))
                {
                    opzioni1 += "2"; //5
                }
                else
                {
                    opzioni1 += "1"; //5
                }

                // 1-based index for display.
                _indice = System.Convert.ToString(i + 1);
                Descrizione = this._Tag_Ram.Descrizioni.telefono[i].descrizione;
                Numero = this._Tag_Ram.NumeriTel[i].numero;
                // The type byte decides both the type text and how much of the customer code is
                // shown.
                Tipo = this.DecodificaTipoTelefono(this._Tag_Ram.NumeriTel[i].data.tipo);
                CodiceUtente = this.DecodificaCodiceCliente(this._Tag_Ram.NumeriTel[i].data.tipo, this._Tag_Ram.NumeriTel[i].data.codice_cliente);
                // A single option character: 2 when send_sms is 1, and 1 for any other value.
                if (this._Tag_Ram.NumeriTel[i].data.opzioni.send_sms == 1)
                {
                    Opzioni2 = "2";
                }
                else
                {
                    Opzioni2 = "1";
                }
                IPAddress = "";
                Porta = "";
                // Type 11 entries have their number string split into address and port; for other
                // types both stay empty.
                if (this._Tag_Ram.NumeriTel[i].data.tipo == 11)//se è un IP
                {
                    this.DecodificaIP_Porta(this._Tag_Ram.NumeriTel[i].numero, ref IPAddress, ref Porta);
                }
                // The model switch writes 0 into the positions of opzioni1 that a model does not
                // print, and blanks whole fields. GP+ and unrecognised models keep every position.
                switch (this._modello)
                {
                    case "G":
                        // For G, positions 0, 1, 3, 5, 7, 8, 9, 10, 11 and 13 become 0, which are
                        // bits 0, 1, 12, 6, 8, 10, 11, 29, 30 and 24. nRipMessaggi,
                        // nSquilliRispManuale and sensRicSquillo are blanked as well.
                        opzioni1 = "0" + opzioni1.Substring(1);
                        opzioni1 = opzioni1.Substring(0, 1) + "0" + opzioni1.Substring(2);
                        opzioni1 = opzioni1.Substring(0, 3) + "0" + opzioni1.Substring(4);
                        opzioni1 = opzioni1.Substring(0, 5) + "0" + opzioni1.Substring(6);
                        opzioni1 = opzioni1.Substring(0, 7) + "0" + opzioni1.Substring(8);
                        opzioni1 = opzioni1.Substring(0, 8) + "0" + opzioni1.Substring(9);
                        opzioni1 = opzioni1.Substring(0, 9) + "0" + opzioni1.Substring(10);
                        opzioni1 = opzioni1.Substring(0, 10) + "0" + opzioni1.Substring(11);
                        opzioni1 = opzioni1.Substring(0, 11) + "0" + opzioni1.Substring(12);
                        opzioni1 = opzioni1.Substring(0, 13) + "0" + opzioni1.Substring(14);
                        nRipMessaggi = "";
                        nSquilliRispManuale = "";
                        sensRicSquillo = "";
                        break;
                    case "GP":
                        // GP zeroes only position 13, which is bit 24.
                        opzioni1 = opzioni1.Substring(0, 13) + "0" + opzioni1.Substring(14);
                        break;
                    case "GP+":
                        break;
                    case "P":
                        // P zeroes positions 4, 9, 12, 13, 14 and 15 (bits 36, 11, 22, 24, 2 and
                        // 5) and blanks togliCifre and prefisso. Each step rebuilds the
                        // 16-character string with one position replaced; in the last step
                        // Substring(16) is empty.
                        opzioni1 = opzioni1.Substring(0, 4) + "0" + opzioni1.Substring(5);
                        opzioni1 = opzioni1.Substring(0, 9) + "0" + opzioni1.Substring(10);
                        opzioni1 = opzioni1.Substring(0, 12) + "0" + opzioni1.Substring(13);
                        opzioni1 = opzioni1.Substring(0, 13) + "0" + opzioni1.Substring(14);
                        opzioni1 = opzioni1.Substring(0, 14) + "0" + opzioni1.Substring(15);
                        opzioni1 = opzioni1.Substring(0, 15) + "0" + opzioni1.Substring(16);
                        togliCifre = "";
                        prefisso = "";
                        break;
                    case "P+":
                        // P+ zeroes the same positions as P except position 13, so bit 24 still
                        // prints.
                        opzioni1 = opzioni1.Substring(0, 4) + "0" + opzioni1.Substring(5);
                        opzioni1 = opzioni1.Substring(0, 9) + "0" + opzioni1.Substring(10);
                        opzioni1 = opzioni1.Substring(0, 12) + "0" + opzioni1.Substring(13);
                        opzioni1 = opzioni1.Substring(0, 14) + "0" + opzioni1.Substring(15);
                        opzioni1 = opzioni1.Substring(0, 15) + "0" + opzioni1.Substring(16);
                        togliCifre = "";
                        prefisso = "";
                        break;
                }
                ds.Tables[0].Rows.Add(nSquilliRispManuale, sensRicSquillo, nRipMessaggi, numeroTentativi1, ritManLineaTel,
                    togliCifre, prefisso, opzioni1, _indice, Descrizione, Numero, Tipo, CodiceUtente, Opzioni2, IPAddress, Porta);
            }
        }

        /// <summary>
        /// One row per access code: its description and ten macro/parameter pairs, read from
        /// tasti_generici[0] to [9].
        /// </summary>
        private void RiempiDatasetCodici(ref DataSet ds)
        {
            string Indice;
            string Descrizione = "";
            string Macro1 = "";
            string Parametro1 = "";
            string Macro2 = "";
            string Parametro2 = "";
            string Macro3 = "";
            string Parametro3 = "";
            string Macro4 = "";
            string Parametro4 = "";
            string Macro5 = "";
            string Parametro5 = "";
            string Macro6 = "";
            string Parametro6 = "";
            string Macro7 = "";
            string Parametro7 = "";
            string Macro8 = "";
            string Parametro8 = "";
            string Macro9 = "";
            string Parametro9 = "";
            string Macro10 = "";
            string Parametro10 = "";

            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                Indice = System.Convert.ToString(i + 1);
                Descrizione = this._Tag_Ram.Descrizioni.codici[i].descrizione;
                // Model G prints every macro and parameter as --, whatever is stored.
                if (this._modello == "G")
                {
                    Macro1 = "--";
                    Parametro1 = "--";
                    Macro2 = "--";
                    Parametro2 = "--";
                    Macro3 = "--";
                    Parametro3 = "--";
                    Macro4 = "--";
                    Parametro4 = "--";
                    Macro5 = "--";
                    Parametro5 = "--";
                    Macro6 = "--";
                    Parametro6 = "--";
                    Macro7 = "--";
                    Parametro7 = "--";
                    Macro8 = "--";
                    Parametro8 = "--";
                    Macro9 = "--";
                    Parametro9 = "--";
                    Macro10 = "--";
                    Parametro10 = "--";
                }
                else
                {
                    // The tipo byte serves twice: as the macro index, shown 1-based through
                    // DecodificaMacroCodici, and as the type that tells DecodificaParametriMacro
                    // how to read parametro.
                    Macro1 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[0].tipo);
                    Parametro1 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[0].tipo, this._Tag_Ram.Codici[i].tasti_generici[0].parametro);
                    Macro2 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[1].tipo);
                    Parametro2 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[1].tipo, this._Tag_Ram.Codici[i].tasti_generici[1].parametro);
                    Macro3 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[2].tipo);
                    Parametro3 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[2].tipo, this._Tag_Ram.Codici[i].tasti_generici[2].parametro);
                    Macro4 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[3].tipo);
                    Parametro4 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[3].tipo, this._Tag_Ram.Codici[i].tasti_generici[3].parametro);
                    Macro5 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[4].tipo);
                    Parametro5 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[4].tipo, this._Tag_Ram.Codici[i].tasti_generici[4].parametro);
                    Macro6 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[5].tipo);
                    Parametro6 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[5].tipo, this._Tag_Ram.Codici[i].tasti_generici[5].parametro);
                    Macro7 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[6].tipo);
                    Parametro7 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[6].tipo, this._Tag_Ram.Codici[i].tasti_generici[6].parametro);
                    Macro8 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[7].tipo);
                    Parametro8 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[7].tipo, this._Tag_Ram.Codici[i].tasti_generici[7].parametro);
                    Macro9 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[8].tipo);
                    Parametro9 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[8].tipo, this._Tag_Ram.Codici[i].tasti_generici[8].parametro);
                    Macro10 = this.DecodificaMacroCodici(this._Tag_Ram.Codici[i].tasti_generici[9].tipo);
                    Parametro10 = this.DecodificaParametriMacro(this._Tag_Ram.Codici[i].tasti_generici[9].tipo, this._Tag_Ram.Codici[i].tasti_generici[9].parametro);
                }
                ds.Tables[0].Rows.Add(Indice, Descrizione, Macro1, Parametro1, Macro2, Parametro2, Macro3, Parametro3, Macro4, Parametro4,
                    Macro5, Parametro5, Macro6, Parametro6, Macro7, Parametro7, Macro8, Parametro8, Macro9, Parametro9, Macro10, Parametro10);
            }
        }

        /// <summary>
        /// One row per scenario slot, MAX_NUM_MODI_INS rows, with its description, insertion type
        /// and output.
        /// </summary>
        private void RiempiDatasetScenari(ref DataSet ds)
        {
            string Indice;
            string Descrizione = "";
            string Tipo = "";
            string Uscita = "";

            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                Indice = (i + 1).ToString();
                Descrizione = "";
                Tipo = "";
                Uscita = "";

                Descrizione = this._Tag_Ram.Descrizioni.scenario[i].descrizione;
                // The type shown is what general.RestituisciNibble returns for selector 0 applied
                // to modo[0]; values outside 0 to 4 print empty.
                Tipo = this.DecodificaTipoInserimento(general.RestituisciNibble(0, this._Tag_Ram.Scenari[i].modo[0]));
                // uscita is 1-based: 0 prints --, and 4 prints terminali[3].
                if ((this._Tag_Ram.Scenari[i].uscita == 0))
                {
                    Uscita = "--";
                }
                else
                {
                    Uscita = this._Tag_Ram.Descrizioni.terminali[this._Tag_Ram.Scenari[i].uscita - 1].descrizione;
                }

                ds.Tables[0].Rows.Add(Indice, Descrizione, Tipo, Uscita);
            }
        }

        /// <summary>
        /// One row for each physical terminal whose tipo_term is 1 or 2. Other terminals are
        /// skipped, so rows follow terminal order with gaps.
        /// </summary>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            int index = 0;
            string Descrizione = "";
            string TMonostabile = "";
            string UDM_TMonostabile = "";
            string Opzioni = "";

            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                index = i;
                if ((this._Tag_Ram.Terminali[index].tipo_term == 1 || this._Tag_Ram.Terminali[index].tipo_term == 2))
                {
                    Descrizione = this._Tag_Ram.Descrizioni.terminali[index].descrizione;
                    // The low seven bits are the monostable time, and bit 7 chooses the unit text.
                    // 0x8A prints 10 with id 101; 0x0A prints 10 with id 100.
                    TMonostabile = (this._Tag_Ram.Terminali[index].tempo_mono & 0x7F).ToString();
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].tempo_mono, 7) == true))
                    {
                        UDM_TMonostabile = StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 101, true);
                    }
                    else
                    {
                        UDM_TMonostabile = StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 100, true);
                    }

                    // Six characters from bits 0 to 5 of opt_out.opzioni, lowest first; bits 6 and
                    // 7 are not printed.
                    Opzioni = "";
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 0) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 1) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 2) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 3) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 4) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Terminali[index].opt_out.opzioni, 5) == true))
                    {
                        Opzioni += "2";
                    }
                    else
                    {
                        Opzioni += "1";
                    }

                    ds.Tables[0].Rows.Add(Descrizione, TMonostabile, UDM_TMonostabile, Opzioni);
                }
            }
        }

        /// <summary>
        /// One row for each physical terminal whose tipo_term is 0, 2 or 3. Type 3 adds a second
        /// row for the entry MAX_NUM_TERMINALI_FISICI further on in Zone and Descrizioni.terminali.
        /// Durata, Tempo and Impulso are objects so they can hold either a dash or a number.
        /// </summary>
        private void RiempiDatasetZone(ref DataSet ds)
        {
            int index = 0;
            object Durata = "-";
            object Tempo = "-";
            object Impulso = "-";
            string TipoTraboccamento = "";
            string TipoTraboccamento1 = "";
            string Descrizione = "";
            string Tipo = "";
            string Bilanclamento = "";
            string Cicli = "";
            string Rivelatore = "";
            string Durata1 = "";
            string Tempo1 = "";
            string Impulso1 = "";
            string Aree = "";
            string Opzioni = "";

            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                index = i;
                if (this._Tag_Ram.Terminali[index].tipo_term == 0 || this._Tag_Ram.Terminali[index].tipo_term == 2 || this._Tag_Ram.Terminali[index].tipo_term == 3)
                {
                    // Reset for each terminal, so a value from the previous zone cannot carry into
                    // this row.
                    Durata = "-";
                    Tempo = "-";
                    Impulso = "-";
                    // The detector kind from livelli_1 decides which timing values print. Kind 0
                    // prints duration and time without bit 7, plus pulses; bit 7 of durata chooses
                    // label id 100 or 101 of table 9308. Kind 1 leaves duration as a dash. Kind 2
                    // prints the raw duration byte, bit 7 included, so 0x85 prints 133 where kind
                    // 0 would print 5.
                    switch (TapparellaInerziale(this._Tag_Ram.Terminali[index].livelli_1))
                    {
                        case 0:
                            Durata = (this._Tag_Ram.Zone[index].durata & 0x7F);
                            Tempo = (this._Tag_Ram.Zone[index].sensibilita & 0x7F);
                            Impulso = this._Tag_Ram.Zone[index].impulsi;
                            TipoTraboccamento = StringheFunct.CercaStringa(9308, this._DatiGlobali.StringheGlobali, 100, true);
                            if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index].durata, 7) == true))
                            {
                                TipoTraboccamento = StringheFunct.CercaStringa(9308, this._DatiGlobali.StringheGlobali, 101, true);
                            }
                            break;
                        case 1:
                            Tempo = (this._Tag_Ram.Zone[index].sensibilita & 0x7F);
                            Impulso = this._Tag_Ram.Zone[index].impulsi;
                            TipoTraboccamento = "-";
                            break;
                        case 2:
                            Durata = this._Tag_Ram.Zone[index].durata;
                            Tempo = (this._Tag_Ram.Zone[index].sensibilita & 0x7F);
                            Impulso = this._Tag_Ram.Zone[index].impulsi;
                            TipoTraboccamento = "-";
                            break;
                    }

                    // The time label uses bit 7 of sensibilita: id 101 of table 9307 when set, id
                    // 100 when clear.
                    TipoTraboccamento1 = StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 100, true);
                    if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index].sensibilita, 7) == true))
                    {
                        TipoTraboccamento1 = StringheFunct.CercaStringa(9307, this._DatiGlobali.StringheGlobali, 101, true);
                    }

                    Descrizione = this._Tag_Ram.Descrizioni.terminali[index].descrizione;
                    Tipo = this.CodificaTipoZona(this._Tag_Ram.Zone[index].tipo_zona);
                    Bilanclamento = this.CodificaBilanciamentoZona(this._Tag_Ram.Terminali[index].bilanciamento);
                    Cicli = this._Tag_Ram.Zone[index].cicli.ToString();
                    Rivelatore = this.CodificaTapparellaInerzialeZona(this.TapparellaInerziale(this._Tag_Ram.Terminali[index].livelli_1));
                    // Each value is joined to its label with a space. For kind 1 the duration
                    // reads - -, one dash for the value and one for the label.
                    Durata1 = Durata.ToString() + " " + TipoTraboccamento;
                    Tempo1 = Tempo.ToString() + " " + TipoTraboccamento1;
                    Impulso1 = Impulso.ToString();
                    Aree = "";
                    // One character per area bit, from 0 up to and including MAX_NUM_PARTIZIONI,
                    // then padded with 0 to 15 characters. If MAX_NUM_PARTIZIONI were 3 with bits
                    // 0 and 3 set, 2112 would become 211200000000000. PadRight never shortens a
                    // longer string.
                    for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                    {
                        if ((myLib.general.IsBitSet16(this._Tag_Ram.Zone[index].Aree, System.Convert.ToByte(j)) == true))
                        {
                            Aree += "2";
                        }
                        else
                        {
                            Aree += "1";
                        }
                    }
                    Aree = Aree.PadRight(15, '0');



                    // 24 characters: opzioni bits 0 to 7, then opzioni1 bits 0 to 7, then opzioni2
                    // bits 0 to 7.
                    Opzioni = "";
                    for (int j = 0; j < 8; j++)
                    {
                        if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index].opzioni, System.Convert.ToByte(j)) == true))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }
                    }
                    for (int j = 0; j < 8; j++)
                    {
                        if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index].opzioni1, System.Convert.ToByte(j)) == true))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }
                    }
                    for (int j = 0; j < 8; j++)
                    {
                        if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index].opzioni2, System.Convert.ToByte(j)) == true))
                        {
                            Opzioni += "2";
                        }
                        else
                        {
                            Opzioni += "1";
                        }
                    }

                    // G, GP and P force positions 0, 4, 10 and 11 to 1; these are opzioni bits 0
                    // and 4 and opzioni1 bits 2 and 3. Other models print them as stored.
                    switch (this._modello)
                    {
                        case "G":
                        case "GP":
                        case "P":
                            Opzioni = "1" + Opzioni.Substring(1);//0
                            Opzioni = Opzioni.Substring(0, 4) + "1" + Opzioni.Substring(5); //4
                            Opzioni = Opzioni.Substring(0, 10) + "1" + Opzioni.Substring(11);//10
                            Opzioni = Opzioni.Substring(0, 11) + "1" + Opzioni.Substring(12);//11
                            break;

                    }

                    ds.Tables[0].Rows.Add(Descrizione, Tipo, Bilanclamento, Cicli, Rivelatore, Durata1, Tempo1, Impulso1, Aree, Opzioni);
                    // Type 3 adds a second row. Its balance, detector and timing columns print as
                    // dashes, and its option string goes out without the model switch above.
                    if (this._Tag_Ram.Terminali[index].tipo_term == 3)//double
                    {
                        // The second entry sits MAX_NUM_TERMINALI_FISICI places after the physical
                        // terminal, in both Descrizioni.terminali and Zone.
                        Descrizione = this._Tag_Ram.Descrizioni.terminali[index + general.MAX_NUM_TERMINALI_FISICI].descrizione;
                        Tipo = CodificaTipoZona(this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].tipo_zona);
                        Bilanclamento = "-";
                        Cicli = this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].cicli.ToString();
                        Rivelatore = "-";
                        Durata1 = "-";
                        Tempo1 = "-";
                        Impulso1 = "-";
                        Aree = "";
                        for (int j = 0; j <= general.MAX_NUM_PARTIZIONI; j++)
                        {
                            if ((myLib.general.IsBitSet16(this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].Aree, System.Convert.ToByte(j)) == true))
                            {
                                Aree += "2";
                            }
                            else
                            {
                                Aree += "1";
                            }
                        }
                        Aree = Aree.PadRight(15, '0');

                        Opzioni = "";
                        for (int j = 0; j < 8; j++)
                        {
                            if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].opzioni, System.Convert.ToByte(j)) == true))
                            {
                                Opzioni += "2";
                            }
                            else
                            {
                                Opzioni += "1";
                            }
                        }
                        for (int j = 0; j < 8; j++)
                        {
                            if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].opzioni1, System.Convert.ToByte(j)) == true))
                            {
                                Opzioni += "2";
                            }
                            else
                            {
                                Opzioni += "1";
                            }
                        }
                        for (int j = 0; j < 8; j++)
                        {
                            if ((myLib.general.IsBitSet(this._Tag_Ram.Zone[index + general.MAX_NUM_TERMINALI_FISICI].opzioni2, System.Convert.ToByte(j)) == true))
                            {
                                Opzioni += "2";
                            }
                            else
                            {
                                Opzioni += "1";
                            }
                        }


                        ds.Tables[0].Rows.Add(Descrizione, Tipo, Bilanclamento, Cicli, Rivelatore, Durata1, Tempo1, Impulso1, Aree, Opzioni);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the single row of central-unit settings: three periodic events, GPRS connection
        /// fields, volumes, delays, option strings and the area 0 timings. Where a stored byte is
        /// 0xFF, a fixed default is printed instead.
        /// </summary>
        private void RiempiDatasetCentrale(ref DataSet ds)
        {
            string EventoPeriodico1 = "";
            string TipoEventoPeriodico1 = "";
            string TipoEventoPeriodico1_1 = "";
            string EventoPeriodico2 = "";
            string TipoEventoPeriodico2 = "";
            string TipoEventoPeriodico2_2 = "";
            string EventoPeriodico3 = "";
            string TipoEventoPeriodico3 = "";
            string TipoEventoPeriodico3_3 = "";
            string NomePuntoAccessoGPRS = "";
            string IndirizzoServerGPRS = "";
            string PortaServerGPRS = "";
            string NomeConnessioneGPRS = "";
            string VolumeVoceUscita = "";
            string VolumeToniUscita = "";
            string VolumeGSMIngresso = "";
            string VolumeGSMUscita = "";
            string BilanciamentoVolumiGSM = "";
            string RitardoBatteriaBassa = "";
            string RitardoSegnalazioneMancRete = "";
            string Opzioni1 = "";
            string TempoUscitaArea = "";
            string UDMTempoUscitaArea = "";
            string TempoIngressoArea = "";
            string UDMTempoIngressoArea = "";
            string TempoIngresso2Area = "";
            string UDMTempoIngresso2Area = "";
            string Opzioni2 = "";

            ds.Tables[0].Rows.Clear();
            // Each periodic event prints its time with the custom pattern dd/MM/yyyy HH.mm, which
            // puts a dot between hours and minutes. Its periodicity number follows, then a unit
            // label chosen by bit 0 of evt_per_opt: id 105 when set, 104 when clear.
            EventoPeriodico1 = this._Tag_Ram.Eventi_Periodici[0].evt_periodico.ToString("dd/MM/yyyy HH.mm");
            TipoEventoPeriodico1 = this._Tag_Ram.Eventi_Periodici[0].periodicita.ToString();
            if ((myLib.general.IsBitSet64((ulong)this._Tag_Ram.Eventi_Periodici[0].evt_per_opt, 0) == true))
            {
                TipoEventoPeriodico1_1 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 105, true);
            }
            else
            {
                TipoEventoPeriodico1_1 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 104, true);
            }
            EventoPeriodico2 = this._Tag_Ram.Eventi_Periodici[1].evt_periodico.ToString("dd/MM/yyyy HH.mm");
            TipoEventoPeriodico2 = this._Tag_Ram.Eventi_Periodici[1].periodicita.ToString();
            if ((myLib.general.IsBitSet64((ulong)this._Tag_Ram.Eventi_Periodici[1].evt_per_opt, 0) == true))
            {
                TipoEventoPeriodico2_2 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 105, true);
            }
            else
            {
                TipoEventoPeriodico2_2 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 104, true);
            }
            EventoPeriodico3 = this._Tag_Ram.Eventi_Periodici[2].evt_periodico.ToString("dd/MM/yyyy HH.mm");
            TipoEventoPeriodico3 = this._Tag_Ram.Eventi_Periodici[2].periodicita.ToString();
            if ((myLib.general.IsBitSet64((ulong)this._Tag_Ram.Eventi_Periodici[2].evt_per_opt, 0) == true))
            {
                TipoEventoPeriodico3_3 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 105, true);
            }
            else
            {
                TipoEventoPeriodico3_3 = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 104, true);
            }
            NomePuntoAccessoGPRS = this._Tag_Ram.gprs.APN_NAME;
            IndirizzoServerGPRS = this._Tag_Ram.gprs.DOMAIN_NAME;
            PortaServerGPRS = this._Tag_Ram.gprs.PORT;
            NomeConnessioneGPRS = this._Tag_Ram.gprs.USER_NAME;
            VolumeVoceUscita = this._Tag_Ram.Centrale.Voice_Vol.ToString();
            VolumeToniUscita = this._Tag_Ram.Centrale.Dtmf_Vol.ToString();
            // 0xFF in the volume record means unset and prints 40 for input and 7 for output.
            if (this._Tag_Ram.SmartLinkVolume.ingresso == 0xFF)
            {
                VolumeGSMIngresso = "40";
            }
            else
            {
                VolumeGSMIngresso = this._Tag_Ram.SmartLinkVolume.ingresso.ToString();
            }
            if (this._Tag_Ram.SmartLinkVolume.uscita == 0xFF)
            {
                VolumeGSMUscita = "7";
            }
            else
            {
                VolumeGSMUscita = this._Tag_Ram.SmartLinkVolume.uscita.ToString();
            }
            // Balance: 0xFF prints the same text as value 1 (id 136), and 0, 1 and 2 map to ids
            // 135 to 137. Any other value leaves the field empty.
            if (this._Tag_Ram.SmartLinkVolume.bilanciamento == 0xFF)
            {
                BilanciamentoVolumiGSM = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 136, true);
            }
            else
            {
                switch (this._Tag_Ram.SmartLinkVolume.bilanciamento)
                {
                    case 0:
                        BilanciamentoVolumiGSM = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 135, true);
                        break;
                    case 1:
                        BilanciamentoVolumiGSM = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 136, true);
                        break;
                    case 2:
                        BilanciamentoVolumiGSM = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 137, true);
                        break;
                }
            }
            RitardoBatteriaBassa = this._Tag_Ram.Centrale.Rit_Batteria_Bassa.ToString();
            RitardoSegnalazioneMancRete = this._Tag_Ram.Centrale.Rit_Mancanza_Rete.ToString();
            // Three characters from three flags in AzioniGsm_AltriPar, each 2 only when the flag
            // equals 1.
            Opzioni1 = "";
            if ((this._Tag_Ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione == 1))
            {
                Opzioni1 += "2";
            }
            else
            {
                Opzioni1 += "1";
            }
            if ((this._Tag_Ram.AzioniGsm_AltriPar.AbilitaJammingDetector == 1))
            {
                Opzioni1 += "2";
            }
            else
            {
                Opzioni1 += "1";
            }
            if ((this._Tag_Ram.AzioniGsm_AltriPar.DisabilitaTamper == 1))
            {
                Opzioni1 += "2";
            }
            else
            {
                Opzioni1 += "1";
            }
            // Area 0 times: the low seven bits are the value, and bit 7 picks id 145 over 144 of
            // table 21012. tempo_uscita 0x9E prints 30 with id 145.
            TempoUscitaArea = (this._Tag_Ram.Aree[0].tempo_uscita & 0x7F).ToString();
            if ((myLib.general.IsBitSet(this._Tag_Ram.Aree[0].tempo_uscita, 7) == true))
            {
                UDMTempoUscitaArea = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 145, true);
            }
            else
            {
                UDMTempoUscitaArea = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 144, true);
            }
            TempoIngressoArea = (this._Tag_Ram.Aree[0].tempo_ingresso & 0x7F).ToString();
            if ((myLib.general.IsBitSet(this._Tag_Ram.Aree[0].tempo_ingresso, 7) == true))
            {
                UDMTempoIngressoArea = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 145, true);
            }
            else
            {
                UDMTempoIngressoArea = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 144, true);
            }
            TempoIngresso2Area = (this._Tag_Ram.Aree[0].tempo_ingresso2 & 0x7F).ToString();
            if ((myLib.general.IsBitSet(this._Tag_Ram.Aree[0].tempo_ingresso2, 7) == true))
            {
                UDMTempoIngresso2Area = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 145, true);
            }
            else
            {
                UDMTempoIngresso2Area = StringheFunct.CercaStringa(21012, this._DatiGlobali.StringheGlobali, 144, true);
            }

            // Two characters, for autoreset and reset_tel of area 0.
            Opzioni2 = "";
            if ((this._Tag_Ram.Aree[0].opzioni.autoreset == 1))
            {
                Opzioni2 += "2";
            }
            else
            {
                Opzioni2 += "1";
            }
            if ((this._Tag_Ram.Aree[0].opzioni.reset_tel == 1))
            {
                Opzioni2 += "2";
            }
            else
            {
                Opzioni2 += "1";
            }

            ds.Tables[0].Rows.Add(EventoPeriodico1, TipoEventoPeriodico1, TipoEventoPeriodico1_1, EventoPeriodico2, TipoEventoPeriodico2,
                            TipoEventoPeriodico2_2, EventoPeriodico3, TipoEventoPeriodico3, TipoEventoPeriodico3_3, NomePuntoAccessoGPRS,
                            IndirizzoServerGPRS, PortaServerGPRS, NomeConnessioneGPRS, VolumeVoceUscita, VolumeToniUscita, VolumeGSMIngresso, VolumeGSMUscita, BilanciamentoVolumiGSM,
                            RitardoBatteriaBassa, RitardoSegnalazioneMancRete, Opzioni1, TempoUscitaArea, UDMTempoUscitaArea, TempoIngressoArea, UDMTempoIngressoArea,
                            TempoIngresso2Area, UDMTempoIngresso2Area, Opzioni2);
        }

        /// <summary>
        /// One row per GSM phone slot, MAX_N_TEL_SLINK rows, each with the slot number, phone,
        /// linked code name, SMS text, action text and flags.
        /// </summary>
        private void RiempiDatasetAzioniGSM(ref DataSet ds)
        {
            string N = "";
            string NumTel = "";
            string Codice = "";
            String TestoSMS = "";
            string Azioni = "";
            string AzioniGSMFlag = "";

            ds.Tables[0].Rows.Clear(); ;
            for (int i = 0; i < general.MAX_N_TEL_SLINK; i++)
            {
                N = (i + 1).ToString();
                NumTel = "";
                // The number is a 20-byte buffer ending at the first 0x00 or 0xFF, so byteToStr is
                // given length 20.
                this.byteToStr(this._Tag_Ram.AzioniGsm_AzioniGSM[i].numero, 20, ref NumTel);
                // code_index is used 0-based as an index into Descrizioni.codici.
                Codice = this._Tag_Ram.Descrizioni.codici[this._Tag_Ram.AzioniGsm_AzioniGSM[i].code_index].descrizione;
                TestoSMS = this._Tag_Ram.AzioniGsm_AzioniGSM[i].descrizione;
                // macro_index 255 prints --; any other value describes the command-list entry at
                // that index.
                Azioni = this.DecodificaAzioniGSM(this._Tag_Ram.AzioniGsm_AzioniGSM[i].macro_index);
                AzioniGSMFlag = "";
                // First flag: 2 when rifiuta is 1.
                if ((this._Tag_Ram.AzioniGsm_AzioniGSM[i].opzioni.rifiuta == 1))
                {
                    AzioniGSMFlag += "2";
                }
                else
                {
                    AzioniGSMFlag += "1";
                }
                // Second flag: 2 only on the row whose 0-based slot equals ricevi_deviati, so at
                // most one row gets it. With ricevi_deviati 2, it is the third row.
                if ((this._Tag_Ram.AzioniGsm_AltriPar.ricevi_deviati == i))
                {
                    AzioniGSMFlag += "2";
                }
                else
                {
                    AzioniGSMFlag += "1";
                }

                ds.Tables[0].Rows.Add(N, NumTel, Codice, TestoSMS, Azioni, AzioniGSMFlag);
            }
        }

        /// <summary>
        /// One row per stored SMS text, numbered from 1.
        /// </summary>
        private void RiempiDatasetTestiInvioSMSGSM(ref DataSet ds)
        {
            string N = "";
            string Testo = "";

            ds.Tables[0].Rows.Clear();

            for (byte i = 0; i < general.MAX_SMS_SLINK; i++)
            {
                N = (i + 1).ToString();
                Testo = this._Tag_Ram.AzioniGsm_SMS[i].sms;

                ds.Tables[0].Rows.Add(N, Testo);
            }
        }

        /// <summary>
        /// One row per GSM command, MAX_MACRO_SLINK rows: description, two macros with their first
        /// parameters, and the confirmation text.
        /// </summary>
        private void RiempiDatasetListaComandiGSM(ref DataSet ds)
        {
            string N = "";
            string Descrizione = "";
            string Macro = "";
            string Parametro = "";
            string Macro2 = "";
            string Parametro2 = "";
            string Conferma = "";

            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < general.MAX_MACRO_SLINK; i++)
            {
                N = (i + 1).ToString();
                Descrizione = this._Tag_Ram.AzioniGsm_ListaComandi[i].descrizione;
                Macro = this.GetMacro(this._Tag_Ram.AzioniGsm_ListaComandi[i].tipo_macro);
                // Only the first byte of each parameter array is printed.
                Parametro = this.DecodificaParametriMacro(this._Tag_Ram.AzioniGsm_ListaComandi[i].tipo_macro, this._Tag_Ram.AzioniGsm_ListaComandi[i].parametro[0]);
                Macro2 = this.GetMacro(this._Tag_Ram.AzioniGsm_ListaComandi[i].tipo_macro2);
                Parametro2 = this.DecodificaParametriMacro(this._Tag_Ram.AzioniGsm_ListaComandi[i].tipo_macro2, this._Tag_Ram.AzioniGsm_ListaComandi[i].parametro2[0]);
                Conferma = this.DecodificaConferma(this._Tag_Ram.AzioniGsm_ListaComandi[i].conferma);

                ds.Tables[0].Rows.Add(N, Descrizione, Macro, Parametro, Macro2, Parametro2, Conferma);
            }
        }

        /// <summary>
        /// Builds the single GSM settings row. It holds the credit-check flags and thresholds, the
        /// request and reply numbers and texts decoded from fixed byte ranges, and the survival
        /// settings.
        /// </summary>
        private void RiempiDatasetGSM(ref DataSet ds)
        {
            string AbilitaControlloResiduo = "";
            string SogliaCreditoScarso = "";
            string IntervalloRichiestaCredito = "";
            string Richiesta = "";
            string NumeroRichiesta1 = "";
            string MessaggioRichiesta1 = "";
            string Risposta = "";
            string NumeroRichiesta2 = "";
            string MessaggioRichiesta2 = "";
            string AbilitaSopravvivenza = "";
            string TempoIntervallo = "";
            string UDMTempoIntervallo = "";
            string NumeroTentativi = "";
            string NumeroTelefonico = "";

            ds.Tables[0].Rows.Clear();

            AbilitaControlloResiduo = "";
            // Three characters. The first is 2 when bit 1 of option_req_credit is clear; the next
            // two are 12 when bit 0 is set and 21 when it is clear. So 0x01 gives 212 and 0x02
            // gives 121.
            if ((myLib.general.IsBitSet(this._Tag_Ram.AzioniGsm_Opzioni.option_req_credit, 1) == false))
            {
                AbilitaControlloResiduo += "2";
            }
            else
            {
                AbilitaControlloResiduo += "1";
            }
            if ((myLib.general.IsBitSet(this._Tag_Ram.AzioniGsm_Opzioni.option_req_credit, 0) == true))
            {
                AbilitaControlloResiduo += "1";
                AbilitaControlloResiduo += "2";
            }
            else
            {
                AbilitaControlloResiduo += "2";
                AbilitaControlloResiduo += "1";
            }

            // 0 and 255 both mean unset: the threshold then prints 5, and the interval below
            // prints 36.
            if (this._Tag_Ram.AzioniGsm_AltriPar.LimiteCredito == 0 || this._Tag_Ram.AzioniGsm_AltriPar.LimiteCredito == 255)
            {
                SogliaCreditoScarso = "5";
            }
            else
            {
                SogliaCreditoScarso = this._Tag_Ram.AzioniGsm_AltriPar.LimiteCredito.ToString();
            }
            if (this._Tag_Ram.AzioniGsm_AltriPar.intervallorichcre == 0 || this._Tag_Ram.AzioniGsm_AltriPar.intervallorichcre == 255)
            {
                IntervalloRichiestaCredito = "36";
            }
            else
            {
                IntervalloRichiestaCredito = this._Tag_Ram.AzioniGsm_AltriPar.intervallorichcre.ToString();
            }

            Richiesta = "";
            // Request flags: bit 1 set gives 21 and clear gives 12, then bit 0 adds 2 or 1.
            // credit_byte 0x03 gives 212.
            if ((myLib.general.IsBitSet(this._Tag_Ram.AzioniGsm_Credito[0].credit_byte, 1) == true))
            {
                Richiesta += "2";
                Richiesta += "1";
            }
            else
            {
                Richiesta += "1";
                Richiesta += "2";
            }
            if ((myLib.general.IsBitSet(this._Tag_Ram.AzioniGsm_Credito[0].credit_byte, 0) == true))
            {
                Richiesta += "2";
            }
            else
            {
                Richiesta += "1";
            }

            string appo = "";
            // Bytes 0 to 19 of num_e_mess_richiesta hold the number and bytes 21 to 39 the
            // message; neither loop reads byte 20. Zero bytes are skipped rather than ending the
            // text, so bytes after a zero are still appended.
            for (byte by = 0; by < 20; by++)
            {
                if ((Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].num_e_mess_richiesta[by]) != (char)0))
                {
                    appo += Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].num_e_mess_richiesta[by]);
                }
            }
            // Only the number is trimmed; the message keeps its spaces.
            NumeroRichiesta1 = appo.Trim();

            appo = "";
            for (byte by = 21; by < 40; by++)
            {
                if ((Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].num_e_mess_richiesta[by]) != (char)0))
                {
                    appo += Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].num_e_mess_richiesta[by]);
                }
            }
            MessaggioRichiesta1 = appo;

            Risposta = "";
            // Reply flag from bit 2 of credit_byte: 21 when set, 12 when clear.
            if ((myLib.general.IsBitSet(this._Tag_Ram.AzioniGsm_Credito[0].credit_byte, 2) == true))
            {
                Risposta += "2";
                Risposta += "1";
            }
            else
            {
                Risposta += "1";
                Risposta += "2";
            }
            appo = "";
            // The reply number comes from 20 bytes and the reply text from 30 bytes, with zero
            // bytes skipped.
            for (byte by = 0; by < 20; by++)
            {
                if ((Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].numero_risposta[by]) != (char)0))
                {
                    appo += Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].numero_risposta[by]);
                }
            }
            NumeroRichiesta2 = appo;

            appo = "";
            for (byte by = 0; by < 30; by++)
            {
                if ((Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].messaggio_risposta[by]) != (char)0))
                {
                    appo += Convert.ToChar(this._Tag_Ram.AzioniGsm_Credito[0].messaggio_risposta[by]);
                }
            }
            MessaggioRichiesta2 = appo;

            // enable, tempo_intervallo and num_tentativi print as plain numbers.
            AbilitaSopravvivenza = this._Tag_Ram.survival.enable.ToString();
            TempoIntervallo = this._Tag_Ram.survival.tempo_intervallo.ToString();
            // ore_minuti 0 picks id 125 for the interval unit; any other value picks id 126.
            if (this._Tag_Ram.survival.ore_minuti == 0)
            {
                UDMTempoIntervallo = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 125, true);
            }
            else
            {
                UDMTempoIntervallo = StringheFunct.CercaStringa(21011, this._DatiGlobali.StringheGlobali, 126, true);
            }
            NumeroTentativi = this._Tag_Ram.survival.num_tentativi.ToString();
            // The survival number stops at the first 0x00 or 0xFF within 20 bytes.
            this.byteToStr(this._Tag_Ram.survival.numero1, 20, ref NumeroTelefonico);

            ds.Tables[0].Rows.Add(AbilitaControlloResiduo, SogliaCreditoScarso, IntervalloRichiestaCredito, Richiesta, NumeroRichiesta1, MessaggioRichiesta1,
                Risposta, NumeroRichiesta2, MessaggioRichiesta2, AbilitaSopravvivenza, TempoIntervallo, UDMTempoIntervallo, NumeroTentativi, NumeroTelefonico);
        }

        #endregion

        /// <summary>
        /// Closes the form when the typed character is Escape, code 27.
        /// </summary>
        private void FrmStampe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }
    }
}
